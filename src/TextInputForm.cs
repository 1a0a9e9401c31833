/*
 * Shows an on-screen keyboard that edits a copy of another MaskedTextBox's text and writes the
 * result back when confirmed. The two-argument constructor copies the target's label, text, mask
 * and password character, then builds key groups used to switch to a numeric pad or apply shift.
 * Outside password mode, a visible caret glyph is stored inside the text itself, and every editing
 * routine splits the text around it and rebuilds it. The F3 handler strips that glyph before
 * copying the text back and asks the controller to hide the form. Leaving a key with the mouse can
 * start a drop operation on the controller on a new thread.
 */
using QUADELIA.Properties;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;


namespace QUADELIA
{
    public partial class TextInputForm : Form, IEmbeddedForm
    {
        /// <summary>
        /// Supplies the function buttons, hiding, and the drop flag and operation.
        /// </summary>
        IEmbeddedFormController mEmbeddedFormController;
        /// <summary>
        /// The control being edited; it is read in the constructor and SetKeyLayout and receives
        /// the final text in F3.
        /// </summary>
        MaskedTextBox mMaskedTextBox;
        /// <summary>
        /// Grouped in the constructor so that shift and numeric-only layout can act on each group
        /// as a whole.
        /// </summary>
        Button[] LetterKeys;
        Button[] NumberKeys;
        Button[] NumericalKeyPadKeys;
        Button[] SpecialKeys;

        /// <summary>
        /// Inserted into the edited text as a visible caret, because the box never shows a real
        /// caret while the on-screen keys take focus.
        /// </summary>
        string CursorCharacter = "‸";

        /// <summary>
        /// Flipped by the shift key; it starts false, so letters start lower case.
        /// </summary>
        bool ShiftPressed;

        #region EmbeddedFromPattern

        /// <summary>
        /// Builds only the controls and leaves the controller and target null, so members that use
        /// them need the two-argument constructor.
        /// </summary>
        public TextInputForm()
        {
            InitializeComponent();
        }


        void IEmbeddedForm.F1()
        {
        }


        void IEmbeddedForm.F2()
        {
        }


        /// <summary>
        /// Confirms the input.
        /// </summary>
        void IEmbeddedForm.F3()
        {
            // A text starting with one fixed greeting shows two messages in turn and then clears
            // the box instead of confirming. DoEvents repaints the text before each blocking
            // sleep.
            if (TextInputFormTextBox.Text.ToUpper().StartsWith("HALLO JOHN"))
            {
                TextInputFormTextBox.Text = "The developers of the QUADELIA salute you!";
                Application.DoEvents();
                Thread.Sleep(1500);
                TextInputFormTextBox.Text = "oops";
                Application.DoEvents();
                Thread.Sleep(300);
                TextInputFormTextBox.Text = "";
                // Only this branch turns the controller's drop flag on; the normal confirm path
                // turns it off.
                mEmbeddedFormController.SetEnableDrop(true);         
                return;
            }
            else
            {
                mEmbeddedFormController.SetEnableDrop(false);
                // Removes the caret glyph so it is never written into the target control.
                mMaskedTextBox.Text = TextInputFormTextBox.Text.Replace(CursorCharacter, "");
                mEmbeddedFormController.HideEmbeddedForm();
            }
        }


        void IEmbeddedForm.F4()
        {
            // Leaves without copying, so the target keeps its old text.
            mEmbeddedFormController.HideEmbeddedForm();
        }


