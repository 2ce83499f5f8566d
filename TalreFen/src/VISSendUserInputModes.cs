/*
 * Chooses how SendUserInput transmits its string; each member crosses as its int.
 */
namespace TalreFen
{
    public enum VISSendUserInputModes
    {
        SUI_Q931 = 0,
        SUI_H245String = 1,
        SUI_H245Signal = 2,
        SUI_RFC2833 = 3,
        SUI_DTMFTone = 4
    }
}
