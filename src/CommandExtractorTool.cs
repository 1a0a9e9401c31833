/*
 * Splits buffered serial terminal text into complete commands, then splits one command into a
 * keyword and its parameters. ExtractCommands turns line breaks into semicolons and cuts the text
 * at semicolons outside double quotes. It passes back the unterminated tail through its out
 * parameter, so the caller can put it in front of the next received chunk. ExtractParameters takes
 * one such command, splits it at commas outside quotes and drops unquoted spaces and the quote
 * marks. It then separates the leading keyword from its first argument. No state is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace QUADELIA {
    /////////////////////////////////////////////////////////////////////////
    //
    //  CLASS: CommandExtractorTool
    //
    //  PURPOSE: This is a small stand alone class that splits up serial
    //           port terminal text into commands and parameters, coping
    //           with mashed empty lines.
    //
    //           Sometimes terminals break lines if they send through the serial
    //           port when they come to the end of the line instead of line
    //           feeds being at the end of the line.  Thus some heuristics must
    //           be applied in these cases.
    //
    /////////////////////////////////////////////////////////////////////////
    public class CommandExtractorTool {

        public CommandExtractorTool() {

        }

        public string[] ExtractCommands(string StringToAnalyze, out string RemainingString) {
            // Set first so the null, empty and no-terminator returns hand the whole input back for
            // the next call.
            RemainingString = StringToAnalyze;
            if (string.IsNullOrEmpty(StringToAnalyze)) return null;

            // The two-character pairs are replaced before the lone line feed, so each pair becomes
            // one separator instead of leaving a stray carriage return; a lone carriage return is
            // left as it is.
            StringToAnalyze = StringToAnalyze.Replace("\r\n", ";");
            StringToAnalyze = StringToAnalyze.Replace("\n\r", ";");
            StringToAnalyze = StringToAnalyze.Replace("\n", ";");
            if (!StringToAnalyze.Contains(";")) return null;

            if (StringToAnalyze.Contains("\"")) {
                int DoubleQuotationCount = 0;
                for (int i = 0; i < StringToAnalyze.Length; i++) {
                    if (StringToAnalyze.Substring(i, 1) == "\"") DoubleQuotationCount++;
                }
                // With an odd quote count and a trailing terminator, a closing quote is inserted
                // before the final semicolon, so that semicolon still ends the last command, e.g.
                // SAY "hi; becomes SAY "hi";.
                if ((DoubleQuotationCount & 1) == 1 && StringToAnalyze.EndsWith(";")) StringToAnalyze = StringToAnalyze.Insert(StringToAnalyze.Length - 1, "\"");
            }
        
            List<string> cmds = new List<string>();
            int j = 0;
            StringBuilder stb = new StringBuilder("");
            string ch;

            bool QuotationInProgress = false;
            // Index just past the last separator consumed; text from here on is an incomplete
            // command.
            int CommandExtractionCursor = 0;
            for (; j < StringToAnalyze.Length; j++) {
                ch = StringToAnalyze.Substring(j, 1);
                switch (ch) {
                    case ";":
                        // A semicolon inside quotes stays part of the command text.
                        if (!QuotationInProgress) {
                            cmds.Add(stb.ToString());
                            stb = new StringBuilder();
                            CommandExtractionCursor = j + 1;
                        } else {
                            stb.Append(ch);
                        }
                        break;
                    case "\n":
                        cmds.Add(stb.ToString());
                        stb = new StringBuilder();
                        CommandExtractionCursor = j + 1;
                        break;
                    case "\"":
                        // Quote marks are kept here so ExtractParameters can still see the quoted
                        // regions.
                        QuotationInProgress = !QuotationInProgress;
                        stb.Append(ch);
                        break;
                    default:
                        stb.Append(ch);
                        break;
                }
            }
            // Taken from the normalized text, so "ABC;DE" yields ["ABC"] with "DE" remaining.
            RemainingString = StringToAnalyze.Substring(CommandExtractionCursor);
            return cmds.ToArray();
        }

        public string[] ExtractParameters(string CommandToAnalyze) {
            List<string> prms = new List<string>();
            bool QuotationInProgress = false;
            int j = 0;
            StringBuilder stb = new StringBuilder("");
            string ch;

            for (; j < CommandToAnalyze.Length; j++) {
                ch = CommandToAnalyze.Substring(j, 1);
                switch (ch) {
                    case "\"":
                        // Quote marks only toggle the state and are not copied into parameters.
                        QuotationInProgress = !QuotationInProgress;
                        break;
                    case ",":
                        if (!QuotationInProgress) {
                            prms.Add(stb.ToString());
                            stb = new StringBuilder();
                        } else {
                            stb.Append(ch);
                        }
                        break;
                    case " ":
                        // Spaces outside quotes are dropped, so "SET 12, 3" reads as "SET12" and
                        // "3".
                        if (QuotationInProgress)  stb.Append(ch);
                        break;
                    default:
                        stb.Append(ch);
                        break;
                }
            }
            // An empty piece after a trailing comma is not added, while empty pieces between
            // commas are kept.
            if (stb.Length > 0) prms.Add(stb.ToString());
            string Keyword = "";
            // Parameters of three characters or fewer are left as they are and are not uppercased.
            if (prms.Count>0 && prms[0].Length>3) {
                // A question mark at index 4 makes a five-character keyword, e.g. "FREQ?5" gives
                // "FREQ?" then "5".
                if (prms[0].Length>4 && prms[0].Substring(4,1)=="?") {
                    Keyword = prms[0].Substring(0,5).ToUpper();
                    if (prms[0].Length>5) prms.Insert(1, prms[0].Substring(5));
                    prms[0] = Keyword;
                } else if (prms[0].Substring(3,1)=="?") {
                    Keyword = prms[0].Substring(0, 4).ToUpper();
                    if (prms[0].Length > 4) prms.Insert(1, prms[0].Substring(4));
                    prms[0] = Keyword;
                } else {
                    // Without a question mark, the first three characters are the keyword and the
                    // rest becomes the first argument, e.g. "SET12" gives "SET" then "12".
                    string ShortKeyword = prms[0].Substring(0, 3).ToUpper();
                    prms.Insert(1, prms[0].Substring(3));
                    prms[0] = ShortKeyword;
                }
            }
            return prms.ToArray();
        }
    }

}