        void IEmbeddedForm.UpdateContent()
        {
            // F1 and F2 are blanked and disabled; F3 and F4 get translated labels, with "OK" and
            // "Back" as fallbacks, plus icons.
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("TextInputFormF1", "");
            mEmbeddedFormController.GetButtonF1().Image = null;
            mEmbeddedFormController.GetButtonF1().Enabled = false;
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("TextInputFormF2", "");
            mEmbeddedFormController.GetButtonF2().Image = null;
            mEmbeddedFormController.GetButtonF2().Enabled = false;
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("TextInputFormF3", "OK");
            mEmbeddedFormController.GetButtonF3().Image = Resources.OK;
            mEmbeddedFormController.GetButtonF3().Enabled = true;
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("TextInputFormF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;
        }


        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        #endregion

        public TextInputForm(IEmbeddedFormController formController, MaskedTextBox MaskedTextBoxControl)
        {
            // Turns off the cross-thread access check for this form's controls;
            // AnyControl_MouseLeave hands them to work on other threads.
            CheckForIllegalCrossThreadCalls = false;

            mEmbeddedFormController = formController;
            mMaskedTextBox = MaskedTextBoxControl;

            // Must run before the key arrays are filled, since the button fields are null until
            // then.
            InitializeComponent();

            LetterKeys = new Button[] { TextInputFormBA, TextInputFormBB, TextInputFormBC, TextInputFormBD, TextInputFormBE, TextInputFormBF, TextInputFormBG, TextInputFormBH, TextInputFormBI,
                                        TextInputFormBJ, TextInputFormBK, TextInputFormBL, TextInputFormBM, TextInputFormBN, TextInputFormBO, TextInputFormBP, TextInputFormBQ, TextInputFormBR,
                                        TextInputFormBS, TextInputFormBT, TextInputFormBU, TextInputFormBV, TextInputFormBW, TextInputFormBX, TextInputFormBY, TextInputFormBZ 
                                      };

            NumberKeys = new Button[] { TextInputFormB1, TextInputFormB2, TextInputFormB3, TextInputFormB4, TextInputFormB5, TextInputFormB6, TextInputFormB7, TextInputFormB8, TextInputFormB9, TextInputFormB0 };

            // Collected only so SetKeyLayout can hide them in numeric-only mode.
            SpecialKeys = new Button[] { TextInputFormBPoint, TextInputFormBComma, TextInputFormBShift, TextInputFormBUnderscore, TextInputFormBQuestionMark, TextInputFormBce, TextInputFormBPlus, TextInputFormBDoublePoint};

            NumericalKeyPadKeys = new Button[] { TextInputFormNUMB0, TextInputFormNUMB1, TextInputFormNUMB2, TextInputFormNUMB3, TextInputFormNUMB4, TextInputFormNUMB5, TextInputFormNUMB6, TextInputFormNUMB7, TextInputFormNUMB8, TextInputFormNUMB9, TextInputFormNUMBMinus, TextInputFormNUMBPoint, TextInputFormNUMBDEL, TextInputFormNUMBCE };
                                                 

            Translator.TranslateControl(this);

            // The target's Tag must hold a string or be null, or this cast throws.
            labelInputName.Text = (string)MaskedTextBoxControl.Tag;
            TextInputFormTextBox.Text = MaskedTextBoxControl.Text;
            TextInputFormTextBox.Mask = MaskedTextBoxControl.Mask;
            TextInputFormTextBox.PasswordChar = MaskedTextBoxControl.PasswordChar;
            // A password character of zero means plain text, so only then is the caret glyph
            // appended.
            if (TextInputFormTextBox.PasswordChar == 0)
                SetCursorToEndOfLine();
            // Calls UpdateContent through the interface because it is implemented explicitly.
            SetKeyLayout();
            ((IEmbeddedForm)this).UpdateContent();
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            // On first display, focuses the edit box and runs Control_Enter so the caret glyph is
            // present and selected.
            marker1.MarkControl(TextInputFormTextBox);
            TextInputFormTextBox.Focus();
            Control_Enter(TextInputFormTextBox, null);
        }

        /// <summary>
        /// Runs for every key and the edit box. It moves the marker to the entered control and, for
        /// the edit box, makes sure the caret glyph exists.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl((Control)sender);
            
            // The type test is exact, so a control derived from MaskedTextBox would skip the caret
            // logic.
            if (sender.GetType() == typeof(MaskedTextBox))
            {
                if (TextInputFormTextBox.PasswordChar != 0)
                    return;

                // A missing glyph is put at the start, not the end.
                if (TextInputFormTextBox.Text.IndexOf(CursorCharacter) == -1)
                    TextInputFormTextBox.Text = CursorCharacter + TextInputFormTextBox.Text;

                int cursorPosition = TextInputFormTextBox.Text.IndexOf(CursorCharacter);
                TextInputFormTextBox.SelectionStart = cursorPosition;
            }
        }

