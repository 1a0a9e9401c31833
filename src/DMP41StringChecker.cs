/*
 * Checks and cleans up strings against a fixed set of allowed characters and a 64-character limit.
 * IsStringValid rejects null, empty, whitespace-only or overlong strings, and any string with a
 * character outside the set. MakeStringValid shortens the string, drops characters outside the set
 * and spells German umlauts and ß as two letters.
 */
using System;
using System.Linq;

namespace QUADELIA
{
	public static class DMP41StringChecker
	{

		private const string ValidCharacters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789!$&()<>{}?+-*:.-_ #";
		private const string DefaultString = "Default";
		private const int MaxStringLength = 64;

		public static bool IsStringValid(string CheckThisString)
		{
			if (string.IsNullOrEmpty(CheckThisString))
			{
				return false;
			}

			if(CheckThisString.Length > DMP41StringChecker.MaxStringLength)
			{
				return false;
			}

			if(string.IsNullOrEmpty(CheckThisString.Trim()))
			{
				return false;
			}
			// A space is in the allowed set, so an all-space string would pass here; the Trim
			// check above rejects it first.
			for (int i = 0; i < CheckThisString.Length; i++)
			{
				if (!DMP41StringChecker.ValidCharacters.Contains(CheckThisString.Substring(i, 1)))
				{
					return false;
				}
			}

			return true;
		}

		public static string MakeStringValid(string StringToMakeValid)
		{

			// Cutting to 64 first limits the loop, but umlauts grow to two letters, so the result
			// is cut again below. For example, 64 "ä" become 128 letters, then 64.
			if(StringToMakeValid.Length > DMP41StringChecker.MaxStringLength)
			{
				StringToMakeValid = StringToMakeValid.Substring(0, DMP41StringChecker.MaxStringLength);
			}

			string ReturnValue = "";

			string CharToTest = "";
			for(int i = 0; i < StringToMakeValid.Length;i++)
			{
				CharToTest = StringToMakeValid.Substring(i, 1);

				if (DMP41StringChecker.ValidCharacters.Contains(CharToTest))
				{
					ReturnValue += CharToTest;
				}
				else
				{
					//Hier "translate" umlaute
					switch (CharToTest)
					{
						case "ä": ReturnValue += "ae";
							break;
						case "Ä": ReturnValue += "Ae";
							break;
						case "ö": ReturnValue += "oe";
							break;
						case "Ö": ReturnValue += "Oe";
							break;
						case "ü": ReturnValue += "ue";
							break;
						case "Ü": ReturnValue += "Ue";
							break;
						case "ß": ReturnValue += "ss";
							break;
						default: break;
					}
				}


			}

			if (ReturnValue.Length > DMP41StringChecker.MaxStringLength)
			{
				ReturnValue = ReturnValue.Substring(0, DMP41StringChecker.MaxStringLength);
			}

			// The result can be empty if every character was dropped, and IsStringValid rejects an
			// empty string.
			return ReturnValue;
		}

	}
}
