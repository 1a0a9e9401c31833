/*
 * Keeps a per-language table of text pairs, loaded from a UTF-16 file beside the program in which
 * lines alternate key, then value. SetLanguage loads that table. GetTranslation searches the
 * loaded pairs, then a pending list, and records any unknown key with its default as a new pending
 * pair. TranslateControl walks a control tree and feeds each control's name and current text
 * through GetTranslation. UpdateCurrentTranslationTable appends the pending pairs to the file and
 * reloads it.
 */
namespace QUADELIA
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    public static class Translator
    {
        private static string mCurrentLanguage = "en";
        private static string mTranslationTableFileName = "";
        /// <summary>
        /// Even indexes hold keys, and the next index holds that key's value.
        /// </summary>
        private static string[] mTranslationLines = new string[0];
        /// <summary>
        /// Unsaved pairs, always added as key then value, so the count stays even.
        /// </summary>
        private static List<string> mNewTranslationLines = new List<string>();

        public static string CurrentLanguage
        {
            get { return mCurrentLanguage; }
        }

        /// <summary>
        /// The first match wins, so a later duplicate key is ignored. Example: an unknown "btnOk"
        /// with default "OK" is added as "btnOk","OK" to pending and returns "OK"; the next call
        /// finds it in pending.
        /// </summary>
        public static string GetTranslation(string Key, string DefaultValue)
        {
            for (int i = 0; i < mTranslationLines.Length; i += 2)
            {
                if (mTranslationLines[i] == Key)
                {
                    return mTranslationLines[i + 1];
                }
            }

            for (int i = 0; i < mNewTranslationLines.ToArray().Length; i += 2)
            {
                if (mNewTranslationLines[i] == Key)
                {
                    return mNewTranslationLines[i + 1];
                }
            }

            mNewTranslationLines.Add(Key);
            mNewTranslationLines.Add(DefaultValue);
            return DefaultValue;
        }

        public static void SetLanguage(string Language)
        {
            // Switching language drops unsaved pairs; they are collected again on later lookups.
            mNewTranslationLines = new List<string>();
            mCurrentLanguage = Language;
            // The table lies beside the program; Path.Combine joins with the platform's separator.
            mTranslationTableFileName = Path.Combine(Application.StartupPath, "TranslationTable_" + Language + ".txt");
            // A new language starts with an empty table, so every lookup falls back to its
            // default.
            if (!File.Exists(mTranslationTableFileName))
            {
                FileStream fs = File.Create(mTranslationTableFileName);
                fs.Close();
            }
            List<string> lines = new List<string>();
            StreamReader sr = new StreamReader(mTranslationTableFileName, System.Text.Encoding.Unicode);
            string line = null;
            while ((line = sr.ReadLine()) != null)
            {
                lines.Add(line);
            }
            mTranslationLines = lines.ToArray();
            sr.Close();
        }

        public static void TranslateControl(Control StartControl)
        {
            // The control's Name is the key and its current text is the default.
            StartControl.Text = GetTranslation(StartControl.Name, StartControl.Text);
            foreach (Control c in StartControl.Controls)
            {
                Type t = c.GetType();
                System.Reflection.PropertyInfo[] pi = t.GetProperties();
                // Exact type comparison, so subclasses take the generic branch; a Selector's
                // children are not visited.
                if (t == typeof(Selector))
                {
                    (c as Selector).Caption = GetTranslation(c.Name, (c as Selector).Caption);
                }
                else {
                    if (t == typeof(IEmbeddedForm)) (c as Form).Text = GetTranslation(c.Name, (c as Form).Text);
                    if (c.Controls.Count > 0) TranslateControl(c);
                    if (t == typeof(ComboBox))
                    {
                        // Each item gets its own key of the form name@index, e.g. "cbMode@2" for
                        // the third item.
                        for (int i = 0; i < (c as ComboBox).Items.Count; i++)
                        {
                            (c as ComboBox).Items[i] = GetTranslation(c.Name + "@" + i.ToString(), (c as ComboBox).Items[i].ToString());
                        }
                        (c as ComboBox).Text = GetTranslation(c.Name, (c as ComboBox).Text);
                    }
                    else if (t == typeof(MaskedTextBox))
                    {
                        c.Tag = GetTranslation(c.Name + "@tag", (string)c.Tag);
                    }
                    else if (t == typeof(Label))
                    {
                        (c as Label).Text = GetTranslation(c.Name, (c as Label).Text);
                    }
                    else
                    {
                        c.Text = GetTranslation(c.Name, c.Text);
                    }
                }
            }
        }

        public static void UpdateCurrentTranslationTable()
        {
            // Append mode keeps the existing pairs and adds the new ones after them, preserving
            // key/value alternation.
            StreamWriter sw = new StreamWriter(Path.Combine(Application.StartupPath, "TranslationTable_" + mCurrentLanguage + ".txt"), true, System.Text.Encoding.Unicode);
            foreach (string value in mNewTranslationLines)
            {
                // A text line must stay a single file line, so line breaks are written as spaces.
                sw.WriteLine(value.Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' '));
            }
            sw.Flush();
            sw.Close();
            mNewTranslationLines.Clear();
            // Reloading puts the written pairs into the loaded table and empties pending again.
            Translator.SetLanguage(mCurrentLanguage);
        }
    }
}