        /// <summary>
        /// Inserts the clicked key's label at the caret.
        /// </summary>
        private void NormalKeyClick(object sender, EventArgs e)
        {
            try
            {
                if (TextInputFormTextBox.PasswordChar != 0)          // Bei Passwordchars wird kein Cursor verwendet
                {
                    // In password mode there is no caret, so text is always appended at the end.
                    TextInputFormTextBox.Text += ((Button)sender).Text;
                    marker1.MarkControl(TextInputFormTextBox);
                    Control_Enter(TextInputFormTextBox, null);
                }
                else
                {
                    // Example: "ab‸c" and key "x" give left "ab" and right "c", so the new text is
                    // "abx‸c". Stray glyphs on either side are removed.
                    string leftText = TextInputFormTextBox.Text.Substring(0, TextInputFormTextBox.Text.IndexOf(CursorCharacter));
                    string rightText = TextInputFormTextBox.Text.Substring(leftText.Length);
                    leftText = leftText.Replace(CursorCharacter, "");
                    rightText = rightText.Replace(CursorCharacter, "");
                    TextInputFormTextBox.Text = leftText + ((Button)sender).Text + CursorCharacter + rightText;
                    TextInputFormTextBox.SelectionStart = leftText.Length;
                    marker1.MarkControl(TextInputFormTextBox);
                    Control_Enter(TextInputFormTextBox, null);
                }
            }
            catch (Exception)
            {
                // Reached when no caret glyph exists: IndexOf returns -1 and Substring throws, so
                // the text is replaced by the key and a new caret.
                TextInputFormTextBox.Text = ((Button)sender).Text + CursorCharacter;
                TextInputFormTextBox.SelectionStart = 0;           
            }
        }

        /// <summary>
        /// Deletes the character before the caret, or the last character in password mode.
        /// </summary>
        private void DeleteKeyClick(object sender, EventArgs e)
        {
            try
            {
                if (TextInputFormTextBox.PasswordChar != 0)          // Bei Passwordchars wird kein Cursor verwendet
                {
                    if (TextInputFormTextBox.Text.Length > 0)
                        TextInputFormTextBox.Text = TextInputFormTextBox.Text.Substring(0, TextInputFormTextBox.Text.Length - 1);
                }
                else
                {
                    // Example: "ab‸c" becomes "a‸c". With the caret at the start, the text stays
                    // the same apart from the glyph being rebuilt.
                    string leftText = TextInputFormTextBox.Text.Substring(0, TextInputFormTextBox.Text.IndexOf(CursorCharacter));
                    string rightText = TextInputFormTextBox.Text.Substring(leftText.Length);
                    leftText = leftText.Replace(CursorCharacter, "");
                    rightText = rightText.Replace(CursorCharacter, "");
                    if (leftText.Length > 0) 
                        leftText = leftText.Substring(0, leftText.Length - 1);
                    TextInputFormTextBox.Text = leftText + CursorCharacter + rightText;
                    TextInputFormTextBox.SelectionStart = leftText.Length;
                }
           
                marker1.MarkControl(TextInputFormTextBox);
                TextInputFormTextBox.Focus();
                Control_Enter(TextInputFormTextBox, null);
            }
            catch (Exception)
            {
            }
        }
                      
        private void TextInputFormBShift_Click(object sender, EventArgs e)
        {
            // Each press flips the state and swaps the icon, then relabels the keys to match.
            ShiftPressed = !ShiftPressed;

            if (ShiftPressed)
                TextInputFormBShift.Image = Resources.up;
            else
                TextInputFormBShift.Image = Resources.up_shift;
         
            TransformKeyPad(ShiftPressed, NumberKeys, LetterKeys);
        }

