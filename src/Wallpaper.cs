namespace QUADELIA
{
    public class Wallpaper
    {
        public enum Style
        {
            Tiled, Centered, Stretched
        }

        public void SetWallpaper(string path, Style style)
        {
        }
    }
}
