namespace QUADELIA
{
    partial class Zero
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Marker marker1;
        private System.Windows.Forms.ComboBox ZeroChannelComboBox;
        private System.Windows.Forms.Label PrecisionSettingsChannelLabel;
        private System.Windows.Forms.Label ZeroZerovalueVPerVLabel;
        private System.Windows.Forms.Label ZeroZerovalueLabel;
        private System.Windows.Forms.Label ZeroTaravalueLabel;
        private System.Windows.Forms.MaskedTextBox ZeroZeroValueNUM_ONLYTextBox;
        private System.Windows.Forms.MaskedTextBox ZeroTaravalueNUM_ONLYTextBox;
        private System.Windows.Forms.Label ZeroTaravalueVPerVLabel;
        private System.Windows.Forms.Label ZeroDescriptionLabel;
        private System.Windows.Forms.Button ZeroMeasureZeroValueButton;
        private System.Windows.Forms.Button ZeroMeasureTaraValueButton;
        private System.Windows.Forms.Button ZeroDeleteZeroValueButton;
        private System.Windows.Forms.Button ZeroDeleteTaraValueButton;
        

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
            _backSurface.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ZeroChannelComboBox = new System.Windows.Forms.ComboBox();
            this.PrecisionSettingsChannelLabel = new System.Windows.Forms.Label();
            this.ZeroZerovalueVPerVLabel = new System.Windows.Forms.Label();
            this.ZeroZerovalueLabel = new System.Windows.Forms.Label();
            this.ZeroTaravalueLabel = new System.Windows.Forms.Label();
            this.ZeroZeroValueNUM_ONLYTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ZeroTaravalueNUM_ONLYTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ZeroTaravalueVPerVLabel = new System.Windows.Forms.Label();
            this.ZeroDescriptionLabel = new System.Windows.Forms.Label();
            this.ZeroMeasureZeroValueButton = new System.Windows.Forms.Button();
            this.ZeroMeasureTaraValueButton = new System.Windows.Forms.Button();
            this.ZeroDeleteZeroValueButton = new System.Windows.Forms.Button();
            this.ZeroDeleteTaraValueButton = new System.Windows.Forms.Button();
            this.marker1 = new Marker();
            this.SuspendLayout();
            // 
            // ZeroChannelComboBox
            // 
            this.ZeroChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZeroChannelComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ZeroChannelComboBox.Font = new System.Drawing.Font("Roboto", 20.25F);
            this.ZeroChannelComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ZeroChannelComboBox.FormattingEnabled = true;
            this.ZeroChannelComboBox.Items.AddRange(new object[] {
            "  2.5 V,    5.0 mV/V",
            "  2.5 V,  10.0 mV/V",
            "  5.0 V,    2.5 mV/V",
            "  5.0 V,    5.0 mV/V",
            "10.0 V,    2.5 mV/V"});
            this.ZeroChannelComboBox.Location = new System.Drawing.Point(173, 148);
            this.ZeroChannelComboBox.Name = "ZeroChannelComboBox";
            this.ZeroChannelComboBox.Size = new System.Drawing.Size(498, 41);
            this.ZeroChannelComboBox.TabIndex = 121;
            this.ZeroChannelComboBox.SelectedIndexChanged += new System.EventHandler(this.ZeroChannelComboBox_SelectedIndexChanged);
            this.ZeroChannelComboBox.Enter += new System.EventHandler(this.Control_Enter);
            this.ZeroChannelComboBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // PrecisionSettingsChannelLabel
            // 
            this.PrecisionSettingsChannelLabel.BackColor = System.Drawing.Color.Transparent;
            this.PrecisionSettingsChannelLabel.Font = new System.Drawing.Font("Roboto", 20.25F);
            this.PrecisionSettingsChannelLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.PrecisionSettingsChannelLabel.Location = new System.Drawing.Point(7, 148);
            this.PrecisionSettingsChannelLabel.Name = "PrecisionSettingsChannelLabel";
            this.PrecisionSettingsChannelLabel.Size = new System.Drawing.Size(160, 40);
            this.PrecisionSettingsChannelLabel.TabIndex = 120;
            this.PrecisionSettingsChannelLabel.Text = "Channel:";
            this.PrecisionSettingsChannelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ZeroZerovalueVPerVLabel
            // 
            this.ZeroZerovalueVPerVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ZeroZerovalueVPerVLabel.Font = new System.Drawing.Font("Roboto", 20.25F);
            this.ZeroZerovalueVPerVLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ZeroZerovalueVPerVLabel.Location = new System.Drawing.Point(396, 233);
            this.ZeroZerovalueVPerVLabel.Name = "ZeroZerovalueVPerVLabel";
            this.ZeroZerovalueVPerVLabel.Size = new System.Drawing.Size(93, 39);
            this.ZeroZerovalueVPerVLabel.TabIndex = 123;
            this.ZeroZerovalueVPerVLabel.Text = "mV/V";
            this.ZeroZerovalueVPerVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ZeroZerovalueLabel
            // 
            this.ZeroZerovalueLabel.BackColor = System.Drawing.Color.Transparent;
            this.ZeroZerovalueLabel.Font = new System.Drawing.Font("Roboto", 20.25F);
            this.ZeroZerovalueLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ZeroZerovalueLabel.Location = new System.Drawing.Point(13, 232);
            this.ZeroZerovalueLabel.Name = "ZeroZerovalueLabel";
            this.ZeroZerovalueLabel.Size = new System.Drawing.Size(208, 39);
            this.ZeroZerovalueLabel.TabIndex = 124;
            this.ZeroZerovalueLabel.Text = "Zero value:";
            this.ZeroZerovalueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ZeroTaravalueLabel
            // 
            this.ZeroTaravalueLabel.BackColor = System.Drawing.Color.Transparent;
            this.ZeroTaravalueLabel.Font = new System.Drawing.Font("Roboto", 20.25F);
            this.ZeroTaravalueLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ZeroTaravalueLabel.Location = new System.Drawing.Point(14, 278);
            this.ZeroTaravalueLabel.Name = "ZeroTaravalueLabel";
            this.ZeroTaravalueLabel.Size = new System.Drawing.Size(207, 39);
            this.ZeroTaravalueLabel.TabIndex = 125;
            this.ZeroTaravalueLabel.Text = "Tare value:";
            this.ZeroTaravalueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ZeroZeroValueNUM_ONLYTextBox
            // 
            this.ZeroZeroValueNUM_ONLYTextBox.Enabled = false;
            this.ZeroZeroValueNUM_ONLYTextBox.Font = new System.Drawing.Font("Roboto", 20.25F);
            this.ZeroZeroValueNUM_ONLYTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ZeroZeroValueNUM_ONLYTextBox.Location = new System.Drawing.Point(227, 232);
            this.ZeroZeroValueNUM_ONLYTextBox.Name = "ZeroZeroValueNUM_ONLYTextBox";
            this.ZeroZeroValueNUM_ONLYTextBox.Size = new System.Drawing.Size(163, 40);
            this.ZeroZeroValueNUM_ONLYTextBox.TabIndex = 126;
            this.ZeroZeroValueNUM_ONLYTextBox.Tag = "Zero value";
            this.ZeroZeroValueNUM_ONLYTextBox.TextChanged += new System.EventHandler(this.ZeroZeroValueTextBox_TextChanged);
            this.ZeroZeroValueNUM_ONLYTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.ZeroZeroValueNUM_ONLYTextBox.Leave += new System.EventHandler(this.ZeroZeroValueNUM_ONLYTextBox_Leave);
            this.ZeroZeroValueNUM_ONLYTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // ZeroTaravalueNUM_ONLYTextBox
            // 
            this.ZeroTaravalueNUM_ONLYTextBox.Enabled = false;
            this.ZeroTaravalueNUM_ONLYTextBox.Font = new System.Drawing.Font("Roboto", 20.25F);
            this.ZeroTaravalueNUM_ONLYTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ZeroTaravalueNUM_ONLYTextBox.Location = new System.Drawing.Point(227, 277);
            this.ZeroTaravalueNUM_ONLYTextBox.Name = "ZeroTaravalueNUM_ONLYTextBox";
            this.ZeroTaravalueNUM_ONLYTextBox.Size = new System.Drawing.Size(163, 40);
            this.ZeroTaravalueNUM_ONLYTextBox.TabIndex = 126;
            this.ZeroTaravalueNUM_ONLYTextBox.Tag = "Tare value";
            this.ZeroTaravalueNUM_ONLYTextBox.TextChanged += new System.EventHandler(this.ZeroZeroValueTextBox_TextChanged);
            this.ZeroTaravalueNUM_ONLYTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.ZeroTaravalueNUM_ONLYTextBox.Leave += new System.EventHandler(this.ZeroTaravalueNUM_ONLYTextBox_Leave);
            this.ZeroTaravalueNUM_ONLYTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // ZeroTaravalueVPerVLabel
            // 
            this.ZeroTaravalueVPerVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ZeroTaravalueVPerVLabel.Font = new System.Drawing.Font("Roboto", 20.25F);
            this.ZeroTaravalueVPerVLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ZeroTaravalueVPerVLabel.Location = new System.Drawing.Point(396, 278);
            this.ZeroTaravalueVPerVLabel.Name = "ZeroTaravalueVPerVLabel";
            this.ZeroTaravalueVPerVLabel.Size = new System.Drawing.Size(93, 39);
            this.ZeroTaravalueVPerVLabel.TabIndex = 123;
            this.ZeroTaravalueVPerVLabel.Text = "mV/V";
            this.ZeroTaravalueVPerVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ZeroDescriptionLabel
            // 
            this.ZeroDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ZeroDescriptionLabel.Font = new System.Drawing.Font("Roboto", 18F);
            this.ZeroDescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ZeroDescriptionLabel.Location = new System.Drawing.Point(18, 82);
            this.ZeroDescriptionLabel.Name = "ZeroDescriptionLabel";
            this.ZeroDescriptionLabel.Size = new System.Drawing.Size(643, 31);
            this.ZeroDescriptionLabel.TabIndex = 128;
            this.ZeroDescriptionLabel.Text = "Set zero and tare value for choosen channel.";
            // 
            // ZeroMeasureZeroValueButton
            // 
            this.ZeroMeasureZeroValueButton.Enabled = false;
            this.ZeroMeasureZeroValueButton.Font = new System.Drawing.Font("Verdana", 18F);
            this.ZeroMeasureZeroValueButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ZeroMeasureZeroValueButton.Image = global::QUADELIA.Properties.Resources.zero_32px_open;
            this.ZeroMeasureZeroValueButton.Location = new System.Drawing.Point(500, 232);
            this.ZeroMeasureZeroValueButton.Name = "ZeroMeasureZeroValueButton";
            this.ZeroMeasureZeroValueButton.Size = new System.Drawing.Size(80, 40);
            this.ZeroMeasureZeroValueButton.TabIndex = 129;
            this.ZeroMeasureZeroValueButton.Tag = "0";
            this.ZeroMeasureZeroValueButton.UseCompatibleTextRendering = true;
            this.ZeroMeasureZeroValueButton.UseVisualStyleBackColor = false;
            this.ZeroMeasureZeroValueButton.Click += new System.EventHandler(this.ZeroMeasureZeroValueButton_Click);
            this.ZeroMeasureZeroValueButton.Enter += new System.EventHandler(this.Control_Enter);
            this.ZeroMeasureZeroValueButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // ZeroMeasureTaraValueButton
            // 
            this.ZeroMeasureTaraValueButton.Enabled = false;
            this.ZeroMeasureTaraValueButton.Font = new System.Drawing.Font("Verdana", 18F);
            this.ZeroMeasureTaraValueButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ZeroMeasureTaraValueButton.Image = global::QUADELIA.Properties.Resources.tara_32px_open;
            this.ZeroMeasureTaraValueButton.Location = new System.Drawing.Point(500, 277);
            this.ZeroMeasureTaraValueButton.Name = "ZeroMeasureTaraValueButton";
            this.ZeroMeasureTaraValueButton.Size = new System.Drawing.Size(80, 41);
            this.ZeroMeasureTaraValueButton.TabIndex = 130;
            this.ZeroMeasureTaraValueButton.Tag = "0";
            this.ZeroMeasureTaraValueButton.UseCompatibleTextRendering = true;
            this.ZeroMeasureTaraValueButton.UseVisualStyleBackColor = false;
            this.ZeroMeasureTaraValueButton.Click += new System.EventHandler(this.ZeroMeasureTaraValueButton_Click);
            this.ZeroMeasureTaraValueButton.Enter += new System.EventHandler(this.Control_Enter);
            this.ZeroMeasureTaraValueButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // ZeroDeleteZeroValueButton
            // 
            this.ZeroDeleteZeroValueButton.Enabled = false;
            this.ZeroDeleteZeroValueButton.Font = new System.Drawing.Font("Verdana", 18F);
            this.ZeroDeleteZeroValueButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ZeroDeleteZeroValueButton.Image = global::QUADELIA.Properties.Resources.DeleteV1_32px;
            this.ZeroDeleteZeroValueButton.Location = new System.Drawing.Point(584, 232);
            this.ZeroDeleteZeroValueButton.Name = "ZeroDeleteZeroValueButton";
            this.ZeroDeleteZeroValueButton.Size = new System.Drawing.Size(80, 40);
            this.ZeroDeleteZeroValueButton.TabIndex = 131;
            this.ZeroDeleteZeroValueButton.Tag = "0";
            this.ZeroDeleteZeroValueButton.UseCompatibleTextRendering = true;
            this.ZeroDeleteZeroValueButton.UseVisualStyleBackColor = false;
            this.ZeroDeleteZeroValueButton.Click += new System.EventHandler(this.ZeroDeleteZeroValueButton_Click);
            this.ZeroDeleteZeroValueButton.Enter += new System.EventHandler(this.Control_Enter);
            this.ZeroDeleteZeroValueButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // ZeroDeleteTaraValueButton
            // 
            this.ZeroDeleteTaraValueButton.Enabled = false;
            this.ZeroDeleteTaraValueButton.Font = new System.Drawing.Font("Verdana", 18F);
            this.ZeroDeleteTaraValueButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ZeroDeleteTaraValueButton.Image = global::QUADELIA.Properties.Resources.DeleteV1_32px;
            this.ZeroDeleteTaraValueButton.Location = new System.Drawing.Point(584, 277);
            this.ZeroDeleteTaraValueButton.Name = "ZeroDeleteTaraValueButton";
            this.ZeroDeleteTaraValueButton.Size = new System.Drawing.Size(80, 40);
            this.ZeroDeleteTaraValueButton.TabIndex = 132;
            this.ZeroDeleteTaraValueButton.Tag = "0";
            this.ZeroDeleteTaraValueButton.UseCompatibleTextRendering = true;
            this.ZeroDeleteTaraValueButton.UseVisualStyleBackColor = false;
            this.ZeroDeleteTaraValueButton.Click += new System.EventHandler(this.ZeroDeleteTaraValueButton_Click);
            this.ZeroDeleteTaraValueButton.Enter += new System.EventHandler(this.Control_Enter);
            this.ZeroDeleteTaraValueButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.marker1.Location = new System.Drawing.Point(595, 487);
            this.marker1.MarkerSize = 1;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(68, 69);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 0;
            // 
            // Zero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.ZeroDeleteTaraValueButton);
            this.Controls.Add(this.ZeroDeleteZeroValueButton);
            this.Controls.Add(this.ZeroMeasureTaraValueButton);
            this.Controls.Add(this.ZeroMeasureZeroValueButton);
            this.Controls.Add(this.ZeroDescriptionLabel);
            this.Controls.Add(this.ZeroTaravalueNUM_ONLYTextBox);
            this.Controls.Add(this.ZeroZeroValueNUM_ONLYTextBox);
            this.Controls.Add(this.ZeroTaravalueLabel);
            this.Controls.Add(this.ZeroZerovalueLabel);
            this.Controls.Add(this.ZeroTaravalueVPerVLabel);
            this.Controls.Add(this.ZeroZerovalueVPerVLabel);
            this.Controls.Add(this.ZeroChannelComboBox);
            this.Controls.Add(this.PrecisionSettingsChannelLabel);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Zero";
            this.Text = "Precision";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
