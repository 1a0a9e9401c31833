namespace QUADELIA
{
    partial class LoadChannelSettings
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.LoadChannelSettingsSlotComboBox = new System.Windows.Forms.ComboBox();
            this.LoadChannelSettingChannelButton1 = new System.Windows.Forms.Button();
            this.LoadChannelSettingChannelButton2 = new System.Windows.Forms.Button();
            this.LoadChannelSettingChannelButton3 = new System.Windows.Forms.Button();
            this.LoadChannelSettingChannelButton4 = new System.Windows.Forms.Button();
            this.LoadChannelSettingChannelButton5 = new System.Windows.Forms.Button();
            this.LoadChannelSettingChannelButton6 = new System.Windows.Forms.Button();
            this.LoadChannelSettingsOverwriteNamesSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.LoadChannelSettingsChooseSlotLabel = new System.Windows.Forms.Label();
            this.LoadChannelSettingsSelectChannelsLabel = new System.Windows.Forms.Label();
            this.LoadChannelSettingsRestoreChannelNamesAlsoLabel = new System.Windows.Forms.Label();
            this.LoadChannelSettingsFullNameLabel = new System.Windows.Forms.Label();
            this.marker1 = new Marker();
            this.SuspendLayout();
            // 
            // LoadChannelSettingsSlotComboBox
            // 
            this.LoadChannelSettingsSlotComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LoadChannelSettingsSlotComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LoadChannelSettingsSlotComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadChannelSettingsSlotComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LoadChannelSettingsSlotComboBox.FormattingEnabled = true;
            this.LoadChannelSettingsSlotComboBox.Items.AddRange(new object[] {
            "  2.5 V,    5.0 mV/V",
            "  2.5 V,  10.0 mV/V",
            "  5.0 V,    2.5 mV/V",
            "  5.0 V,    5.0 mV/V",
            "10.0 V,    2.5 mV/V"});
            this.LoadChannelSettingsSlotComboBox.Location = new System.Drawing.Point(18, 120);
            this.LoadChannelSettingsSlotComboBox.MaxDropDownItems = 7;
            this.LoadChannelSettingsSlotComboBox.Name = "LoadChannelSettingsSlotComboBox";
            this.LoadChannelSettingsSlotComboBox.Size = new System.Drawing.Size(644, 41);
            this.LoadChannelSettingsSlotComboBox.TabIndex = 121;
            this.LoadChannelSettingsSlotComboBox.SelectedIndexChanged += new System.EventHandler(this.LoadChannelSettingsSlotComboBox_SelectedIndexChanged);
            this.LoadChannelSettingsSlotComboBox.Enter += new System.EventHandler(this.Control_Enter);
            this.LoadChannelSettingsSlotComboBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LoadChannelSettingChannelButton1
            // 
            this.LoadChannelSettingChannelButton1.Enabled = false;
            this.LoadChannelSettingChannelButton1.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadChannelSettingChannelButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LoadChannelSettingChannelButton1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LoadChannelSettingChannelButton1.Location = new System.Drawing.Point(170, 271);
            this.LoadChannelSettingChannelButton1.Name = "LoadChannelSettingChannelButton1";
            this.LoadChannelSettingChannelButton1.Size = new System.Drawing.Size(70, 70);
            this.LoadChannelSettingChannelButton1.TabIndex = 130;
            this.LoadChannelSettingChannelButton1.Text = "CH1";
            this.LoadChannelSettingChannelButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LoadChannelSettingChannelButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.LoadChannelSettingChannelButton1.UseCompatibleTextRendering = true;
            this.LoadChannelSettingChannelButton1.UseVisualStyleBackColor = false;
            this.LoadChannelSettingChannelButton1.Visible = false;
            this.LoadChannelSettingChannelButton1.Click += new System.EventHandler(this.LoadChannelSettingChannelButton1_Click);
            this.LoadChannelSettingChannelButton1.Enter += new System.EventHandler(this.Control_Enter);
            this.LoadChannelSettingChannelButton1.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LoadChannelSettingChannelButton2
            // 
            this.LoadChannelSettingChannelButton2.Enabled = false;
            this.LoadChannelSettingChannelButton2.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadChannelSettingChannelButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LoadChannelSettingChannelButton2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LoadChannelSettingChannelButton2.Location = new System.Drawing.Point(255, 271);
            this.LoadChannelSettingChannelButton2.Name = "LoadChannelSettingChannelButton2";
            this.LoadChannelSettingChannelButton2.Size = new System.Drawing.Size(70, 70);
            this.LoadChannelSettingChannelButton2.TabIndex = 131;
            this.LoadChannelSettingChannelButton2.Text = "CH2";
            this.LoadChannelSettingChannelButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LoadChannelSettingChannelButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.LoadChannelSettingChannelButton2.UseCompatibleTextRendering = true;
            this.LoadChannelSettingChannelButton2.UseVisualStyleBackColor = false;
            this.LoadChannelSettingChannelButton2.Visible = false;
            this.LoadChannelSettingChannelButton2.Click += new System.EventHandler(this.LoadChannelSettingChannelButton1_Click);
            this.LoadChannelSettingChannelButton2.Enter += new System.EventHandler(this.Control_Enter);
            this.LoadChannelSettingChannelButton2.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LoadChannelSettingChannelButton3
            // 
            this.LoadChannelSettingChannelButton3.Enabled = false;
            this.LoadChannelSettingChannelButton3.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadChannelSettingChannelButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LoadChannelSettingChannelButton3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LoadChannelSettingChannelButton3.Location = new System.Drawing.Point(340, 271);
            this.LoadChannelSettingChannelButton3.Name = "LoadChannelSettingChannelButton3";
            this.LoadChannelSettingChannelButton3.Size = new System.Drawing.Size(70, 70);
            this.LoadChannelSettingChannelButton3.TabIndex = 132;
            this.LoadChannelSettingChannelButton3.Text = "CH3";
            this.LoadChannelSettingChannelButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LoadChannelSettingChannelButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.LoadChannelSettingChannelButton3.UseCompatibleTextRendering = true;
            this.LoadChannelSettingChannelButton3.UseVisualStyleBackColor = false;
            this.LoadChannelSettingChannelButton3.Visible = false;
            this.LoadChannelSettingChannelButton3.Click += new System.EventHandler(this.LoadChannelSettingChannelButton1_Click);
            this.LoadChannelSettingChannelButton3.Enter += new System.EventHandler(this.Control_Enter);
            this.LoadChannelSettingChannelButton3.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LoadChannelSettingChannelButton4
            // 
            this.LoadChannelSettingChannelButton4.Enabled = false;
            this.LoadChannelSettingChannelButton4.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadChannelSettingChannelButton4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LoadChannelSettingChannelButton4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LoadChannelSettingChannelButton4.Location = new System.Drawing.Point(425, 271);
            this.LoadChannelSettingChannelButton4.Name = "LoadChannelSettingChannelButton4";
            this.LoadChannelSettingChannelButton4.Size = new System.Drawing.Size(70, 70);
            this.LoadChannelSettingChannelButton4.TabIndex = 133;
            this.LoadChannelSettingChannelButton4.Text = "CH4";
            this.LoadChannelSettingChannelButton4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LoadChannelSettingChannelButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.LoadChannelSettingChannelButton4.UseCompatibleTextRendering = true;
            this.LoadChannelSettingChannelButton4.UseVisualStyleBackColor = false;
            this.LoadChannelSettingChannelButton4.Visible = false;
            this.LoadChannelSettingChannelButton4.Click += new System.EventHandler(this.LoadChannelSettingChannelButton1_Click);
            this.LoadChannelSettingChannelButton4.Enter += new System.EventHandler(this.Control_Enter);
            this.LoadChannelSettingChannelButton4.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LoadChannelSettingChannelButton5
            // 
            this.LoadChannelSettingChannelButton5.Enabled = false;
            this.LoadChannelSettingChannelButton5.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadChannelSettingChannelButton5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LoadChannelSettingChannelButton5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LoadChannelSettingChannelButton5.Location = new System.Drawing.Point(510, 271);
            this.LoadChannelSettingChannelButton5.Name = "LoadChannelSettingChannelButton5";
            this.LoadChannelSettingChannelButton5.Size = new System.Drawing.Size(70, 70);
            this.LoadChannelSettingChannelButton5.TabIndex = 134;
            this.LoadChannelSettingChannelButton5.Text = "CH5";
            this.LoadChannelSettingChannelButton5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LoadChannelSettingChannelButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.LoadChannelSettingChannelButton5.UseCompatibleTextRendering = true;
            this.LoadChannelSettingChannelButton5.UseVisualStyleBackColor = false;
            this.LoadChannelSettingChannelButton5.Visible = false;
            this.LoadChannelSettingChannelButton5.Click += new System.EventHandler(this.LoadChannelSettingChannelButton1_Click);
            this.LoadChannelSettingChannelButton5.Enter += new System.EventHandler(this.Control_Enter);
            this.LoadChannelSettingChannelButton5.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LoadChannelSettingChannelButton6
            // 
            this.LoadChannelSettingChannelButton6.Enabled = false;
            this.LoadChannelSettingChannelButton6.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadChannelSettingChannelButton6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LoadChannelSettingChannelButton6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LoadChannelSettingChannelButton6.Location = new System.Drawing.Point(595, 271);
            this.LoadChannelSettingChannelButton6.Name = "LoadChannelSettingChannelButton6";
            this.LoadChannelSettingChannelButton6.Size = new System.Drawing.Size(70, 70);
            this.LoadChannelSettingChannelButton6.TabIndex = 135;
            this.LoadChannelSettingChannelButton6.Text = "CH6";
            this.LoadChannelSettingChannelButton6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LoadChannelSettingChannelButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.LoadChannelSettingChannelButton6.UseCompatibleTextRendering = true;
            this.LoadChannelSettingChannelButton6.UseVisualStyleBackColor = false;
            this.LoadChannelSettingChannelButton6.Visible = false;
            this.LoadChannelSettingChannelButton6.Click += new System.EventHandler(this.LoadChannelSettingChannelButton1_Click);
            this.LoadChannelSettingChannelButton6.Enter += new System.EventHandler(this.Control_Enter);
            this.LoadChannelSettingChannelButton6.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LoadChannelSettingsOverwriteNamesSwitchButton
            // 
            this.LoadChannelSettingsOverwriteNamesSwitchButton.BackgroundStyle.Class = "";
            this.LoadChannelSettingsOverwriteNamesSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LoadChannelSettingsOverwriteNamesSwitchButton.BorderColor = System.Drawing.Color.Transparent;
            this.LoadChannelSettingsOverwriteNamesSwitchButton.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadChannelSettingsOverwriteNamesSwitchButton.Location = new System.Drawing.Point(555, 373);
            this.LoadChannelSettingsOverwriteNamesSwitchButton.Name = "LoadChannelSettingsOverwriteNamesSwitchButton";
            this.LoadChannelSettingsOverwriteNamesSwitchButton.OffBackColor = System.Drawing.SystemColors.Control;
            this.LoadChannelSettingsOverwriteNamesSwitchButton.OffText = "No";
            this.LoadChannelSettingsOverwriteNamesSwitchButton.OffTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LoadChannelSettingsOverwriteNamesSwitchButton.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.LoadChannelSettingsOverwriteNamesSwitchButton.OnText = "Yes";
            this.LoadChannelSettingsOverwriteNamesSwitchButton.OnTextColor = System.Drawing.Color.White;
            this.LoadChannelSettingsOverwriteNamesSwitchButton.Size = new System.Drawing.Size(107, 35);
            this.LoadChannelSettingsOverwriteNamesSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LoadChannelSettingsOverwriteNamesSwitchButton.SwitchWidth = 40;
            this.LoadChannelSettingsOverwriteNamesSwitchButton.TabIndex = 136;
            this.LoadChannelSettingsOverwriteNamesSwitchButton.Enter += new System.EventHandler(this.Control_Enter);
            this.LoadChannelSettingsOverwriteNamesSwitchButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // LoadChannelSettingsChooseSlotLabel
            // 
            this.LoadChannelSettingsChooseSlotLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.LoadChannelSettingsChooseSlotLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadChannelSettingsChooseSlotLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LoadChannelSettingsChooseSlotLabel.Location = new System.Drawing.Point(18, 71);
            this.LoadChannelSettingsChooseSlotLabel.Name = "LoadChannelSettingsChooseSlotLabel";
            this.LoadChannelSettingsChooseSlotLabel.Size = new System.Drawing.Size(644, 42);
            this.LoadChannelSettingsChooseSlotLabel.TabIndex = 128;
            this.LoadChannelSettingsChooseSlotLabel.Text = "Choose parameter set.";
            // 
            // LoadChannelSettingsSelectChannelsLabel
            // 
            this.LoadChannelSettingsSelectChannelsLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.LoadChannelSettingsSelectChannelsLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadChannelSettingsSelectChannelsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LoadChannelSettingsSelectChannelsLabel.Location = new System.Drawing.Point(18, 220);
            this.LoadChannelSettingsSelectChannelsLabel.Name = "LoadChannelSettingsSelectChannelsLabel";
            this.LoadChannelSettingsSelectChannelsLabel.Size = new System.Drawing.Size(644, 43);
            this.LoadChannelSettingsSelectChannelsLabel.TabIndex = 129;
            this.LoadChannelSettingsSelectChannelsLabel.Text = "Select destination channels.";
            // 
            // LoadChannelSettingsRestoreChannelNamesAlsoLabel
            // 
            this.LoadChannelSettingsRestoreChannelNamesAlsoLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.LoadChannelSettingsRestoreChannelNamesAlsoLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadChannelSettingsRestoreChannelNamesAlsoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LoadChannelSettingsRestoreChannelNamesAlsoLabel.Location = new System.Drawing.Point(18, 373);
            this.LoadChannelSettingsRestoreChannelNamesAlsoLabel.Name = "LoadChannelSettingsRestoreChannelNamesAlsoLabel";
            this.LoadChannelSettingsRestoreChannelNamesAlsoLabel.Size = new System.Drawing.Size(519, 35);
            this.LoadChannelSettingsRestoreChannelNamesAlsoLabel.TabIndex = 139;
            this.LoadChannelSettingsRestoreChannelNamesAlsoLabel.Text = "Overwrite destination channel names:";
            this.LoadChannelSettingsRestoreChannelNamesAlsoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LoadChannelSettingsFullNameLabel
            // 
            this.LoadChannelSettingsFullNameLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.LoadChannelSettingsFullNameLabel.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadChannelSettingsFullNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.LoadChannelSettingsFullNameLabel.Location = new System.Drawing.Point(18, 165);
            this.LoadChannelSettingsFullNameLabel.Name = "LoadChannelSettingsFullNameLabel";
            this.LoadChannelSettingsFullNameLabel.Size = new System.Drawing.Size(644, 18);
            this.LoadChannelSettingsFullNameLabel.TabIndex = 140;
            this.LoadChannelSettingsFullNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // LoadChannelSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.LoadChannelSettingsFullNameLabel);
            this.Controls.Add(this.LoadChannelSettingsRestoreChannelNamesAlsoLabel);
            this.Controls.Add(this.LoadChannelSettingsOverwriteNamesSwitchButton);
            this.Controls.Add(this.LoadChannelSettingChannelButton6);
            this.Controls.Add(this.LoadChannelSettingChannelButton5);
            this.Controls.Add(this.LoadChannelSettingChannelButton4);
            this.Controls.Add(this.LoadChannelSettingChannelButton3);
            this.Controls.Add(this.LoadChannelSettingChannelButton2);
            this.Controls.Add(this.LoadChannelSettingChannelButton1);
            this.Controls.Add(this.LoadChannelSettingsSelectChannelsLabel);
            this.Controls.Add(this.LoadChannelSettingsChooseSlotLabel);
            this.Controls.Add(this.LoadChannelSettingsSlotComboBox);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoadChannelSettings";
            this.Text = "Precision";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
        }

        private Marker marker1;
        private System.Windows.Forms.ComboBox LoadChannelSettingsSlotComboBox;
        private System.Windows.Forms.Button LoadChannelSettingChannelButton1;
        private System.Windows.Forms.Button LoadChannelSettingChannelButton2;
        private System.Windows.Forms.Button LoadChannelSettingChannelButton3;
        private System.Windows.Forms.Button LoadChannelSettingChannelButton4;
        private System.Windows.Forms.Button LoadChannelSettingChannelButton5;
        private System.Windows.Forms.Button LoadChannelSettingChannelButton6;
        private DevComponents.DotNetBar.Controls.SwitchButton LoadChannelSettingsOverwriteNamesSwitchButton;
        private System.Windows.Forms.Label LoadChannelSettingsChooseSlotLabel;
        private System.Windows.Forms.Label LoadChannelSettingsSelectChannelsLabel;
        private System.Windows.Forms.Label LoadChannelSettingsRestoreChannelNamesAlsoLabel;
        private System.Windows.Forms.Label LoadChannelSettingsFullNameLabel;
    }
}
