namespace QUADELIA
{
    partial class HelpForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.marker1 = new QUADELIA.Marker();
            this.HelpFormDummyLabel = new System.Windows.Forms.Label();
            this.HelpFormDummyButton = new System.Windows.Forms.Button();
            this.HelpFormWebBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.MidnightBlue;
            this.marker1.Location = new System.Drawing.Point(23, 12);
            this.marker1.MarkerSize = 1;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(92, 95);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 0;
            // 
            // HelpFormDummyLabel
            // 
            this.HelpFormDummyLabel.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpFormDummyLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.HelpFormDummyLabel.Location = new System.Drawing.Point(12, 365);
            this.HelpFormDummyLabel.Name = "HelpFormDummyLabel";
            this.HelpFormDummyLabel.Size = new System.Drawing.Size(656, 62);
            this.HelpFormDummyLabel.TabIndex = 1;
            this.HelpFormDummyLabel.Text = "label1";
            this.HelpFormDummyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.HelpFormDummyLabel.Visible = false;
            // 
            // HelpFormDummyButton
            // 
            this.HelpFormDummyButton.Location = new System.Drawing.Point(60, 452);
            this.HelpFormDummyButton.Name = "HelpFormDummyButton";
            this.HelpFormDummyButton.Size = new System.Drawing.Size(175, 55);
            this.HelpFormDummyButton.TabIndex = 2;
            this.HelpFormDummyButton.Text = "button1";
            this.HelpFormDummyButton.UseVisualStyleBackColor = true;
            this.HelpFormDummyButton.Visible = false;
            // 
            // HelpFormWebBrowser
            // 
            this.HelpFormWebBrowser.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.HelpFormWebBrowser.IsWebBrowserContextMenuEnabled = false;
            this.HelpFormWebBrowser.Location = new System.Drawing.Point(0, 7);
            this.HelpFormWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.HelpFormWebBrowser.Name = "HelpFormWebBrowser";
            this.HelpFormWebBrowser.ScriptErrorsSuppressed = true;
            this.HelpFormWebBrowser.Size = new System.Drawing.Size(680, 431);
            this.HelpFormWebBrowser.TabIndex = 3;
            this.HelpFormWebBrowser.WebBrowserShortcutsEnabled = false;
            this.HelpFormWebBrowser.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.HelpFormWebBrowser_PreviewKeyDown);
            // 
            // HelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.BackgroundImage = global::QUADELIA.Properties.Resources.QUADELIA_FollowUpPage_wp;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.HelpFormDummyButton);
            this.Controls.Add(this.HelpFormDummyLabel);
            this.Controls.Add(this.marker1);
            this.Controls.Add(this.HelpFormWebBrowser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HelpForm";
            this.Text = "EmbeddedFormTemplate";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private Marker marker1;
        private System.Windows.Forms.Label HelpFormDummyLabel;
        private System.Windows.Forms.Button HelpFormDummyButton;
        private System.Windows.Forms.WebBrowser HelpFormWebBrowser;
    }
}
