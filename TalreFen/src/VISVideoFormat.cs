/*
 * Five video frame sizes, numbered 0 to 4 from the smallest, SQCIF, to the largest, 16CIF.
 */
namespace TalreFen
{
    public enum VISVideoFormat
    {
        VS_SQCIF = 0,
        VS_QCIF = 1,
        VS_CIF = 2,
        VS_4CIF = 3,
        VS_16CIF = 4
    }
}
