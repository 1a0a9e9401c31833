using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace QUADELIA
{
    /// <summary>
    /// Sets the Windows desktop wallpaper: the style goes to the registry, then user32 sets the
    /// picture, saves it in the user profile and tells all windows of the change.
    /// </summary>
    public class Wallpaper
    {
        private const int SPI_SETDESKWALLPAPER = 0x14;
        private const int SPIF_UPDATEINIFILE = 0x01;
        private const int SPIF_SENDWININICHANGE = 0x02;

        [DllImport("user32", CharSet = CharSet.Auto)]
        private static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);

        public enum Style
        {
            Centered
        }

        public void SetWallpaper(string path, Style style)
        {
            // Centered: WallpaperStyle 0 without tiling
            RegistryKey key = Registry.CurrentUser.CreateSubKey("Control Panel\\Desktop");
            key.SetValue("WallpaperStyle", "0");
            key.SetValue("TileWallpaper", "0");
            key.Close();

            SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, path, SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE);
        }
    }
}
