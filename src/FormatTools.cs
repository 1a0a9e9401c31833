/*
 * Static string helpers that tidy numbers, file names and short unit labels. All FormatNumber
 * overloads end in the string-and-range version. Double input is written with ten decimals and
 * parsed again there. The total-digits overloads first work out how many decimals remain after the
 * integer part. MakeNumberValid and MakeUserUnitValid filter text one character at a time, and
 * MakeFilenameValid swaps out characters that Path reports as invalid.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;
using System.Globalization;
using System.Management;
using System.Drawing;
using System.IO;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Security.Cryptography;


namespace QUADELIA
{
    public static class FormatTools
    {
        public static string FormatNumber(string NumberToFormat, int MinNumberOfPostDecimalPlaces, int MaxNumberOfPostDecimalPlaces)
        {
            string ReturnNumberAsString = "0";
            double WorkingNumber = 0;
            int PostDecimalPlaces = 0;

            if (string.IsNullOrEmpty(NumberToFormat)) return "";

            // Text that fails to parse is ignored here, so it formats as zero instead of throwing.
            try
            {
                WorkingNumber = double.Parse(NumberToFormat, IFP.Point);
            }
            catch
            {
            }

            // Ten fixed decimals with trailing zeros trimmed show how many decimals matter: 2.5
            // becomes "2.5000000000", which trims to "2.5".
            string WorkingNumberAsString = string.Format(IFP.Point, "{0:F10}", WorkingNumber).TrimEnd('0');

            PostDecimalPlaces = WorkingNumberAsString.IndexOf('.');
            // Counts the characters after the dot, so "2.5" gives 3 - 1 - 1 = 1, and "2." gives 0.
            PostDecimalPlaces = WorkingNumberAsString.Length - PostDecimalPlaces - 1;

            // The decimal count is clamped between Min and Max. With Min 2 and Max 4, 2.5 gives
            // "2.50" and 3.14159 gives "3.1416".
            if (PostDecimalPlaces <= MinNumberOfPostDecimalPlaces)
            {
                ReturnNumberAsString = string.Format(IFP.Point, "{0:F" + MinNumberOfPostDecimalPlaces.ToString() + "}", WorkingNumber);
            }
            else
            {
                if (PostDecimalPlaces <= MaxNumberOfPostDecimalPlaces)
                {
                    ReturnNumberAsString = string.Format(IFP.Point, "{0:F" + PostDecimalPlaces.ToString() + "}", WorkingNumber);
                }
                else
                {
                    ReturnNumberAsString = string.Format(IFP.Point, "{0:F" + MaxNumberOfPostDecimalPlaces.ToString() + "}", WorkingNumber);
                }
            }

            return ReturnNumberAsString;
        }

        public static string FormatNumber(double NumberToFormat, int MinNumberOfPostDecimalPlaces, int MaxNumberOfPostDecimalPlaces)
        {
            // Input precision is limited to ten decimals before the string overload trims it.
            string NumberAsString = string.Format(IFP.Point, "{0:F10}", NumberToFormat);

            return FormatNumber(NumberAsString, MinNumberOfPostDecimalPlaces, MaxNumberOfPostDecimalPlaces);
        }

        public static string FormatNumber(double NumberToFormat, int TotalNumberOfDecimals)
        {
            // Digit count of the truncated absolute value, so -123.456 gives 123, which has length
            // 3.
            int PreDecimalLength = ((ulong)Math.Abs(NumberToFormat)).ToString().Length;
            // With a total of 5, 123.456 keeps 2 decimals and gives "123.46". When the integer
            // part uses up the total, the result is rounded to a whole number.
            if (TotalNumberOfDecimals > PreDecimalLength)
            {
                return FormatNumber(NumberToFormat, TotalNumberOfDecimals - PreDecimalLength, TotalNumberOfDecimals - PreDecimalLength);
            }
            else return FormatNumber(NumberToFormat, 0, 0);
        }

        public static string FormatNumber(string NumberToFormat, int TotalNumberOfDecimals)
        {
            double WorkingNumber = 0;

            if (string.IsNullOrEmpty(NumberToFormat)) return "";

            try
            {
                // As in the range overload, unparseable text falls back to zero.
                WorkingNumber = double.Parse(NumberToFormat, IFP.Point);
            }
            catch
            {
            }

            return FormatNumber(WorkingNumber, TotalNumberOfDecimals);
        }

        public static string MakeFilenameValid(string FilenameToMakeValid)
        {
            // Empty input gets a fixed placeholder, so the result is never empty.
            if (string.IsNullOrEmpty(FilenameToMakeValid)) return "ErrorInFilename";

            char[] invalids = Path.GetInvalidFileNameChars();

            foreach (char NextInvalid in invalids)
            {
                // Each invalid character becomes an underscore, so the length never changes.
                FilenameToMakeValid = FilenameToMakeValid.Replace(NextInvalid, '_');
            }

            return FilenameToMakeValid;
        }



        public static string MakeUserUnitValid(string UserUnitToMakeValid)
        {
            string ReturnString = "";
            string ValidString = @" abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-*/!$%&()[]}{?#:._";

            // Empty input gives a single space, not an empty string.
            if (string.IsNullOrEmpty(UserUnitToMakeValid)) return " ";

            for (int i = 0; i < UserUnitToMakeValid.Length; i++)
            {
                if (ValidString.Contains(UserUnitToMakeValid.Substring(i, 1))) ReturnString += UserUnitToMakeValid.Substring(i, 1);
            }
            
            // Kept characters are capped at four, so "mm/s^2" loses '^' and is cut to "mm/s".
            if (ReturnString.Length > 4) ReturnString = ReturnString.Substring(0, 4);
            
            return ReturnString;

        }

        public static string MakeNumberValid(string NumberToMakeValid)
        {
            // Commas count as decimal separators before filtering.
            NumberToMakeValid = NumberToMakeValid.Replace(",", ".");

            string ReturnString = "";
            bool HasADot = false;
            string ThisChar = "";

            double DummyNumber = 0;


            for (int i = 0; i < NumberToMakeValid.Length; i++)
            {
                ThisChar = NumberToMakeValid.Substring(i, 1);
                if ("-.0123456789".Contains(ThisChar))
                {
                    switch (ThisChar)
                    {
                        case "-":
                            // A minus is kept only as the first character kept.
                            if (ReturnString.Length == 0) ReturnString += ThisChar;
                            break;
                        case ".":
                            // Only the first dot survives, so "1.2.3" becomes "1.23".
                            if (!HasADot)
                            {
                                HasADot = true;
                                ReturnString += ThisChar;
                            }
                            break;
                        default:
                            ReturnString += ThisChar;
                            break;
                    }


                }
            }

            // These partial entries are returned unchanged even though they do not parse as
            // numbers.
            if (ReturnString == "-" || ReturnString == "." || ReturnString == "-.") return ReturnString;

            // Anything else must parse with a sign and a dot allowed, otherwise "" is returned,
            // which is what happens for input with no digits.
            if (double.TryParse(ReturnString, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, IFP.Point, out DummyNumber)) return ReturnString;
                else return "";

        }

    }
}
