namespace QUADELIA
{
    partial class DeviceInformation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Marker marker1;
        private System.Windows.Forms.Label DeviceInformationInfoLabel1;
        private System.Windows.Forms.Label DeviceInformationHeaderLabel;
        private System.Windows.Forms.Label DeviceInformationIHWLabel;
        private System.Windows.Forms.Label DeviceInformationFPGALabel;
        private System.Windows.Forms.Label DeviceInformationInfoLabel2;
        private System.Windows.Forms.Label DeviceInformationFWLabel;
        private System.Windows.Forms.Label DeviceInformationInfoLabel3;
        private System.Windows.Forms.Label DeviceInformationSoftwareLabel;
        private System.Windows.Forms.Label DeviceInformationInfoLabel4;
        private System.Windows.Forms.Label DeviceInformationOSLabel;
        private System.Windows.Forms.Label DeviceInformationLabel5;
        private System.Windows.Forms.Label DeviceInformationSerialNumberLabel;
        private System.Windows.Forms.Label DeviceInformationLabel6;
        private System.Windows.Forms.Button DeviceinformationDummyButton;
        private System.Windows.Forms.Label DeviceInformatioNumberOfConnectedClientsLabel;
        private System.Windows.Forms.Label DeviceInformationLabel7;
        private System.Windows.Forms.Timer DeviceInfoTimerToCheckNumerOfConnectedClients;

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
            this.components = new System.ComponentModel.Container();
            this.DeviceInformationInfoLabel1 = new System.Windows.Forms.Label();
            this.marker1 = new QUADELIA.Marker();
            this.DeviceInformationHeaderLabel = new System.Windows.Forms.Label();
            this.DeviceInformationIHWLabel = new System.Windows.Forms.Label();
            this.DeviceInformationFPGALabel = new System.Windows.Forms.Label();
            this.DeviceInformationInfoLabel2 = new System.Windows.Forms.Label();
            this.DeviceInformationFWLabel = new System.Windows.Forms.Label();
            this.DeviceInformationInfoLabel3 = new System.Windows.Forms.Label();
            this.DeviceInformationSoftwareLabel = new System.Windows.Forms.Label();
            this.DeviceInformationInfoLabel4 = new System.Windows.Forms.Label();
            this.DeviceInformationOSLabel = new System.Windows.Forms.Label();
            this.DeviceInformationLabel5 = new System.Windows.Forms.Label();
            this.DeviceInformationSerialNumberLabel = new System.Windows.Forms.Label();
            this.DeviceInformationLabel6 = new System.Windows.Forms.Label();
            this.DeviceinformationDummyButton = new System.Windows.Forms.Button();
            this.DeviceInformatioNumberOfConnectedClientsLabel = new System.Windows.Forms.Label();
            this.DeviceInformationLabel7 = new System.Windows.Forms.Label();
            this.DeviceInfoTimerToCheckNumerOfConnectedClients = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // DeviceInformationInfoLabel1
            // 
            this.DeviceInformationInfoLabel1.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.DeviceInformationInfoLabel1.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceInformationInfoLabel1.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DeviceInformationInfoLabel1.Location = new System.Drawing.Point(18, 260);
            this.DeviceInformationInfoLabel1.Name = "DeviceInformationInfoLabel1";
            this.DeviceInformationInfoLabel1.Size = new System.Drawing.Size(449, 31);
            this.DeviceInformationInfoLabel1.TabIndex = 128;
            this.DeviceInformationInfoLabel1.Text = "Hardware version:";
            this.DeviceInformationInfoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // DeviceInformationHeaderLabel
            // 
            this.DeviceInformationHeaderLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.DeviceInformationHeaderLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceInformationHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DeviceInformationHeaderLabel.Location = new System.Drawing.Point(18, 82);
            this.DeviceInformationHeaderLabel.Name = "DeviceInformationHeaderLabel";
            this.DeviceInformationHeaderLabel.Size = new System.Drawing.Size(644, 57);
            this.DeviceInformationHeaderLabel.TabIndex = 129;
            this.DeviceInformationHeaderLabel.Text = "Check version information of various device components.";
            // 
            // DeviceInformationIHWLabel
            // 
            this.DeviceInformationIHWLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.DeviceInformationIHWLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeviceInformationIHWLabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceInformationIHWLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DeviceInformationIHWLabel.Location = new System.Drawing.Point(473, 260);
            this.DeviceInformationIHWLabel.Name = "DeviceInformationIHWLabel";
            this.DeviceInformationIHWLabel.Size = new System.Drawing.Size(189, 31);
            this.DeviceInformationIHWLabel.TabIndex = 131;
            this.DeviceInformationIHWLabel.Text = "?";
            this.DeviceInformationIHWLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceInformationFPGALabel
            // 
            this.DeviceInformationFPGALabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.DeviceInformationFPGALabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeviceInformationFPGALabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceInformationFPGALabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DeviceInformationFPGALabel.Location = new System.Drawing.Point(473, 182);
            this.DeviceInformationFPGALabel.Name = "DeviceInformationFPGALabel";
            this.DeviceInformationFPGALabel.Size = new System.Drawing.Size(189, 31);
            this.DeviceInformationFPGALabel.TabIndex = 133;
            this.DeviceInformationFPGALabel.Text = "?";
            this.DeviceInformationFPGALabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceInformationInfoLabel2
            // 
            this.DeviceInformationInfoLabel2.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.DeviceInformationInfoLabel2.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceInformationInfoLabel2.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DeviceInformationInfoLabel2.Location = new System.Drawing.Point(18, 182);
            this.DeviceInformationInfoLabel2.Name = "DeviceInformationInfoLabel2";
            this.DeviceInformationInfoLabel2.Size = new System.Drawing.Size(449, 31);
            this.DeviceInformationInfoLabel2.TabIndex = 132;
            this.DeviceInformationInfoLabel2.Text = "FPGA version:";
            this.DeviceInformationInfoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DeviceInformationFWLabel
            // 
            this.DeviceInformationFWLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.DeviceInformationFWLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeviceInformationFWLabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceInformationFWLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DeviceInformationFWLabel.Location = new System.Drawing.Point(473, 221);
            this.DeviceInformationFWLabel.Name = "DeviceInformationFWLabel";
            this.DeviceInformationFWLabel.Size = new System.Drawing.Size(189, 31);
            this.DeviceInformationFWLabel.TabIndex = 135;
            this.DeviceInformationFWLabel.Text = "?";
            this.DeviceInformationFWLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceInformationInfoLabel3
            // 
            this.DeviceInformationInfoLabel3.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.DeviceInformationInfoLabel3.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceInformationInfoLabel3.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DeviceInformationInfoLabel3.Location = new System.Drawing.Point(18, 221);
            this.DeviceInformationInfoLabel3.Name = "DeviceInformationInfoLabel3";
            this.DeviceInformationInfoLabel3.Size = new System.Drawing.Size(449, 31);
            this.DeviceInformationInfoLabel3.TabIndex = 134;
            this.DeviceInformationInfoLabel3.Text = "Firmware version:";
            this.DeviceInformationInfoLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DeviceInformationSoftwareLabel
            // 
            this.DeviceInformationSoftwareLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.DeviceInformationSoftwareLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeviceInformationSoftwareLabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceInformationSoftwareLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DeviceInformationSoftwareLabel.Location = new System.Drawing.Point(473, 143);
            this.DeviceInformationSoftwareLabel.Name = "DeviceInformationSoftwareLabel";
            this.DeviceInformationSoftwareLabel.Size = new System.Drawing.Size(189, 31);
            this.DeviceInformationSoftwareLabel.TabIndex = 137;
            this.DeviceInformationSoftwareLabel.Text = "?";
            this.DeviceInformationSoftwareLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceInformationInfoLabel4
            // 
            this.DeviceInformationInfoLabel4.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.DeviceInformationInfoLabel4.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceInformationInfoLabel4.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DeviceInformationInfoLabel4.Location = new System.Drawing.Point(18, 143);
            this.DeviceInformationInfoLabel4.Name = "DeviceInformationInfoLabel4";
            this.DeviceInformationInfoLabel4.Size = new System.Drawing.Size(449, 31);
            this.DeviceInformationInfoLabel4.TabIndex = 136;
            this.DeviceInformationInfoLabel4.Text = "System software version:";
            this.DeviceInformationInfoLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DeviceInformationOSLabel
            // 
            this.DeviceInformationOSLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.DeviceInformationOSLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeviceInformationOSLabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceInformationOSLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DeviceInformationOSLabel.Location = new System.Drawing.Point(473, 299);
            this.DeviceInformationOSLabel.Name = "DeviceInformationOSLabel";
            this.DeviceInformationOSLabel.Size = new System.Drawing.Size(189, 31);
            this.DeviceInformationOSLabel.TabIndex = 139;
            this.DeviceInformationOSLabel.Text = "?";
            this.DeviceInformationOSLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceInformationLabel5
            // 
            this.DeviceInformationLabel5.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.DeviceInformationLabel5.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceInformationLabel5.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DeviceInformationLabel5.Location = new System.Drawing.Point(18, 299);
            this.DeviceInformationLabel5.Name = "DeviceInformationLabel5";
            this.DeviceInformationLabel5.Size = new System.Drawing.Size(449, 31);
            this.DeviceInformationLabel5.TabIndex = 138;
            this.DeviceInformationLabel5.Text = "Operating system version:";
            this.DeviceInformationLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DeviceInformationSerialNumberLabel
            // 
            this.DeviceInformationSerialNumberLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.DeviceInformationSerialNumberLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeviceInformationSerialNumberLabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceInformationSerialNumberLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DeviceInformationSerialNumberLabel.Location = new System.Drawing.Point(473, 338);
            this.DeviceInformationSerialNumberLabel.Name = "DeviceInformationSerialNumberLabel";
            this.DeviceInformationSerialNumberLabel.Size = new System.Drawing.Size(189, 31);
            this.DeviceInformationSerialNumberLabel.TabIndex = 141;
            this.DeviceInformationSerialNumberLabel.Text = "?";
            this.DeviceInformationSerialNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceInformationLabel6
            // 
            this.DeviceInformationLabel6.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.DeviceInformationLabel6.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceInformationLabel6.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DeviceInformationLabel6.Location = new System.Drawing.Point(18, 338);
            this.DeviceInformationLabel6.Name = "DeviceInformationLabel6";
            this.DeviceInformationLabel6.Size = new System.Drawing.Size(449, 31);
            this.DeviceInformationLabel6.TabIndex = 140;
            this.DeviceInformationLabel6.Text = "Device serial number:";
            this.DeviceInformationLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // DeviceInformatioNumberOfConnectedClientsLabel
            // 
            this.DeviceInformatioNumberOfConnectedClientsLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.DeviceInformatioNumberOfConnectedClientsLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeviceInformatioNumberOfConnectedClientsLabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceInformatioNumberOfConnectedClientsLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DeviceInformatioNumberOfConnectedClientsLabel.Location = new System.Drawing.Point(473, 390);
            this.DeviceInformatioNumberOfConnectedClientsLabel.Name = "DeviceInformatioNumberOfConnectedClientsLabel";
            this.DeviceInformatioNumberOfConnectedClientsLabel.Size = new System.Drawing.Size(189, 31);
            this.DeviceInformatioNumberOfConnectedClientsLabel.TabIndex = 144;
            this.DeviceInformatioNumberOfConnectedClientsLabel.Text = "?";
            this.DeviceInformatioNumberOfConnectedClientsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceInformationLabel7
            // 
            this.DeviceInformationLabel7.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.DeviceInformationLabel7.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceInformationLabel7.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.DeviceInformationLabel7.Location = new System.Drawing.Point(18, 390);
            this.DeviceInformationLabel7.Name = "DeviceInformationLabel7";
            this.DeviceInformationLabel7.Size = new System.Drawing.Size(449, 31);
            this.DeviceInformationLabel7.TabIndex = 143;
            this.DeviceInformationLabel7.Text = "Number of connected clients:";
            this.DeviceInformationLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DeviceInfoTimerToCheckNumerOfConnectedClients
            // 
            this.DeviceInfoTimerToCheckNumerOfConnectedClients.Enabled = true;
            this.DeviceInfoTimerToCheckNumerOfConnectedClients.Interval = 300;
            this.DeviceInfoTimerToCheckNumerOfConnectedClients.Tick += new System.EventHandler(this.DeviceInfoTimerToCheckNumerOfConnectedClients_Tick);
            // 
            // DeviceInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.DeviceInformatioNumberOfConnectedClientsLabel);
            this.Controls.Add(this.DeviceInformationLabel7);
            this.Controls.Add(this.DeviceinformationDummyButton);
            this.Controls.Add(this.DeviceInformationSerialNumberLabel);
            this.Controls.Add(this.DeviceInformationLabel6);
            this.Controls.Add(this.DeviceInformationOSLabel);
            this.Controls.Add(this.DeviceInformationLabel5);
            this.Controls.Add(this.DeviceInformationSoftwareLabel);
            this.Controls.Add(this.DeviceInformationInfoLabel4);
            this.Controls.Add(this.DeviceInformationFWLabel);
            this.Controls.Add(this.DeviceInformationInfoLabel3);
            this.Controls.Add(this.DeviceInformationFPGALabel);
            this.Controls.Add(this.DeviceInformationInfoLabel2);
            this.Controls.Add(this.DeviceInformationIHWLabel);
            this.Controls.Add(this.DeviceInformationHeaderLabel);
            this.Controls.Add(this.DeviceInformationInfoLabel1);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeviceInformation";
            this.Text = "Precision";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
