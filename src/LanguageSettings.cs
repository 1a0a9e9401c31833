/*
 * A borderless WinForms page, hosted by an embedded-form controller, lets the user pick one of
 * five language codes and apply it. UpdateContent relabels the controller's F1–F4 buttons for this
 * page and selects the combo entry that matches Translator.CurrentLanguage. F3 sets the language
 * and retranslates every stacked form and the controller. It then replaces this page with a new
 * instance and writes the choice to the controller's ini file.
 */
using System;

namespace QUADELIA
{
    public class LanguageSettings : System.Windows.Forms.Form, IEmbeddedForm
    {
        #region Fields (2)

        /// <summary>
        /// Supplied by the constructor; it provides the function buttons, the stack of embedded
        /// forms and the ini file path.
        /// </summary>
        IEmbeddedFormController mEmbeddedFormController;

        private System.ComponentModel.IContainer components;

        #endregion Fields

        #region Methods

        public LanguageSettings(IEmbeddedFormController formController)
        {
            // Must run first, so the combo box and labels exist before TranslateControl and
            // UpdateContent use them.
            InitializeComponent();
            mEmbeddedFormController = formController;
            Translator.TranslateControl(this);
            ((IEmbeddedForm)this).UpdateContent();
        }

        void IEmbeddedForm.F1()
        {
            System.Windows.Forms.MessageBox.Show("Not yet implemented");
        }

        void IEmbeddedForm.F2()
        {
            System.Windows.Forms.MessageBox.Show("Not yet implemented");
        }

        void IEmbeddedForm.F3()
        {

            // With DropDownList style, nothing is selected if no entry matched the current
            // language; F3 then does nothing.
            if (LanguageSettingscomboBox1.SelectedItem == null)
            {
                return;
            }
            Translator.SetLanguage(LanguageSettingscomboBox1.SelectedItem.ToString());

            // Each form on the controller's stack is retranslated; the `as` cast gives null for
            // any entry that is not a Control.
            foreach (var v in mEmbeddedFormController.GetEmbeddedFormsStack().ToArray())
            {
                Translator.TranslateControl(v as System.Windows.Forms.Control);
            }
            Translator.TranslateControl(mEmbeddedFormController as System.Windows.Forms.Control);
            // Hides this page and shows a new LanguageSettings, whose constructor translates its
            // labels and relabels the buttons in the new language.
            mEmbeddedFormController.HideEmbeddedForm();
            mEmbeddedFormController.ShowEmbeddedForm(new LanguageSettings(mEmbeddedFormController));
            ((IEmbeddedForm)this).UpdateContent();
            // Stores Translator.CurrentLanguage under section "Translator", key "Language", after
            // the switch has been applied.
            IniFile.WriteIniFileValue("Translator", "Language", Translator.CurrentLanguage, mEmbeddedFormController.GetInifile());
        }

        void IEmbeddedForm.F4()
        {
            // Back only hides this page and leaves the language unchanged.
            mEmbeddedFormController.HideEmbeddedForm();
        }

        private void Control_Enter(System.Object sender, System.EventArgs e)
        {
            marker1.MarkControl((System.Windows.Forms.Control)sender);
        }

        /// <summary>
        /// On first display, the marker and keyboard focus start at the combo box.
        /// </summary>
        private void EmbeddedFormPattern_Shown(object sender, System.EventArgs e)
        {
            marker1.MarkControl(LanguageSettingscomboBox1);
            LanguageSettingscomboBox1.Focus();
        }

