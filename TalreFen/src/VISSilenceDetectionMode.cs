/*
 * Three silence detection settings: 0 none, 1 fixed, 2 adaptive.
 */
namespace TalreFen
{
    public enum VISSilenceDetectionMode
    {
        NoSilenceDetection = 0,
        FixedSilenceDetection = 1,
        AdaptiveSilenceDetection = 2
    }
}
