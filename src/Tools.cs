/*
 * Provides fixed number formats for decimal point and decimal comma, and INI file access through
 * the Win32 profile string functions in kernel32.
 */
using System;
using System.Text;
using System.IO;
using System.Globalization;

namespace QUADELIA
{
    public static class IFP
    {
        /// <summary>
        /// Passing false ignores user overrides, so Point always formats 1.5 and Comma always
        /// formats 1,5.
        /// </summary>
        public static System.Globalization.NumberFormatInfo Point = new CultureInfo("en-US", false).NumberFormat;
        public static System.Globalization.NumberFormatInfo Comma = new CultureInfo("de-DE", false).NumberFormat;
    }
    
    #region IniFile
    public static class IniFile
    {
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "WritePrivateProfileString", SetLastError = true)]
        private static extern long WritePrivateProfileString(string section,
          string key, string val, string filePath);
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString", SetLastError = true)]
        private static extern int GetPrivateProfileString(string section,
            string key, string def, StringBuilder retVal,
            int size, string filePath);

        public static void AssertIniFileExists(String IniFileNameWithPath)
        {
            if (!File.Exists(IniFileNameWithPath))
            {
                string directory = Path.GetDirectoryName(IniFileNameWithPath);
                // A bare file name gives an empty directory name, so no directory is created and
                // the file goes into the current directory.
                if (directory != "") Directory.CreateDirectory(directory);
                FileStream tmpstream = File.Create(IniFileNameWithPath);
                tmpstream.Close();
            }
        }

        public static void WriteIniFileValue(string Section, string Key, string Value, string IniFilePath)
        {
            long op = WritePrivateProfileString(Section, Key, Value, IniFilePath);
        }

        public static string ReadIniFileValue(string Section, string Key, string Default, string IniFilePath)
        {
            // Values longer than the 255-character buffer are cut off by GetPrivateProfileString.
            StringBuilder Result = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, Default, Result, 255, IniFilePath);
            // A missing key comes back as the default and is then written into the file, so the
            // file fills up with defaults as keys are read. A stored value equal to the default is
            // simply rewritten.
            if (Result.ToString() == Default)
            {//Default Wert in die IniDatei schreiben
                WriteIniFileValue(Section, Key, Default, IniFilePath);
            }
            return Result.ToString();
        }

    }
    #endregion

}
