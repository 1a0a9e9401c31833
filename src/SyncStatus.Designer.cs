namespace QUADELIA
{
    partial class SyncStatus
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SyncStatusHeaderLabel = new System.Windows.Forms.Label();
            this.DeviceinformationDummyButton = new System.Windows.Forms.Button();
            this.SyncStatusTimer = new System.Windows.Forms.Timer(this.components);
            this.SyncStatusSlaveConnectorLabel = new System.Windows.Forms.Label();
            this.SyncStatusMasterConnectorLabel = new System.Windows.Forms.Label();
            this.SyncStatusSlaveConnectorInfoLabel = new System.Windows.Forms.Label();
            this.SyncStatusMasterConnectorInfoLabel = new System.Windows.Forms.Label();
            this.SyncStatusStepsUntilSynchronizedLabel = new System.Windows.Forms.Label();
            this.SyncStatusStepsUntilSynchronizedInfoLabel = new System.Windows.Forms.Label();
            this.marker1 = new QUADELIA.Marker();
            this.SuspendLayout();
            // 
            // SyncStatusHeaderLabel
            // 
            this.SyncStatusHeaderLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SyncStatusHeaderLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SyncStatusHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SyncStatusHeaderLabel.Location = new System.Drawing.Point(18, 82);
            this.SyncStatusHeaderLabel.Name = "SyncStatusHeaderLabel";
            this.SyncStatusHeaderLabel.Size = new System.Drawing.Size(644, 36);
            this.SyncStatusHeaderLabel.TabIndex = 129;
            this.SyncStatusHeaderLabel.Text = "Check synchronisation status.";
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
            // SyncStatusTimer
            // 
            this.SyncStatusTimer.Enabled = true;
            this.SyncStatusTimer.Tick += new System.EventHandler(this.SyncStatusTimer_Tick);
            // 
            // SyncStatusSlaveConnectorLabel
            // 
            this.SyncStatusSlaveConnectorLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SyncStatusSlaveConnectorLabel.Font = new System.Drawing.Font("Roboto", 15.75F);
            this.SyncStatusSlaveConnectorLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SyncStatusSlaveConnectorLabel.Location = new System.Drawing.Point(18, 158);
            this.SyncStatusSlaveConnectorLabel.Name = "SyncStatusSlaveConnectorLabel";
            this.SyncStatusSlaveConnectorLabel.Size = new System.Drawing.Size(224, 36);
            this.SyncStatusSlaveConnectorLabel.TabIndex = 143;
            this.SyncStatusSlaveConnectorLabel.Text = "Slave connector:";
            this.SyncStatusSlaveConnectorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SyncStatusMasterConnectorLabel
            // 
            this.SyncStatusMasterConnectorLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SyncStatusMasterConnectorLabel.Font = new System.Drawing.Font("Roboto", 15.75F);
            this.SyncStatusMasterConnectorLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SyncStatusMasterConnectorLabel.Location = new System.Drawing.Point(18, 232);
            this.SyncStatusMasterConnectorLabel.Name = "SyncStatusMasterConnectorLabel";
            this.SyncStatusMasterConnectorLabel.Size = new System.Drawing.Size(224, 36);
            this.SyncStatusMasterConnectorLabel.TabIndex = 144;
            this.SyncStatusMasterConnectorLabel.Text = "Master connector:";
            this.SyncStatusMasterConnectorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SyncStatusSlaveConnectorInfoLabel
            // 
            this.SyncStatusSlaveConnectorInfoLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SyncStatusSlaveConnectorInfoLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SyncStatusSlaveConnectorInfoLabel.Font = new System.Drawing.Font("Roboto", 15.75F);
            this.SyncStatusSlaveConnectorInfoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SyncStatusSlaveConnectorInfoLabel.Location = new System.Drawing.Point(248, 158);
            this.SyncStatusSlaveConnectorInfoLabel.Name = "SyncStatusSlaveConnectorInfoLabel";
            this.SyncStatusSlaveConnectorInfoLabel.Size = new System.Drawing.Size(414, 36);
            this.SyncStatusSlaveConnectorInfoLabel.TabIndex = 145;
            this.SyncStatusSlaveConnectorInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SyncStatusMasterConnectorInfoLabel
            // 
            this.SyncStatusMasterConnectorInfoLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SyncStatusMasterConnectorInfoLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SyncStatusMasterConnectorInfoLabel.Font = new System.Drawing.Font("Roboto", 15.75F);
            this.SyncStatusMasterConnectorInfoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SyncStatusMasterConnectorInfoLabel.Location = new System.Drawing.Point(248, 232);
            this.SyncStatusMasterConnectorInfoLabel.Name = "SyncStatusMasterConnectorInfoLabel";
            this.SyncStatusMasterConnectorInfoLabel.Size = new System.Drawing.Size(414, 36);
            this.SyncStatusMasterConnectorInfoLabel.TabIndex = 146;
            this.SyncStatusMasterConnectorInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SyncStatusStepsUntilSynchronizedLabel
            // 
            this.SyncStatusStepsUntilSynchronizedLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SyncStatusStepsUntilSynchronizedLabel.Font = new System.Drawing.Font("Roboto", 15.75F);
            this.SyncStatusStepsUntilSynchronizedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SyncStatusStepsUntilSynchronizedLabel.Location = new System.Drawing.Point(18, 281);
            this.SyncStatusStepsUntilSynchronizedLabel.Name = "SyncStatusStepsUntilSynchronizedLabel";
            this.SyncStatusStepsUntilSynchronizedLabel.Size = new System.Drawing.Size(487, 36);
            this.SyncStatusStepsUntilSynchronizedLabel.TabIndex = 147;
            this.SyncStatusStepsUntilSynchronizedLabel.Text = "Steps until 100% synchronized:";
            this.SyncStatusStepsUntilSynchronizedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SyncStatusStepsUntilSynchronizedLabel.Visible = false;
            // 
            // SyncStatusStepsUntilSynchronizedInfoLabel
            // 
            this.SyncStatusStepsUntilSynchronizedInfoLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SyncStatusStepsUntilSynchronizedInfoLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SyncStatusStepsUntilSynchronizedInfoLabel.Font = new System.Drawing.Font("Roboto", 15.75F);
            this.SyncStatusStepsUntilSynchronizedInfoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SyncStatusStepsUntilSynchronizedInfoLabel.Location = new System.Drawing.Point(511, 281);
            this.SyncStatusStepsUntilSynchronizedInfoLabel.Name = "SyncStatusStepsUntilSynchronizedInfoLabel";
            this.SyncStatusStepsUntilSynchronizedInfoLabel.Size = new System.Drawing.Size(151, 36);
            this.SyncStatusStepsUntilSynchronizedInfoLabel.TabIndex = 148;
            this.SyncStatusStepsUntilSynchronizedInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SyncStatusStepsUntilSynchronizedInfoLabel.Visible = false;
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.marker1.Location = new System.Drawing.Point(591, 444);
            this.marker1.MarkerSize = 1;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(68, 69);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 0;
            // 
            // SyncStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.SyncStatusStepsUntilSynchronizedInfoLabel);
            this.Controls.Add(this.SyncStatusStepsUntilSynchronizedLabel);
            this.Controls.Add(this.SyncStatusMasterConnectorInfoLabel);
            this.Controls.Add(this.SyncStatusSlaveConnectorInfoLabel);
            this.Controls.Add(this.SyncStatusMasterConnectorLabel);
            this.Controls.Add(this.SyncStatusSlaveConnectorLabel);
            this.Controls.Add(this.DeviceinformationDummyButton);
            this.Controls.Add(this.SyncStatusHeaderLabel);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SyncStatus";
            this.Text = "Precision";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private Marker marker1;
        private System.Windows.Forms.Label SyncStatusHeaderLabel;
        private System.Windows.Forms.Button DeviceinformationDummyButton;
        private System.Windows.Forms.Timer SyncStatusTimer;
        private System.Windows.Forms.Label SyncStatusSlaveConnectorLabel;
        private System.Windows.Forms.Label SyncStatusMasterConnectorLabel;
        private System.Windows.Forms.Label SyncStatusSlaveConnectorInfoLabel;
        private System.Windows.Forms.Label SyncStatusMasterConnectorInfoLabel;
        private System.Windows.Forms.Label SyncStatusStepsUntilSynchronizedLabel;
        private System.Windows.Forms.Label SyncStatusStepsUntilSynchronizedInfoLabel;
    }
}
