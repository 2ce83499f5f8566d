/*
 * Gatekeeper registration outcomes: 0 for success, and 1 to 6 for distinct failure kinds.
 */
namespace TalreFen
{
    public enum VISUseGKResult
    {
        RegistrationSuccessful = 0,
        InvalidListener = 1,
        DuplicateAlias = 2,
        SecurityDenied = 3,
        TransportError = 4,
        NoGatekeeper = 5,
        FailUnknown = 6
    }
}