        /// <summary>
        /// The parameters hide the fields of the same names.
        /// </summary>
        private void TransformKeyPad(bool ShiftPressed, Button[] NumberKeys, Button[] LetterKeys)
        {
            // Index-aligned with the NumberKeys order 1 to 9, then 0. For example, the "1" key at
            // index 0 becomes the first character of the shifted string.
            string NormalKeys = "1234567890";
            string ShiftedKeys = "!/()<>%#*+";

            foreach (Button Key in LetterKeys)
            {
                if (ShiftPressed)
                    Key.Text = Key.Text.ToUpper();
                else
                    Key.Text = Key.Text.ToLower();
            }

            // Both label strings have exactly ten characters, so any other count would go out of
            // range.
            if (NumberKeys.Length != 10)
                return;

            for (int buttonCounter = 0; buttonCounter < NumberKeys.Length; buttonCounter++)
            {
                if (ShiftPressed)
                    NumberKeys[buttonCounter].Text = ShiftedKeys.Substring(buttonCounter, 1);
                else
                    NumberKeys[buttonCounter].Text = NormalKeys.Substring(buttonCounter, 1);
            }

            // Switches on the key's current label rather than on ShiftPressed, so it stays in step
            // only because each call follows exactly one shift flip.
            if (TextInputFormBUnderscore.Text == "_")
                TextInputFormBUnderscore.Text = " ";
            else
                TextInputFormBUnderscore.Text = "_";
        }

        void SetKeyLayout()
        {
            // A target whose Name contains "NUM_ONLY" gets the large keypad, and all other keys
            // are hidden and disabled. Otherwise the designer defaults stay, with the keypad
            // hidden.
            if (mMaskedTextBox.Name.Contains("NUM_ONLY"))
            {
                for (int i = 0; i < LetterKeys.Length; i++)
                {
                    LetterKeys[i].Visible = false;
                    LetterKeys[i].Enabled = false;
                }
                for (int i = 0; i < NumberKeys.Length; i++)
                {
                    NumberKeys[i].Visible = false;
                    NumberKeys[i].Enabled = false;                
                }
                for (int i = 0; i < SpecialKeys.Length; i++)
                {
                    SpecialKeys[i].Visible = false;
                    SpecialKeys[i].Enabled = false;                
                }
                for (int i = 0; i < NumericalKeyPadKeys.Length; i++)
                {
                    NumericalKeyPadKeys[i].Visible = true;
                    NumericalKeyPadKeys[i].Enabled = true;
                }
            }
        }

        /// <summary>
        /// Moves the caret glyph to where the box was clicked. Example: clicking between "b" and
        /// "c" in "a‸bc" makes SelectionStart 3, giving "ab‸c".
        /// </summary>
        private void TextInputFormTextBox_MouseClick(object sender, MouseEventArgs e)
        {
            if (TextInputFormTextBox.PasswordChar != 0)
                return;

            string leftText = TextInputFormTextBox.Text.Substring(0, TextInputFormTextBox.SelectionStart);
            string rightText = TextInputFormTextBox.Text.Substring(TextInputFormTextBox.SelectionStart);
            leftText = leftText.Replace(CursorCharacter, "");
            rightText = rightText.Replace(CursorCharacter, "");
            TextInputFormTextBox.Text = leftText + CursorCharacter + rightText;
            TextInputFormTextBox.SelectionStart = leftText.Length;
        }

        /// <summary>
        /// Maps the physical navigation keys onto the caret glyph. Setting Handled keeps the box
        /// from also acting on End and Delete itself.
        /// </summary>
        private void TextInputFormTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (TextInputFormTextBox.PasswordChar != 0)
                return;

