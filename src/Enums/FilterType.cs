/*
 * Lists two filter kinds, Bessel and Butterworth, as enumeration values.
 */
namespace QUADELIA.Enums
{
    public enum FilterType
    {
        Bessel, Butterworth
    }
}