        void IEmbeddedForm.UpdateContent()
        {
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("LanguageSettingsFormF1", "Help");
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("LanguageSettingsFormF2", "");
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("LanguageSettingsFormF3", "OK");
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("LanguageSettingsFormF4", "Back");
            // OK and Back are enabled here, since the page beneath may have disabled them
            mEmbeddedFormController.GetButtonF3().Enabled = true;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            // Linear search by text: a current language of "FR" selects index 2. If nothing
            // matches, the selection is left unchanged.
            for (int i = 0; i < LanguageSettingscomboBox1.Items.Count; i++)
            {
                if (LanguageSettingscomboBox1.Items[i].ToString() == Translator.CurrentLanguage)
                {
                    LanguageSettingscomboBox1.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the marker so the controller can reach this page's focus indicator.
        /// </summary>
        System.Windows.Forms.Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        private void languageSettingsBtnUpdateLanguageFile_Click(object sender, EventArgs e)
        {
            // Delegates entirely to Translator for the current language.
            Translator.UpdateCurrentTranslationTable();
        }

        #endregion Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LanguageSettingsLabel1 = new System.Windows.Forms.Label();
            this.LanguageSettingscomboBox1 = new System.Windows.Forms.ComboBox();
            this.LanguageSettingsLabel = new System.Windows.Forms.Label();
            this.marker1 = new QUADELIA.Marker();
            this.languageSettingsBtnUpdateLanguageFile = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LanguageSettingsLabel1
            // 
            this.LanguageSettingsLabel1.AutoSize = true;
            this.LanguageSettingsLabel1.BackColor = System.Drawing.Color.Transparent;
            this.LanguageSettingsLabel1.Font = new System.Drawing.Font("Verdana", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LanguageSettingsLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LanguageSettingsLabel1.Location = new System.Drawing.Point(12, -1);
            this.LanguageSettingsLabel1.Name = "LanguageSettingsLabel1";
            this.LanguageSettingsLabel1.Size = new System.Drawing.Size(344, 42);
            this.LanguageSettingsLabel1.TabIndex = 2;
            this.LanguageSettingsLabel1.Text = "Language Settings";
            // 
            // LanguageSettingscomboBox1
            // 
            this.LanguageSettingscomboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LanguageSettingscomboBox1.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LanguageSettingscomboBox1.FormattingEnabled = true;
            this.LanguageSettingscomboBox1.Items.AddRange(new object[] {
            "DE",
            "EN",
            "FR",
            "IT",
            "SP"});
            this.LanguageSettingscomboBox1.Location = new System.Drawing.Point(318, 99);
            this.LanguageSettingscomboBox1.Name = "LanguageSettingscomboBox1";
            this.LanguageSettingscomboBox1.Size = new System.Drawing.Size(265, 40);
            this.LanguageSettingscomboBox1.TabIndex = 8;
            this.LanguageSettingscomboBox1.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // LanguageSettingsLabel
            // 
            this.LanguageSettingsLabel.AutoSize = true;
            this.LanguageSettingsLabel.BackColor = System.Drawing.Color.Transparent;
            this.LanguageSettingsLabel.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LanguageSettingsLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LanguageSettingsLabel.Location = new System.Drawing.Point(113, 102);
            this.LanguageSettingsLabel.Name = "LanguageSettingsLabel";
            this.LanguageSettingsLabel.Size = new System.Drawing.Size(158, 32);
            this.LanguageSettingsLabel.TabIndex = 70;
            this.LanguageSettingsLabel.Text = "Language:";
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.MidnightBlue;
            this.marker1.Location = new System.Drawing.Point(598, 28);
            this.marker1.MarkerSize = 4;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(34, 31);
            this.marker1.Steps = 10;
            this.marker1.TabIndex = 71;
            // 
            // languageSettingsBtnUpdateLanguageFile
            // 
            this.languageSettingsBtnUpdateLanguageFile.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.languageSettingsBtnUpdateLanguageFile.Location = new System.Drawing.Point(318, 281);
            this.languageSettingsBtnUpdateLanguageFile.Name = "languageSettingsBtnUpdateLanguageFile";
            this.languageSettingsBtnUpdateLanguageFile.Size = new System.Drawing.Size(265, 78);
            this.languageSettingsBtnUpdateLanguageFile.TabIndex = 72;
            this.languageSettingsBtnUpdateLanguageFile.Text = "Update current language file";
            this.languageSettingsBtnUpdateLanguageFile.UseVisualStyleBackColor = true;
            this.languageSettingsBtnUpdateLanguageFile.Click += new System.EventHandler(this.languageSettingsBtnUpdateLanguageFile_Click);
            this.languageSettingsBtnUpdateLanguageFile.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // LanguageSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::QUADELIA.Properties.Resources._5000_webFaded;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(646, 400);
            this.Controls.Add(this.languageSettingsBtnUpdateLanguageFile);
            this.Controls.Add(this.marker1);
            this.Controls.Add(this.LanguageSettingsLabel);
            this.Controls.Add(this.LanguageSettingscomboBox1);
            this.Controls.Add(this.LanguageSettingsLabel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LanguageSettings";
            this.Text = "LanguageSettings";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Label LanguageSettingsLabel1;
        private System.Windows.Forms.ComboBox LanguageSettingscomboBox1;
        private System.Windows.Forms.Label LanguageSettingsLabel;
        /// <summary>
        /// MarkControl is passed each control that gains focus, and the combo box when the page is
        /// shown.
        /// </summary>
        private Marker marker1;
        private System.Windows.Forms.Button languageSettingsBtnUpdateLanguageFile;
    }
}
