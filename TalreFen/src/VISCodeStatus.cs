/*
 * Names three code release levels, numbered 0 to 2 in order.
 */
namespace TalreFen
{
    public enum VISCodeStatus
    {
        AlphaCode = 0,
        BetaCode = 1,
        ReleaseCode = 2
    }
}
