/*
 * Six connection states, numbered 0 (no connection) to 5 (hanging up).
 */
namespace TalreFen
{
    public enum VISConnStatus
    {
        ConnNotExist = 0,
        MakingCall = 1,
        IncomingCallWait = 2,
        WaitingForAnswer = 3,
        ConnEstablished = 4,
        HangingUp = 5
    }
}