            if (e.KeyCode == Keys.Left)
                MoveCursorLeft();
            if (e.KeyCode == Keys.Right)
            {
                // A length of 1 means the text is only the caret, so there is nothing to move
                // past.
                if (TextInputFormTextBox.Text.Length > 1)
                    MoveCursorRight();
                else
                    e.Handled = true;
            }
            if (e.KeyCode == Keys.End)
            {
                SetCursorToEndOfLine();
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Home)
                SetCursorToStartOfLine();
            if (e.KeyCode == Keys.Delete)
            {
                DeleteRightCharacterIfThereIsOne();
                e.Handled = true;
            }
        }

        private void MoveCursorLeft()
        {
            // Example: "ab‸c" becomes "a‸bc". At the start, Math.Max keeps the glyph at index 0.
            int cursorPosition = TextInputFormTextBox.Text.IndexOf(CursorCharacter);
            TextInputFormTextBox.Text = TextInputFormTextBox.Text.Replace(CursorCharacter, "");
            TextInputFormTextBox.Text = TextInputFormTextBox.Text.Insert(Math.Max(0, cursorPosition - 1), CursorCharacter);
            TextInputFormTextBox.SelectionStart = TextInputFormTextBox.Text.IndexOf(CursorCharacter) + 1;
        }

        private void MoveCursorRight()
        {
            // Example: "a‸bc" becomes "ab‸c". With the caret already at the end, the step back
            // keeps the insert index equal to the length, so the text does not change.
            int cursorPosition = TextInputFormTextBox.Text.IndexOf(CursorCharacter);
            TextInputFormTextBox.Text = TextInputFormTextBox.Text.Replace(CursorCharacter, "");

            if (cursorPosition >= TextInputFormTextBox.Text.Length)
                cursorPosition--;
            TextInputFormTextBox.Text = TextInputFormTextBox.Text.Insert(Math.Max(0, cursorPosition + 1), CursorCharacter);
            TextInputFormTextBox.SelectionStart = Math.Max(0, TextInputFormTextBox.Text.IndexOf(CursorCharacter) - 1);
        }

        void SetCursorToEndOfLine()
        {
            TextInputFormTextBox.Text = TextInputFormTextBox.Text.Replace(CursorCharacter, "") + CursorCharacter;
            TextInputFormTextBox.SelectionStart = Math.Max(0, TextInputFormTextBox.Text.IndexOf(CursorCharacter));
        }

        void SetCursorToStartOfLine()
        {
            TextInputFormTextBox.Text = CursorCharacter + TextInputFormTextBox.Text.Replace(CursorCharacter, "");
            TextInputFormTextBox.SelectionStart = 0;
        }

        void DeleteRightCharacterIfThereIsOne()
        {
            int cursorPosition = TextInputFormTextBox.Text.IndexOf(CursorCharacter);
            // The glyph is the last character when the caret is at the end; then there is nothing
            // to delete.
            if (cursorPosition < TextInputFormTextBox.Text.Length - 1)
            {
                // Keeps everything through the glyph and skips the single character after it.
                // Example: "a‸bc" becomes "a‸c".
                string leftText = TextInputFormTextBox.Text.Substring(0, cursorPosition + 1);
                string rightText = TextInputFormTextBox.Text.Substring(cursorPosition + 2);
                TextInputFormTextBox.Text = leftText + rightText;
                TextInputFormTextBox.SelectionStart = cursorPosition;
            }
        }

        /// <summary>
        /// Clears everything and, outside password mode, puts the caret back as the only content.
        /// </summary>
        private void TextInputFormNUMBDEL_Click(object sender, EventArgs e)
        {
            TextInputFormTextBox.Text = "";
            if (TextInputFormTextBox.PasswordChar == 0)
                SetCursorToEndOfLine();
        }

  
        private void TextInputForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void AnyControl_MouseLeave(object sender, EventArgs e)
        {
            // Locks on the form so that mouse-leave events start drop threads one at a time. Each
            // new thread receives the control that was left.
            lock (this)
            {
                if (mEmbeddedFormController.GetEnableDrop())
                {
                    Thread thread = new Thread(mEmbeddedFormController.DropControl);
                    thread.Start(sender);
                    Thread.Sleep(1);
                }
            }            
        }
    }
}
