namespace QUADELIA {
    partial class ConnectionSettingsForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Initializes the form and its controls.
        /// </summary>
        private void InitializeComponent() {
            this.marker1 = new QUADELIA.Marker();
            this.CSFTerminalSelector = new QUADELIA.Selector();
            this.CSFselectorEthernet = new QUADELIA.Selector();
            this.CSFselectorUSB = new QUADELIA.Selector();
            this.CSFLogging = new QUADELIA.Selector();
            this.SuspendLayout();
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.MidnightBlue;
            this.marker1.Location = new System.Drawing.Point(12, 12);
            this.marker1.MarkerSize = 4;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(35, 30);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 0;
            // 
            // CSFTerminalSelector
            // 
            this.CSFTerminalSelector.BackgroundImage = global::QUADELIA.Properties.Resources.terminal;
            this.CSFTerminalSelector.Caption = "Terminal";
            this.CSFTerminalSelector.Location = new System.Drawing.Point(12, 12);
            this.CSFTerminalSelector.Name = "CSFTerminalSelector";
            this.CSFTerminalSelector.SelectedColor = System.Drawing.SystemColors.Highlight;
            this.CSFTerminalSelector.Size = new System.Drawing.Size(177, 167);
            this.CSFTerminalSelector.TabIndex = 8;
            this.CSFTerminalSelector.SelectorClicked += new QUADELIA.Selector.SelectorClickedHandler(this.CSFTerminalSelector_SelectorClicked);
            this.CSFTerminalSelector.SelectorMouseEntered += new QUADELIA.Selector.SelectorMouseEnteredHandler(this.CSFselectorEthernet_SelectorMouseEntered);
            this.CSFTerminalSelector.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // CSFselectorEthernet
            // 
            this.CSFselectorEthernet.BackgroundImage = global::QUADELIA.Properties.Resources._5002_doc_web;
            this.CSFselectorEthernet.Caption = "Ethernet";
            this.CSFselectorEthernet.Location = new System.Drawing.Point(235, 215);
            this.CSFselectorEthernet.Name = "CSFselectorEthernet";
            this.CSFselectorEthernet.SelectedColor = System.Drawing.SystemColors.Highlight;
            this.CSFselectorEthernet.Size = new System.Drawing.Size(177, 167);
            this.CSFselectorEthernet.TabIndex = 7;
            this.CSFselectorEthernet.SelectorClicked += new QUADELIA.Selector.SelectorClickedHandler(this.CSFselectorEthernet_SelectorClicked);
            this.CSFselectorEthernet.SelectorMouseEntered += new QUADELIA.Selector.SelectorMouseEnteredHandler(this.CSFselectorEthernet_SelectorMouseEntered);
            this.CSFselectorEthernet.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // CSFselectorUSB
            // 
            this.CSFselectorUSB.BackgroundImage = global::QUADELIA.Properties.Resources._0240_usb_stick;
            this.CSFselectorUSB.Caption = "USB";
            this.CSFselectorUSB.Location = new System.Drawing.Point(235, 19);
            this.CSFselectorUSB.Name = "CSFselectorUSB";
            this.CSFselectorUSB.SelectedColor = System.Drawing.SystemColors.Highlight;
            this.CSFselectorUSB.Size = new System.Drawing.Size(177, 167);
            this.CSFselectorUSB.TabIndex = 6;
            this.CSFselectorUSB.SelectorMouseEntered += new QUADELIA.Selector.SelectorMouseEnteredHandler(this.CSFselectorEthernet_SelectorMouseEntered);
            this.CSFselectorUSB.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // CSFLogging
            // 
            this.CSFLogging.BackgroundImage = global::QUADELIA.Properties.Resources.logging;
            this.CSFLogging.Caption = "Logging";
            this.CSFLogging.Location = new System.Drawing.Point(457, 19);
            this.CSFLogging.Name = "CSFLogging";
            this.CSFLogging.SelectedColor = System.Drawing.SystemColors.Highlight;
            this.CSFLogging.Size = new System.Drawing.Size(177, 167);
            this.CSFLogging.TabIndex = 9;
            this.CSFLogging.SelectorClicked += new QUADELIA.Selector.SelectorClickedHandler(this.CSFLogging_SelectorClicked);
            this.CSFLogging.SelectorMouseEntered += new QUADELIA.Selector.SelectorMouseEnteredHandler(this.CSFselectorEthernet_SelectorMouseEntered);
            this.CSFLogging.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // ConnectionSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 400);
            this.Controls.Add(this.CSFLogging);
            this.Controls.Add(this.CSFTerminalSelector);
            this.Controls.Add(this.CSFselectorEthernet);
            this.Controls.Add(this.CSFselectorUSB);
            this.Controls.Add(this.marker1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConnectionSettingsForm";
            this.Text = "Connection";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private Marker marker1;
        private Selector CSFselectorEthernet;
        private Selector CSFselectorUSB;
        private Selector CSFTerminalSelector;
        private Selector CSFLogging;
    }
}
