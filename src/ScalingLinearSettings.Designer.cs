namespace QUADELIA
{
    partial class ScalingLinearSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.ScalingLinearSettingsChannelLabel = new System.Windows.Forms.Label();
            this.ScalingLinearSettingsChannelComboBox = new System.Windows.Forms.ComboBox();
            this.ScalingLinearSettingsUpButton = new System.Windows.Forms.Button();
            this.ScalingLinearSettingsX3NUM_ONLYTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ScalingLinearSettingsPoints3Label = new System.Windows.Forms.Label();
            this.ScalingLinearSettingsUnitComboBox = new System.Windows.Forms.ComboBox();
            this.ScalingLinearSettingsMeasure1Button = new System.Windows.Forms.Button();
            this.ScalingLinearSettingsMeasure2Button = new System.Windows.Forms.Button();
            this.ScalingLinearSettingsMeasure3Button = new System.Windows.Forms.Button();
            this.ScalingLinearSettingsPointsLabel = new System.Windows.Forms.Label();
            this.ScalingLinearSettingsPoints1Label = new System.Windows.Forms.Label();
            this.ScalingLinearSettingsPoints2Label = new System.Windows.Forms.Label();
            this.ScalingLinearSettingsmVPVLabel = new System.Windows.Forms.Label();
            this.ScalingLinearSettingsX1NUM_ONLYTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ScalingLinearSettingsY1NUM_ONLYTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ScalingLinearSettingsX2NUM_ONLYTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ScalingLinearSettingsY2NUM_ONLYTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ScalingLinearSettingsY3NUM_ONLYTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ScalingLinearSettingsDownButton = new System.Windows.Forms.Button();
            this.ScalingLinearSettingsDeleteTableButton = new System.Windows.Forms.Button();
            this.ScalingLinearSettingsDelete1Button = new System.Windows.Forms.Button();
            this.ScalingLinearSettingsDelete2Button = new System.Windows.Forms.Button();
            this.ScalingLinearSettingsDelete3Button = new System.Windows.Forms.Button();
            this.ScalingLinearSettingsDummyText = new System.Windows.Forms.MaskedTextBox();
            this.marker1 = new QUADELIA.Marker();
            this.SuspendLayout();
            // 
            // ScalingLinearSettingsChannelLabel
            // 
            this.ScalingLinearSettingsChannelLabel.BackColor = System.Drawing.Color.Transparent;
            this.ScalingLinearSettingsChannelLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsChannelLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsChannelLabel.Location = new System.Drawing.Point(0, 81);
            this.ScalingLinearSettingsChannelLabel.Name = "ScalingLinearSettingsChannelLabel";
            this.ScalingLinearSettingsChannelLabel.Size = new System.Drawing.Size(152, 40);
            this.ScalingLinearSettingsChannelLabel.TabIndex = 118;
            this.ScalingLinearSettingsChannelLabel.Text = "Channel:";
            this.ScalingLinearSettingsChannelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ScalingLinearSettingsChannelComboBox
            // 
            this.ScalingLinearSettingsChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ScalingLinearSettingsChannelComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ScalingLinearSettingsChannelComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsChannelComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsChannelComboBox.FormattingEnabled = true;
            this.ScalingLinearSettingsChannelComboBox.Items.AddRange(new object[] {
            "  2.5 V,    5.0 mV/V",
            "  2.5 V,  10.0 mV/V",
            "  5.0 V,    2.5 mV/V",
            "  5.0 V,    5.0 mV/V",
            "10.0 V,    2.5 mV/V"});
            this.ScalingLinearSettingsChannelComboBox.Location = new System.Drawing.Point(166, 81);
            this.ScalingLinearSettingsChannelComboBox.Name = "ScalingLinearSettingsChannelComboBox";
            this.ScalingLinearSettingsChannelComboBox.Size = new System.Drawing.Size(505, 41);
            this.ScalingLinearSettingsChannelComboBox.TabIndex = 119;
            this.ScalingLinearSettingsChannelComboBox.SelectedIndexChanged += new System.EventHandler(this.ScalingLinearSettingsChannelComboBox_SelectedIndexChanged);
            this.ScalingLinearSettingsChannelComboBox.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsChannelComboBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // ScalingLinearSettingsUpButton
            // 
            this.ScalingLinearSettingsUpButton.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsUpButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsUpButton.Image = global::QUADELIA.Properties.Resources.up;
            this.ScalingLinearSettingsUpButton.Location = new System.Drawing.Point(11, 152);
            this.ScalingLinearSettingsUpButton.Name = "ScalingLinearSettingsUpButton";
            this.ScalingLinearSettingsUpButton.Size = new System.Drawing.Size(660, 38);
            this.ScalingLinearSettingsUpButton.TabIndex = 120;
            this.ScalingLinearSettingsUpButton.UseCompatibleTextRendering = true;
            this.ScalingLinearSettingsUpButton.UseVisualStyleBackColor = false;
            this.ScalingLinearSettingsUpButton.Click += new System.EventHandler(this.ScalingLinearSettingsUpButton_Click);
            this.ScalingLinearSettingsUpButton.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsUpButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // ScalingLinearSettingsX3NUM_ONLYTextBox
            // 
            this.ScalingLinearSettingsX3NUM_ONLYTextBox.Enabled = false;
            this.ScalingLinearSettingsX3NUM_ONLYTextBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsX3NUM_ONLYTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsX3NUM_ONLYTextBox.Location = new System.Drawing.Point(273, 334);
            this.ScalingLinearSettingsX3NUM_ONLYTextBox.Name = "ScalingLinearSettingsX3NUM_ONLYTextBox";
            this.ScalingLinearSettingsX3NUM_ONLYTextBox.Size = new System.Drawing.Size(214, 40);
            this.ScalingLinearSettingsX3NUM_ONLYTextBox.TabIndex = 134;
            this.ScalingLinearSettingsX3NUM_ONLYTextBox.Tag = "Value in mV/V";
            this.ScalingLinearSettingsX3NUM_ONLYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ScalingLinearSettingsX3NUM_ONLYTextBox.TextChanged += new System.EventHandler(this.ScalingLinearSettingsAnyTextBox_TextChanged);
            this.ScalingLinearSettingsX3NUM_ONLYTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsX3NUM_ONLYTextBox.Leave += new System.EventHandler(this.OnMVValueTextBoxLeaveEventHandler);
            this.ScalingLinearSettingsX3NUM_ONLYTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.ScalingLinearSettingsX3NUM_ONLYTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsX3NUM_ONLYTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // ScalingLinearSettingsPoints3Label
            // 
            this.ScalingLinearSettingsPoints3Label.BackColor = System.Drawing.Color.Transparent;
            this.ScalingLinearSettingsPoints3Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsPoints3Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsPoints3Label.Location = new System.Drawing.Point(9, 334);
            this.ScalingLinearSettingsPoints3Label.Name = "ScalingLinearSettingsPoints3Label";
            this.ScalingLinearSettingsPoints3Label.Size = new System.Drawing.Size(61, 40);
            this.ScalingLinearSettingsPoints3Label.TabIndex = 127;
            this.ScalingLinearSettingsPoints3Label.Text = "3";
            this.ScalingLinearSettingsPoints3Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ScalingLinearSettingsUnitComboBox
            // 
            this.ScalingLinearSettingsUnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ScalingLinearSettingsUnitComboBox.Enabled = false;
            this.ScalingLinearSettingsUnitComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ScalingLinearSettingsUnitComboBox.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsUnitComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsUnitComboBox.FormattingEnabled = true;
            this.ScalingLinearSettingsUnitComboBox.IntegralHeight = false;
            this.ScalingLinearSettingsUnitComboBox.Items.AddRange(new object[] {
            "PPM",
            "V",
            "cm",
            "m",
            "km"});
            this.ScalingLinearSettingsUnitComboBox.Location = new System.Drawing.Point(74, 198);
            this.ScalingLinearSettingsUnitComboBox.MaxDropDownItems = 7;
            this.ScalingLinearSettingsUnitComboBox.Name = "ScalingLinearSettingsUnitComboBox";
            this.ScalingLinearSettingsUnitComboBox.Size = new System.Drawing.Size(188, 37);
            this.ScalingLinearSettingsUnitComboBox.TabIndex = 120;
            this.ScalingLinearSettingsUnitComboBox.SelectionChangeCommitted += new System.EventHandler(this.ScalingLinearSettingsUnitComboBox_SelectedIndexChanged);
            this.ScalingLinearSettingsUnitComboBox.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsUnitComboBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // ScalingLinearSettingsMeasure1Button
            // 
            this.ScalingLinearSettingsMeasure1Button.Enabled = false;
            this.ScalingLinearSettingsMeasure1Button.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsMeasure1Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsMeasure1Button.Image = global::QUADELIA.Properties.Resources.measure_32px;
            this.ScalingLinearSettingsMeasure1Button.Location = new System.Drawing.Point(498, 243);
            this.ScalingLinearSettingsMeasure1Button.Name = "ScalingLinearSettingsMeasure1Button";
            this.ScalingLinearSettingsMeasure1Button.Size = new System.Drawing.Size(80, 37);
            this.ScalingLinearSettingsMeasure1Button.TabIndex = 121;
            this.ScalingLinearSettingsMeasure1Button.Tag = "0";
            this.ScalingLinearSettingsMeasure1Button.UseCompatibleTextRendering = true;
            this.ScalingLinearSettingsMeasure1Button.UseVisualStyleBackColor = false;
            this.ScalingLinearSettingsMeasure1Button.Click += new System.EventHandler(this.Measure_Click);
            this.ScalingLinearSettingsMeasure1Button.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsMeasure1Button.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // ScalingLinearSettingsMeasure2Button
            // 
            this.ScalingLinearSettingsMeasure2Button.Enabled = false;
            this.ScalingLinearSettingsMeasure2Button.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsMeasure2Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsMeasure2Button.Image = global::QUADELIA.Properties.Resources.measure_32px;
            this.ScalingLinearSettingsMeasure2Button.Location = new System.Drawing.Point(498, 288);
            this.ScalingLinearSettingsMeasure2Button.Name = "ScalingLinearSettingsMeasure2Button";
            this.ScalingLinearSettingsMeasure2Button.Size = new System.Drawing.Size(80, 38);
            this.ScalingLinearSettingsMeasure2Button.TabIndex = 122;
            this.ScalingLinearSettingsMeasure2Button.Tag = "1";
            this.ScalingLinearSettingsMeasure2Button.UseCompatibleTextRendering = true;
            this.ScalingLinearSettingsMeasure2Button.UseVisualStyleBackColor = false;
            this.ScalingLinearSettingsMeasure2Button.Click += new System.EventHandler(this.Measure_Click);
            this.ScalingLinearSettingsMeasure2Button.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsMeasure2Button.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // ScalingLinearSettingsMeasure3Button
            // 
            this.ScalingLinearSettingsMeasure3Button.Enabled = false;
            this.ScalingLinearSettingsMeasure3Button.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsMeasure3Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsMeasure3Button.Image = global::QUADELIA.Properties.Resources.measure_32px;
            this.ScalingLinearSettingsMeasure3Button.Location = new System.Drawing.Point(498, 335);
            this.ScalingLinearSettingsMeasure3Button.Name = "ScalingLinearSettingsMeasure3Button";
            this.ScalingLinearSettingsMeasure3Button.Size = new System.Drawing.Size(80, 37);
            this.ScalingLinearSettingsMeasure3Button.TabIndex = 123;
            this.ScalingLinearSettingsMeasure3Button.Tag = "2";
            this.ScalingLinearSettingsMeasure3Button.UseCompatibleTextRendering = true;
            this.ScalingLinearSettingsMeasure3Button.UseVisualStyleBackColor = false;
            this.ScalingLinearSettingsMeasure3Button.Click += new System.EventHandler(this.Measure_Click);
            this.ScalingLinearSettingsMeasure3Button.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsMeasure3Button.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // ScalingLinearSettingsPointsLabel
            // 
            this.ScalingLinearSettingsPointsLabel.BackColor = System.Drawing.Color.Transparent;
            this.ScalingLinearSettingsPointsLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsPointsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsPointsLabel.Location = new System.Drawing.Point(18, 195);
            this.ScalingLinearSettingsPointsLabel.Name = "ScalingLinearSettingsPointsLabel";
            this.ScalingLinearSettingsPointsLabel.Size = new System.Drawing.Size(44, 40);
            this.ScalingLinearSettingsPointsLabel.TabIndex = 124;
            this.ScalingLinearSettingsPointsLabel.Text = "#";
            this.ScalingLinearSettingsPointsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ScalingLinearSettingsPoints1Label
            // 
            this.ScalingLinearSettingsPoints1Label.BackColor = System.Drawing.Color.Transparent;
            this.ScalingLinearSettingsPoints1Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsPoints1Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsPoints1Label.Location = new System.Drawing.Point(9, 240);
            this.ScalingLinearSettingsPoints1Label.Name = "ScalingLinearSettingsPoints1Label";
            this.ScalingLinearSettingsPoints1Label.Size = new System.Drawing.Size(61, 40);
            this.ScalingLinearSettingsPoints1Label.TabIndex = 125;
            this.ScalingLinearSettingsPoints1Label.Text = "1";
            this.ScalingLinearSettingsPoints1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ScalingLinearSettingsPoints2Label
            // 
            this.ScalingLinearSettingsPoints2Label.BackColor = System.Drawing.Color.Transparent;
            this.ScalingLinearSettingsPoints2Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsPoints2Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsPoints2Label.Location = new System.Drawing.Point(9, 287);
            this.ScalingLinearSettingsPoints2Label.Name = "ScalingLinearSettingsPoints2Label";
            this.ScalingLinearSettingsPoints2Label.Size = new System.Drawing.Size(60, 40);
            this.ScalingLinearSettingsPoints2Label.TabIndex = 126;
            this.ScalingLinearSettingsPoints2Label.Text = "2";
            this.ScalingLinearSettingsPoints2Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ScalingLinearSettingsmVPVLabel
            // 
            this.ScalingLinearSettingsmVPVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ScalingLinearSettingsmVPVLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsmVPVLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsmVPVLabel.Location = new System.Drawing.Point(277, 197);
            this.ScalingLinearSettingsmVPVLabel.Name = "ScalingLinearSettingsmVPVLabel";
            this.ScalingLinearSettingsmVPVLabel.Size = new System.Drawing.Size(210, 38);
            this.ScalingLinearSettingsmVPVLabel.TabIndex = 128;
            this.ScalingLinearSettingsmVPVLabel.Text = "mV/V";
            this.ScalingLinearSettingsmVPVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ScalingLinearSettingsX1NUM_ONLYTextBox
            // 
            this.ScalingLinearSettingsX1NUM_ONLYTextBox.Enabled = false;
            this.ScalingLinearSettingsX1NUM_ONLYTextBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsX1NUM_ONLYTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsX1NUM_ONLYTextBox.Location = new System.Drawing.Point(273, 242);
            this.ScalingLinearSettingsX1NUM_ONLYTextBox.Name = "ScalingLinearSettingsX1NUM_ONLYTextBox";
            this.ScalingLinearSettingsX1NUM_ONLYTextBox.Size = new System.Drawing.Size(214, 40);
            this.ScalingLinearSettingsX1NUM_ONLYTextBox.TabIndex = 129;
            this.ScalingLinearSettingsX1NUM_ONLYTextBox.Tag = "Value in mV/V";
            this.ScalingLinearSettingsX1NUM_ONLYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ScalingLinearSettingsX1NUM_ONLYTextBox.TextChanged += new System.EventHandler(this.ScalingLinearSettingsAnyTextBox_TextChanged);
            this.ScalingLinearSettingsX1NUM_ONLYTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsX1NUM_ONLYTextBox.Leave += new System.EventHandler(this.OnMVValueTextBoxLeaveEventHandler);
            this.ScalingLinearSettingsX1NUM_ONLYTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.ScalingLinearSettingsX1NUM_ONLYTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsX1NUM_ONLYTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // ScalingLinearSettingsY1NUM_ONLYTextBox
            // 
            this.ScalingLinearSettingsY1NUM_ONLYTextBox.Enabled = false;
            this.ScalingLinearSettingsY1NUM_ONLYTextBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsY1NUM_ONLYTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsY1NUM_ONLYTextBox.Location = new System.Drawing.Point(74, 242);
            this.ScalingLinearSettingsY1NUM_ONLYTextBox.Name = "ScalingLinearSettingsY1NUM_ONLYTextBox";
            this.ScalingLinearSettingsY1NUM_ONLYTextBox.Size = new System.Drawing.Size(188, 40);
            this.ScalingLinearSettingsY1NUM_ONLYTextBox.TabIndex = 130;
            this.ScalingLinearSettingsY1NUM_ONLYTextBox.Tag = "Value in scaled unit";
            this.ScalingLinearSettingsY1NUM_ONLYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ScalingLinearSettingsY1NUM_ONLYTextBox.TextChanged += new System.EventHandler(this.ScalingLinearSettingsAnyTextBox_TextChanged);
            this.ScalingLinearSettingsY1NUM_ONLYTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsY1NUM_ONLYTextBox.Leave += new System.EventHandler(this.OnUserUnitValueTextBoxLeaveEventHandler);
            this.ScalingLinearSettingsY1NUM_ONLYTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.ScalingLinearSettingsY1NUM_ONLYTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsY1NUM_ONLYTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // ScalingLinearSettingsX2NUM_ONLYTextBox
            // 
            this.ScalingLinearSettingsX2NUM_ONLYTextBox.Enabled = false;
            this.ScalingLinearSettingsX2NUM_ONLYTextBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsX2NUM_ONLYTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsX2NUM_ONLYTextBox.Location = new System.Drawing.Point(273, 287);
            this.ScalingLinearSettingsX2NUM_ONLYTextBox.Name = "ScalingLinearSettingsX2NUM_ONLYTextBox";
            this.ScalingLinearSettingsX2NUM_ONLYTextBox.Size = new System.Drawing.Size(214, 40);
            this.ScalingLinearSettingsX2NUM_ONLYTextBox.TabIndex = 131;
            this.ScalingLinearSettingsX2NUM_ONLYTextBox.Tag = "Value in mV/V";
            this.ScalingLinearSettingsX2NUM_ONLYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ScalingLinearSettingsX2NUM_ONLYTextBox.TextChanged += new System.EventHandler(this.ScalingLinearSettingsAnyTextBox_TextChanged);
            this.ScalingLinearSettingsX2NUM_ONLYTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsX2NUM_ONLYTextBox.Leave += new System.EventHandler(this.OnMVValueTextBoxLeaveEventHandler);
            this.ScalingLinearSettingsX2NUM_ONLYTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.ScalingLinearSettingsX2NUM_ONLYTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsX2NUM_ONLYTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // ScalingLinearSettingsY2NUM_ONLYTextBox
            // 
            this.ScalingLinearSettingsY2NUM_ONLYTextBox.Enabled = false;
            this.ScalingLinearSettingsY2NUM_ONLYTextBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsY2NUM_ONLYTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsY2NUM_ONLYTextBox.Location = new System.Drawing.Point(74, 288);
            this.ScalingLinearSettingsY2NUM_ONLYTextBox.Name = "ScalingLinearSettingsY2NUM_ONLYTextBox";
            this.ScalingLinearSettingsY2NUM_ONLYTextBox.Size = new System.Drawing.Size(188, 40);
            this.ScalingLinearSettingsY2NUM_ONLYTextBox.TabIndex = 132;
            this.ScalingLinearSettingsY2NUM_ONLYTextBox.Tag = "Value in scaled unit";
            this.ScalingLinearSettingsY2NUM_ONLYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ScalingLinearSettingsY2NUM_ONLYTextBox.TextChanged += new System.EventHandler(this.ScalingLinearSettingsAnyTextBox_TextChanged);
            this.ScalingLinearSettingsY2NUM_ONLYTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsY2NUM_ONLYTextBox.Leave += new System.EventHandler(this.OnUserUnitValueTextBoxLeaveEventHandler);
            this.ScalingLinearSettingsY2NUM_ONLYTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.ScalingLinearSettingsY2NUM_ONLYTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsY2NUM_ONLYTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // ScalingLinearSettingsY3NUM_ONLYTextBox
            // 
            this.ScalingLinearSettingsY3NUM_ONLYTextBox.Enabled = false;
            this.ScalingLinearSettingsY3NUM_ONLYTextBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsY3NUM_ONLYTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsY3NUM_ONLYTextBox.Location = new System.Drawing.Point(74, 334);
            this.ScalingLinearSettingsY3NUM_ONLYTextBox.Name = "ScalingLinearSettingsY3NUM_ONLYTextBox";
            this.ScalingLinearSettingsY3NUM_ONLYTextBox.Size = new System.Drawing.Size(188, 40);
            this.ScalingLinearSettingsY3NUM_ONLYTextBox.TabIndex = 133;
            this.ScalingLinearSettingsY3NUM_ONLYTextBox.Tag = "Value in scaled unit";
            this.ScalingLinearSettingsY3NUM_ONLYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ScalingLinearSettingsY3NUM_ONLYTextBox.TextChanged += new System.EventHandler(this.ScalingLinearSettingsAnyTextBox_TextChanged);
            this.ScalingLinearSettingsY3NUM_ONLYTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsY3NUM_ONLYTextBox.Leave += new System.EventHandler(this.OnUserUnitValueTextBoxLeaveEventHandler);
            this.ScalingLinearSettingsY3NUM_ONLYTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.ScalingLinearSettingsY3NUM_ONLYTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsY3NUM_ONLYTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // ScalingLinearSettingsDownButton
            // 
            this.ScalingLinearSettingsDownButton.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsDownButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsDownButton.Image = global::QUADELIA.Properties.Resources.down;
            this.ScalingLinearSettingsDownButton.Location = new System.Drawing.Point(11, 381);
            this.ScalingLinearSettingsDownButton.Name = "ScalingLinearSettingsDownButton";
            this.ScalingLinearSettingsDownButton.Size = new System.Drawing.Size(660, 38);
            this.ScalingLinearSettingsDownButton.TabIndex = 122;
            this.ScalingLinearSettingsDownButton.UseCompatibleTextRendering = true;
            this.ScalingLinearSettingsDownButton.UseVisualStyleBackColor = false;
            this.ScalingLinearSettingsDownButton.Click += new System.EventHandler(this.ScalingLinearSettingsDownButton_Click);
            this.ScalingLinearSettingsDownButton.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsDownButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // ScalingLinearSettingsDeleteTableButton
            // 
            this.ScalingLinearSettingsDeleteTableButton.Enabled = false;
            this.ScalingLinearSettingsDeleteTableButton.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsDeleteTableButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsDeleteTableButton.Image = global::QUADELIA.Properties.Resources.DeleteV1_32px;
            this.ScalingLinearSettingsDeleteTableButton.Location = new System.Drawing.Point(498, 196);
            this.ScalingLinearSettingsDeleteTableButton.Name = "ScalingLinearSettingsDeleteTableButton";
            this.ScalingLinearSettingsDeleteTableButton.Size = new System.Drawing.Size(167, 38);
            this.ScalingLinearSettingsDeleteTableButton.TabIndex = 135;
            this.ScalingLinearSettingsDeleteTableButton.Tag = "0";
            this.ScalingLinearSettingsDeleteTableButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ScalingLinearSettingsDeleteTableButton.UseCompatibleTextRendering = true;
            this.ScalingLinearSettingsDeleteTableButton.UseVisualStyleBackColor = false;
            this.ScalingLinearSettingsDeleteTableButton.Click += new System.EventHandler(this.ScalingLinearSettingsDeleteTableButton_Click);
            this.ScalingLinearSettingsDeleteTableButton.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsDeleteTableButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // ScalingLinearSettingsDelete1Button
            // 
            this.ScalingLinearSettingsDelete1Button.Enabled = false;
            this.ScalingLinearSettingsDelete1Button.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsDelete1Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsDelete1Button.Image = global::QUADELIA.Properties.Resources.DeleteV1_32px;
            this.ScalingLinearSettingsDelete1Button.Location = new System.Drawing.Point(584, 243);
            this.ScalingLinearSettingsDelete1Button.Name = "ScalingLinearSettingsDelete1Button";
            this.ScalingLinearSettingsDelete1Button.Size = new System.Drawing.Size(80, 37);
            this.ScalingLinearSettingsDelete1Button.TabIndex = 136;
            this.ScalingLinearSettingsDelete1Button.Tag = "0";
            this.ScalingLinearSettingsDelete1Button.UseCompatibleTextRendering = true;
            this.ScalingLinearSettingsDelete1Button.UseVisualStyleBackColor = false;
            this.ScalingLinearSettingsDelete1Button.Click += new System.EventHandler(this.Delete_Row_Click);
            this.ScalingLinearSettingsDelete1Button.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsDelete1Button.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // ScalingLinearSettingsDelete2Button
            // 
            this.ScalingLinearSettingsDelete2Button.Enabled = false;
            this.ScalingLinearSettingsDelete2Button.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsDelete2Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsDelete2Button.Image = global::QUADELIA.Properties.Resources.DeleteV1_32px;
            this.ScalingLinearSettingsDelete2Button.Location = new System.Drawing.Point(584, 288);
            this.ScalingLinearSettingsDelete2Button.Name = "ScalingLinearSettingsDelete2Button";
            this.ScalingLinearSettingsDelete2Button.Size = new System.Drawing.Size(80, 37);
            this.ScalingLinearSettingsDelete2Button.TabIndex = 137;
            this.ScalingLinearSettingsDelete2Button.Tag = "1";
            this.ScalingLinearSettingsDelete2Button.UseCompatibleTextRendering = true;
            this.ScalingLinearSettingsDelete2Button.UseVisualStyleBackColor = false;
            this.ScalingLinearSettingsDelete2Button.Click += new System.EventHandler(this.Delete_Row_Click);
            this.ScalingLinearSettingsDelete2Button.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsDelete2Button.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // ScalingLinearSettingsDelete3Button
            // 
            this.ScalingLinearSettingsDelete3Button.Enabled = false;
            this.ScalingLinearSettingsDelete3Button.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsDelete3Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsDelete3Button.Image = global::QUADELIA.Properties.Resources.DeleteV1_32px;
            this.ScalingLinearSettingsDelete3Button.Location = new System.Drawing.Point(584, 335);
            this.ScalingLinearSettingsDelete3Button.Name = "ScalingLinearSettingsDelete3Button";
            this.ScalingLinearSettingsDelete3Button.Size = new System.Drawing.Size(80, 37);
            this.ScalingLinearSettingsDelete3Button.TabIndex = 138;
            this.ScalingLinearSettingsDelete3Button.Tag = "2";
            this.ScalingLinearSettingsDelete3Button.UseCompatibleTextRendering = true;
            this.ScalingLinearSettingsDelete3Button.UseVisualStyleBackColor = false;
            this.ScalingLinearSettingsDelete3Button.Click += new System.EventHandler(this.Delete_Row_Click);
            this.ScalingLinearSettingsDelete3Button.Enter += new System.EventHandler(this.Control_Enter);
            this.ScalingLinearSettingsDelete3Button.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // ScalingLinearSettingsDummyText
            // 
            this.ScalingLinearSettingsDummyText.Enabled = false;
            this.ScalingLinearSettingsDummyText.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScalingLinearSettingsDummyText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.ScalingLinearSettingsDummyText.Location = new System.Drawing.Point(273, 12);
            this.ScalingLinearSettingsDummyText.Name = "ScalingLinearSettingsDummyText";
            this.ScalingLinearSettingsDummyText.Size = new System.Drawing.Size(214, 40);
            this.ScalingLinearSettingsDummyText.TabIndex = 139;
            this.ScalingLinearSettingsDummyText.Tag = "Please enter an user defined unit:";
            this.ScalingLinearSettingsDummyText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ScalingLinearSettingsDummyText.Visible = false;
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.marker1.Location = new System.Drawing.Point(580, 483);
            this.marker1.MarkerSize = 1;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(127, 48);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 123;
            // 
            // ScalingLinearSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.ScalingLinearSettingsDummyText);
            this.Controls.Add(this.ScalingLinearSettingsDelete3Button);
            this.Controls.Add(this.ScalingLinearSettingsDelete2Button);
            this.Controls.Add(this.ScalingLinearSettingsDelete1Button);
            this.Controls.Add(this.ScalingLinearSettingsDeleteTableButton);
            this.Controls.Add(this.ScalingLinearSettingsX3NUM_ONLYTextBox);
            this.Controls.Add(this.marker1);
            this.Controls.Add(this.ScalingLinearSettingsPoints3Label);
            this.Controls.Add(this.ScalingLinearSettingsDownButton);
            this.Controls.Add(this.ScalingLinearSettingsUnitComboBox);
            this.Controls.Add(this.ScalingLinearSettingsMeasure1Button);
            this.Controls.Add(this.ScalingLinearSettingsMeasure2Button);
            this.Controls.Add(this.ScalingLinearSettingsUpButton);
            this.Controls.Add(this.ScalingLinearSettingsMeasure3Button);
            this.Controls.Add(this.ScalingLinearSettingsChannelComboBox);
            this.Controls.Add(this.ScalingLinearSettingsPointsLabel);
            this.Controls.Add(this.ScalingLinearSettingsChannelLabel);
            this.Controls.Add(this.ScalingLinearSettingsPoints1Label);
            this.Controls.Add(this.ScalingLinearSettingsPoints2Label);
            this.Controls.Add(this.ScalingLinearSettingsmVPVLabel);
            this.Controls.Add(this.ScalingLinearSettingsY3NUM_ONLYTextBox);
            this.Controls.Add(this.ScalingLinearSettingsX1NUM_ONLYTextBox);
            this.Controls.Add(this.ScalingLinearSettingsY2NUM_ONLYTextBox);
            this.Controls.Add(this.ScalingLinearSettingsY1NUM_ONLYTextBox);
            this.Controls.Add(this.ScalingLinearSettingsX2NUM_ONLYTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ScalingLinearSettings";
            this.Text = "ScalingLinearSettings";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label ScalingLinearSettingsChannelLabel;
        private System.Windows.Forms.ComboBox ScalingLinearSettingsChannelComboBox;
        private System.Windows.Forms.Button ScalingLinearSettingsUpButton;
        private System.Windows.Forms.ComboBox ScalingLinearSettingsUnitComboBox;
        private System.Windows.Forms.Button ScalingLinearSettingsMeasure1Button;
        private System.Windows.Forms.Button ScalingLinearSettingsMeasure2Button;
        private System.Windows.Forms.Button ScalingLinearSettingsMeasure3Button;
        private System.Windows.Forms.Button ScalingLinearSettingsDownButton;
        private System.Windows.Forms.Label ScalingLinearSettingsPoints3Label;
        private System.Windows.Forms.Label ScalingLinearSettingsPointsLabel;
        private System.Windows.Forms.Label ScalingLinearSettingsPoints1Label;
        private System.Windows.Forms.Label ScalingLinearSettingsPoints2Label;
        private System.Windows.Forms.Label ScalingLinearSettingsmVPVLabel;
        private System.Windows.Forms.MaskedTextBox ScalingLinearSettingsX3NUM_ONLYTextBox;
        private System.Windows.Forms.MaskedTextBox ScalingLinearSettingsX1NUM_ONLYTextBox;
        private System.Windows.Forms.MaskedTextBox ScalingLinearSettingsY1NUM_ONLYTextBox;
        private System.Windows.Forms.MaskedTextBox ScalingLinearSettingsX2NUM_ONLYTextBox;
        private System.Windows.Forms.MaskedTextBox ScalingLinearSettingsY2NUM_ONLYTextBox;
        private System.Windows.Forms.MaskedTextBox ScalingLinearSettingsY3NUM_ONLYTextBox;
        private Marker marker1;
        private System.Windows.Forms.Button ScalingLinearSettingsDeleteTableButton;
        private System.Windows.Forms.Button ScalingLinearSettingsDelete1Button;
        private System.Windows.Forms.Button ScalingLinearSettingsDelete2Button;
        private System.Windows.Forms.Button ScalingLinearSettingsDelete3Button;
        private System.Windows.Forms.MaskedTextBox ScalingLinearSettingsDummyText;
    }
}
