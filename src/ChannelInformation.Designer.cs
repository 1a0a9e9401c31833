namespace QUADELIA
{
    partial class ChannelInformation
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ChannelInformationOverflowLabel = new System.Windows.Forms.Label();
            this.marker1 = new Marker();
            this.ChannelInformationHeaderLabel = new System.Windows.Forms.Label();
            this.ChannelInformationTransmitterLead2Label = new System.Windows.Forms.Label();
            this.ChannelInformationTransmitterLead3Label = new System.Windows.Forms.Label();
            this.ChannelInformationOutputStageTimeoutLabel = new System.Windows.Forms.Label();
            this.ChannelInformationTIDDetectedLabel = new System.Windows.Forms.Label();
            this.DeviceinformationDummyButton = new System.Windows.Forms.Button();
            this.ChannelInformationCalibrationLabel = new System.Windows.Forms.Label();
            this.ChannelInformationFilterSettlingLabel = new System.Windows.Forms.Label();
            this.ChannelInformationChannelNumberLabel = new System.Windows.Forms.Label();
            this.ChannelInformationPanel = new System.Windows.Forms.Panel();
            this.ChannelInformationChannelNumber1Label = new System.Windows.Forms.Label();
            this.ChannelInformationChannelNumber2Label = new System.Windows.Forms.Label();
            this.ChannelInformationChannelNumber3Label = new System.Windows.Forms.Label();
            this.ChannelInformationChannelNumber4Label = new System.Windows.Forms.Label();
            this.ChannelInformationChannelNumber5Label = new System.Windows.Forms.Label();
            this.ChannelInformationChannelNumber6Label = new System.Windows.Forms.Label();
            this.ChannelInformationXSTTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // ChannelInformationOverflowLabel
            // 
            this.ChannelInformationOverflowLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelInformationOverflowLabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelInformationOverflowLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelInformationOverflowLabel.Location = new System.Drawing.Point(89, 269);
            this.ChannelInformationOverflowLabel.Name = "ChannelInformationOverflowLabel";
            this.ChannelInformationOverflowLabel.Size = new System.Drawing.Size(340, 30);
            this.ChannelInformationOverflowLabel.TabIndex = 128;
            this.ChannelInformationOverflowLabel.Text = "Signal within range:";
            this.ChannelInformationOverflowLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.marker1.Location = new System.Drawing.Point(591, 444);
            this.marker1.MarkerSize = 1;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(68, 69);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 0;
            // 
            // ChannelInformationHeaderLabel
            // 
            this.ChannelInformationHeaderLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelInformationHeaderLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelInformationHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelInformationHeaderLabel.Location = new System.Drawing.Point(18, 82);
            this.ChannelInformationHeaderLabel.Name = "ChannelInformationHeaderLabel";
            this.ChannelInformationHeaderLabel.Size = new System.Drawing.Size(644, 36);
            this.ChannelInformationHeaderLabel.TabIndex = 129;
            this.ChannelInformationHeaderLabel.Text = "Channel information and status:";
            // 
            // ChannelInformationTransmitterLead2Label
            // 
            this.ChannelInformationTransmitterLead2Label.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelInformationTransmitterLead2Label.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelInformationTransmitterLead2Label.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelInformationTransmitterLead2Label.Location = new System.Drawing.Point(89, 201);
            this.ChannelInformationTransmitterLead2Label.Name = "ChannelInformationTransmitterLead2Label";
            this.ChannelInformationTransmitterLead2Label.Size = new System.Drawing.Size(340, 30);
            this.ChannelInformationTransmitterLead2Label.TabIndex = 132;
            this.ChannelInformationTransmitterLead2Label.Text = "Sense line 2':";
            this.ChannelInformationTransmitterLead2Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChannelInformationTransmitterLead3Label
            // 
            this.ChannelInformationTransmitterLead3Label.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelInformationTransmitterLead3Label.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelInformationTransmitterLead3Label.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelInformationTransmitterLead3Label.Location = new System.Drawing.Point(89, 235);
            this.ChannelInformationTransmitterLead3Label.Name = "ChannelInformationTransmitterLead3Label";
            this.ChannelInformationTransmitterLead3Label.Size = new System.Drawing.Size(340, 30);
            this.ChannelInformationTransmitterLead3Label.TabIndex = 134;
            this.ChannelInformationTransmitterLead3Label.Text = "Sense line 3':";
            this.ChannelInformationTransmitterLead3Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChannelInformationOutputStageTimeoutLabel
            // 
            this.ChannelInformationOutputStageTimeoutLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelInformationOutputStageTimeoutLabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelInformationOutputStageTimeoutLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelInformationOutputStageTimeoutLabel.Location = new System.Drawing.Point(89, 303);
            this.ChannelInformationOutputStageTimeoutLabel.Name = "ChannelInformationOutputStageTimeoutLabel";
            this.ChannelInformationOutputStageTimeoutLabel.Size = new System.Drawing.Size(340, 30);
            this.ChannelInformationOutputStageTimeoutLabel.TabIndex = 138;
            this.ChannelInformationOutputStageTimeoutLabel.Text = "Excitation:";
            this.ChannelInformationOutputStageTimeoutLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChannelInformationTIDDetectedLabel
            // 
            this.ChannelInformationTIDDetectedLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelInformationTIDDetectedLabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelInformationTIDDetectedLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelInformationTIDDetectedLabel.Location = new System.Drawing.Point(89, 337);
            this.ChannelInformationTIDDetectedLabel.Name = "ChannelInformationTIDDetectedLabel";
            this.ChannelInformationTIDDetectedLabel.Size = new System.Drawing.Size(340, 30);
            this.ChannelInformationTIDDetectedLabel.TabIndex = 140;
            this.ChannelInformationTIDDetectedLabel.Text = "TID:";
            this.ChannelInformationTIDDetectedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DeviceinformationDummyButton
            // 
            this.DeviceinformationDummyButton.Location = new System.Drawing.Point(46, 447);
            this.DeviceinformationDummyButton.Name = "DeviceinformationDummyButton";
            this.DeviceinformationDummyButton.Size = new System.Drawing.Size(75, 23);
            this.DeviceinformationDummyButton.TabIndex = 142;
            this.DeviceinformationDummyButton.Text = "button1";
            this.DeviceinformationDummyButton.UseVisualStyleBackColor = true;
            this.DeviceinformationDummyButton.Visible = false;
            // 
            // ChannelInformationCalibrationLabel
            // 
            this.ChannelInformationCalibrationLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelInformationCalibrationLabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelInformationCalibrationLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelInformationCalibrationLabel.Location = new System.Drawing.Point(89, 371);
            this.ChannelInformationCalibrationLabel.Name = "ChannelInformationCalibrationLabel";
            this.ChannelInformationCalibrationLabel.Size = new System.Drawing.Size(340, 30);
            this.ChannelInformationCalibrationLabel.TabIndex = 143;
            this.ChannelInformationCalibrationLabel.Text = "Calibration status:";
            this.ChannelInformationCalibrationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChannelInformationFilterSettlingLabel
            // 
            this.ChannelInformationFilterSettlingLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelInformationFilterSettlingLabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelInformationFilterSettlingLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelInformationFilterSettlingLabel.Location = new System.Drawing.Point(89, 167);
            this.ChannelInformationFilterSettlingLabel.Name = "ChannelInformationFilterSettlingLabel";
            this.ChannelInformationFilterSettlingLabel.Size = new System.Drawing.Size(340, 30);
            this.ChannelInformationFilterSettlingLabel.TabIndex = 144;
            this.ChannelInformationFilterSettlingLabel.Text = "Filter settled:";
            this.ChannelInformationFilterSettlingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChannelInformationChannelNumberLabel
            // 
            this.ChannelInformationChannelNumberLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelInformationChannelNumberLabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelInformationChannelNumberLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelInformationChannelNumberLabel.Location = new System.Drawing.Point(89, 133);
            this.ChannelInformationChannelNumberLabel.Name = "ChannelInformationChannelNumberLabel";
            this.ChannelInformationChannelNumberLabel.Size = new System.Drawing.Size(340, 30);
            this.ChannelInformationChannelNumberLabel.TabIndex = 145;
            this.ChannelInformationChannelNumberLabel.Text = "Channel:";
            this.ChannelInformationChannelNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChannelInformationPanel
            // 
            this.ChannelInformationPanel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelInformationPanel.Location = new System.Drawing.Point(435, 121);
            this.ChannelInformationPanel.Name = "ChannelInformationPanel";
            this.ChannelInformationPanel.Size = new System.Drawing.Size(243, 290);
            this.ChannelInformationPanel.TabIndex = 145;
            // 
            // ChannelInformationChannelNumber1Label
            // 
            this.ChannelInformationChannelNumber1Label.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelInformationChannelNumber1Label.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelInformationChannelNumber1Label.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelInformationChannelNumber1Label.Location = new System.Drawing.Point(438, 135);
            this.ChannelInformationChannelNumber1Label.Name = "ChannelInformationChannelNumber1Label";
            this.ChannelInformationChannelNumber1Label.Size = new System.Drawing.Size(27, 27);
            this.ChannelInformationChannelNumber1Label.TabIndex = 146;
            this.ChannelInformationChannelNumber1Label.Text = "1";
            this.ChannelInformationChannelNumber1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChannelInformationChannelNumber2Label
            // 
            this.ChannelInformationChannelNumber2Label.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelInformationChannelNumber2Label.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelInformationChannelNumber2Label.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelInformationChannelNumber2Label.Location = new System.Drawing.Point(472, 135);
            this.ChannelInformationChannelNumber2Label.Name = "ChannelInformationChannelNumber2Label";
            this.ChannelInformationChannelNumber2Label.Size = new System.Drawing.Size(27, 27);
            this.ChannelInformationChannelNumber2Label.TabIndex = 147;
            this.ChannelInformationChannelNumber2Label.Text = "2";
            this.ChannelInformationChannelNumber2Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChannelInformationChannelNumber3Label
            // 
            this.ChannelInformationChannelNumber3Label.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelInformationChannelNumber3Label.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelInformationChannelNumber3Label.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelInformationChannelNumber3Label.Location = new System.Drawing.Point(506, 135);
            this.ChannelInformationChannelNumber3Label.Name = "ChannelInformationChannelNumber3Label";
            this.ChannelInformationChannelNumber3Label.Size = new System.Drawing.Size(27, 27);
            this.ChannelInformationChannelNumber3Label.TabIndex = 148;
            this.ChannelInformationChannelNumber3Label.Text = "3";
            this.ChannelInformationChannelNumber3Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChannelInformationChannelNumber4Label
            // 
            this.ChannelInformationChannelNumber4Label.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelInformationChannelNumber4Label.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelInformationChannelNumber4Label.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelInformationChannelNumber4Label.Location = new System.Drawing.Point(540, 135);
            this.ChannelInformationChannelNumber4Label.Name = "ChannelInformationChannelNumber4Label";
            this.ChannelInformationChannelNumber4Label.Size = new System.Drawing.Size(27, 27);
            this.ChannelInformationChannelNumber4Label.TabIndex = 149;
            this.ChannelInformationChannelNumber4Label.Text = "4";
            this.ChannelInformationChannelNumber4Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChannelInformationChannelNumber5Label
            // 
            this.ChannelInformationChannelNumber5Label.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelInformationChannelNumber5Label.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelInformationChannelNumber5Label.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelInformationChannelNumber5Label.Location = new System.Drawing.Point(574, 135);
            this.ChannelInformationChannelNumber5Label.Name = "ChannelInformationChannelNumber5Label";
            this.ChannelInformationChannelNumber5Label.Size = new System.Drawing.Size(27, 27);
            this.ChannelInformationChannelNumber5Label.TabIndex = 150;
            this.ChannelInformationChannelNumber5Label.Text = "5";
            this.ChannelInformationChannelNumber5Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChannelInformationChannelNumber6Label
            // 
            this.ChannelInformationChannelNumber6Label.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelInformationChannelNumber6Label.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelInformationChannelNumber6Label.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelInformationChannelNumber6Label.Location = new System.Drawing.Point(608, 135);
            this.ChannelInformationChannelNumber6Label.Name = "ChannelInformationChannelNumber6Label";
            this.ChannelInformationChannelNumber6Label.Size = new System.Drawing.Size(27, 27);
            this.ChannelInformationChannelNumber6Label.TabIndex = 151;
            this.ChannelInformationChannelNumber6Label.Text = "6";
            this.ChannelInformationChannelNumber6Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChannelInformationXSTTimer
            // 
            this.ChannelInformationXSTTimer.Enabled = true;
            this.ChannelInformationXSTTimer.Tick += new System.EventHandler(this.ChannelInformationXSTTimer_Tick);
            // 
            // ChannelInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.ChannelInformationPanel);
            this.Controls.Add(this.ChannelInformationChannelNumber6Label);
            this.Controls.Add(this.ChannelInformationChannelNumber5Label);
            this.Controls.Add(this.ChannelInformationChannelNumber4Label);
            this.Controls.Add(this.ChannelInformationChannelNumber3Label);
            this.Controls.Add(this.ChannelInformationChannelNumber2Label);
            this.Controls.Add(this.ChannelInformationChannelNumber1Label);
            this.Controls.Add(this.ChannelInformationCalibrationLabel);
            this.Controls.Add(this.ChannelInformationTIDDetectedLabel);
            this.Controls.Add(this.DeviceinformationDummyButton);
            this.Controls.Add(this.ChannelInformationOutputStageTimeoutLabel);
            this.Controls.Add(this.ChannelInformationHeaderLabel);
            this.Controls.Add(this.ChannelInformationOverflowLabel);
            this.Controls.Add(this.marker1);
            this.Controls.Add(this.ChannelInformationTransmitterLead3Label);
            this.Controls.Add(this.ChannelInformationTransmitterLead2Label);
            this.Controls.Add(this.ChannelInformationChannelNumberLabel);
            this.Controls.Add(this.ChannelInformationFilterSettlingLabel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ChannelInformation";
            this.Text = "Precision";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);

        }

        private Marker marker1;
        private System.Windows.Forms.Label ChannelInformationOverflowLabel;
        private System.Windows.Forms.Label ChannelInformationHeaderLabel;
        private System.Windows.Forms.Label ChannelInformationTransmitterLead2Label;
        private System.Windows.Forms.Label ChannelInformationTransmitterLead3Label;
        private System.Windows.Forms.Label ChannelInformationOutputStageTimeoutLabel;
        private System.Windows.Forms.Label ChannelInformationTIDDetectedLabel;
        private System.Windows.Forms.Button DeviceinformationDummyButton;
        private System.Windows.Forms.Label ChannelInformationCalibrationLabel;
        private System.Windows.Forms.Label ChannelInformationFilterSettlingLabel;
        private System.Windows.Forms.Label ChannelInformationChannelNumberLabel;
        private System.Windows.Forms.Panel ChannelInformationPanel;
        private System.Windows.Forms.Label ChannelInformationChannelNumber1Label;
        private System.Windows.Forms.Label ChannelInformationChannelNumber2Label;
        private System.Windows.Forms.Label ChannelInformationChannelNumber3Label;
        private System.Windows.Forms.Label ChannelInformationChannelNumber4Label;
        private System.Windows.Forms.Label ChannelInformationChannelNumber5Label;
        private System.Windows.Forms.Label ChannelInformationChannelNumber6Label;
        private System.Windows.Forms.Timer ChannelInformationXSTTimer;
    }
}
