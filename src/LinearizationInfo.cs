/*
 * Plain fields holding one channel's name, unit, point count and string X/Y values.
 */
namespace QUADELIA
{
    public class LinearizationInfo
    {
        public string Channelname = "";
        public string Unit = "";
        public int NumberOfPoints;
        public string[] X;

        public string[] Y;
    }
}
