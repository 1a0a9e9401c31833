namespace QUADELIA
{
    partial class MinMax
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Marker marker1;
        private System.Windows.Forms.ComboBox MinMaxChannelComboBox;
        private System.Windows.Forms.Label MinMaxChannelLabel;
        private System.Windows.Forms.Label MinMaxMaxvalueMVPerVLabel;
        private System.Windows.Forms.Label MinMaxMaxvalueLabel;
        private System.Windows.Forms.Label MinMaxMinvalueLabel;
        private System.Windows.Forms.Label MinMaxMinvalueMVPerVLabel;
        private System.Windows.Forms.Label MinMaxDescriptionLabel;
        private System.Windows.Forms.Button MinMaxDeletePeakValuesOfAllChannelsButton;
        private System.Windows.Forms.Button MinMaxDeletePeakValuesOfSelectedChannelButton;
        private System.Windows.Forms.Label MinMaxMaximumValueLabel;
        private System.Windows.Forms.Label MinMaxMinimumValueLabel;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components=new System.ComponentModel.Container();
            MinMaxChannelComboBox = new System.Windows.Forms.ComboBox();
            MinMaxChannelLabel = new System.Windows.Forms.Label();
            MinMaxMaxvalueMVPerVLabel = new System.Windows.Forms.Label();
            MinMaxMaxvalueLabel = new System.Windows.Forms.Label();
            MinMaxMinvalueLabel = new System.Windows.Forms.Label();
            MinMaxMinvalueMVPerVLabel = new System.Windows.Forms.Label();
            MinMaxDescriptionLabel = new System.Windows.Forms.Label();
            MinMaxDeletePeakValuesOfAllChannelsButton = new System.Windows.Forms.Button();
            MinMaxDeletePeakValuesOfSelectedChannelButton = new System.Windows.Forms.Button();
            MinMaxMaximumValueLabel = new System.Windows.Forms.Label();
            MinMaxMinimumValueLabel = new System.Windows.Forms.Label();
            timer1 = new System.Windows.Forms.Timer(components);
            marker1 = new QUADELIA.Marker();
            SuspendLayout();
            // 
            // MinMaxChannelComboBox
            // 
            MinMaxChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MinMaxChannelComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            MinMaxChannelComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            MinMaxChannelComboBox.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            MinMaxChannelComboBox.FormattingEnabled = true;
            MinMaxChannelComboBox.Items.AddRange(new object[] {
            "  2.5 V,    5.0 mV/V",
            "  2.5 V,  10.0 mV/V",
            "  5.0 V,    2.5 mV/V",
            "  5.0 V,    5.0 mV/V",
            "10.0 V,    2.5 mV/V"});
            MinMaxChannelComboBox.Location = new System.Drawing.Point(173, 148);
            MinMaxChannelComboBox.Name = "MinMaxChannelComboBox";
            MinMaxChannelComboBox.Size = new System.Drawing.Size(498, 41);
            MinMaxChannelComboBox.TabIndex = 121;
            MinMaxChannelComboBox.SelectedIndexChanged +=new System.EventHandler(MinMaxChannelComboBox_SelectedIndexChanged);
            MinMaxChannelComboBox.Enter += new System.EventHandler(Control_Enter);
            MinMaxChannelComboBox.MouseEnter += new System.EventHandler(Control_Enter);
            // 
            // MinMaxChannelLabel
            // 
            MinMaxChannelLabel.BackColor = System.Drawing.Color.Transparent;
            MinMaxChannelLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            MinMaxChannelLabel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            MinMaxChannelLabel.Location = new System.Drawing.Point(7, 148);
            MinMaxChannelLabel.Name = "MinMaxChannelLabel";
            MinMaxChannelLabel.Size = new System.Drawing.Size(160, 40);
            MinMaxChannelLabel.TabIndex = 120;
            MinMaxChannelLabel.Text = "Channel:";
            MinMaxChannelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MinMaxMaxvalueMVPerVLabel
            // 
            MinMaxMaxvalueMVPerVLabel.BackColor = System.Drawing.Color.Transparent;
            MinMaxMaxvalueMVPerVLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            MinMaxMaxvalueMVPerVLabel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            MinMaxMaxvalueMVPerVLabel.Location = new System.Drawing.Point(475, 232);
            MinMaxMaxvalueMVPerVLabel.Name = "MinMaxMaxvalueMVPerVLabel";
            MinMaxMaxvalueMVPerVLabel.Size = new System.Drawing.Size(99, 39);
            MinMaxMaxvalueMVPerVLabel.TabIndex = 123;
            MinMaxMaxvalueMVPerVLabel.Text = "mV/V";
            MinMaxMaxvalueMVPerVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MinMaxMaxvalueLabel
            // 
            MinMaxMaxvalueLabel.BackColor = System.Drawing.Color.Transparent;
            MinMaxMaxvalueLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            MinMaxMaxvalueLabel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            MinMaxMaxvalueLabel.Location = new System.Drawing.Point(28, 232);
            MinMaxMaxvalueLabel.Name = "MinMaxMaxvalueLabel";
            MinMaxMaxvalueLabel.Size = new System.Drawing.Size(213, 39);
            MinMaxMaxvalueLabel.TabIndex = 124;
            MinMaxMaxvalueLabel.Text = "Maximum:";
            MinMaxMaxvalueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MinMaxMinvalueLabel
            // 
            MinMaxMinvalueLabel.BackColor = System.Drawing.Color.Transparent;
            MinMaxMinvalueLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            MinMaxMinvalueLabel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            MinMaxMinvalueLabel.Location = new System.Drawing.Point(29, 278);
            MinMaxMinvalueLabel.Name = "MinMaxMinvalueLabel";
            MinMaxMinvalueLabel.Size = new System.Drawing.Size(212, 39);
            MinMaxMinvalueLabel.TabIndex = 125;
            MinMaxMinvalueLabel.Text = "Minimum:";
            MinMaxMinvalueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MinMaxMinvalueMVPerVLabel
            // 
            MinMaxMinvalueMVPerVLabel.BackColor = System.Drawing.Color.Transparent;
            MinMaxMinvalueMVPerVLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            MinMaxMinvalueMVPerVLabel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            MinMaxMinvalueMVPerVLabel.Location = new System.Drawing.Point(474, 278);
            MinMaxMinvalueMVPerVLabel.Name = "MinMaxMinvalueMVPerVLabel";
            MinMaxMinvalueMVPerVLabel.Size = new System.Drawing.Size(101, 39);
            MinMaxMinvalueMVPerVLabel.TabIndex = 123;
            MinMaxMinvalueMVPerVLabel.Text = "mV/V";
            MinMaxMinvalueMVPerVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MinMaxDescriptionLabel
            // 
            MinMaxDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            MinMaxDescriptionLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            MinMaxDescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            MinMaxDescriptionLabel.Location = new System.Drawing.Point(19, 85);
            MinMaxDescriptionLabel.Name = "MinMaxDescriptionLabel";
            MinMaxDescriptionLabel.Size = new System.Drawing.Size(643, 31);
            MinMaxDescriptionLabel.TabIndex = 128;
            MinMaxDescriptionLabel.Text = "Clear peak values of selected channel.";
            // 
            // MinMaxDeletePeakValuesOfAllChannelsButton
            // 
            MinMaxDeletePeakValuesOfAllChannelsButton.Enabled = false;
            MinMaxDeletePeakValuesOfAllChannelsButton.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            MinMaxDeletePeakValuesOfAllChannelsButton.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            MinMaxDeletePeakValuesOfAllChannelsButton.Image = global::QUADELIA.Properties.Resources.DeleteV1_32px;
            MinMaxDeletePeakValuesOfAllChannelsButton.Location = new System.Drawing.Point(24, 350);
            MinMaxDeletePeakValuesOfAllChannelsButton.Name = "MinMaxDeletePeakValuesOfAllChannelsButton";
            MinMaxDeletePeakValuesOfAllChannelsButton.Size = new System.Drawing.Size(647, 57);
            MinMaxDeletePeakValuesOfAllChannelsButton.TabIndex = 131;
            MinMaxDeletePeakValuesOfAllChannelsButton.Tag = "0";
            MinMaxDeletePeakValuesOfAllChannelsButton.Text = "Clear peak values of all channels";
            MinMaxDeletePeakValuesOfAllChannelsButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            MinMaxDeletePeakValuesOfAllChannelsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            MinMaxDeletePeakValuesOfAllChannelsButton.UseVisualStyleBackColor = false;
            MinMaxDeletePeakValuesOfAllChannelsButton.Click +=new System.EventHandler(MinMaxDeletePeakValuesOfAllChannelsButton_Click);
            MinMaxDeletePeakValuesOfAllChannelsButton.Enter +=new System.EventHandler(Control_Enter);
            MinMaxDeletePeakValuesOfAllChannelsButton.MouseEnter += new System.EventHandler(Control_Enter);
            // 
            // MinMaxDeletePeakValuesOfSelectedChannelButton
            // 
            MinMaxDeletePeakValuesOfSelectedChannelButton.Enabled = false;
            MinMaxDeletePeakValuesOfSelectedChannelButton.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            MinMaxDeletePeakValuesOfSelectedChannelButton.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            MinMaxDeletePeakValuesOfSelectedChannelButton.Image = global::QUADELIA.Properties.Resources.DeleteV1_32px;
            MinMaxDeletePeakValuesOfSelectedChannelButton.Location = new System.Drawing.Point(580, 232);
            MinMaxDeletePeakValuesOfSelectedChannelButton.Name = "MinMaxDeletePeakValuesOfSelectedChannelButton";
            MinMaxDeletePeakValuesOfSelectedChannelButton.Size = new System.Drawing.Size(88, 87);
            MinMaxDeletePeakValuesOfSelectedChannelButton.TabIndex = 132;
            MinMaxDeletePeakValuesOfSelectedChannelButton.Tag = "0";
            MinMaxDeletePeakValuesOfSelectedChannelButton.UseCompatibleTextRendering = true;
            MinMaxDeletePeakValuesOfSelectedChannelButton.UseVisualStyleBackColor = false;
            MinMaxDeletePeakValuesOfSelectedChannelButton.Click +=new System.EventHandler(MinMaxDeletePeakValuesOfSelectedChannelButton_Click);
            MinMaxDeletePeakValuesOfSelectedChannelButton.Enter +=new System.EventHandler(Control_Enter);
            MinMaxDeletePeakValuesOfSelectedChannelButton.MouseEnter += new System.EventHandler(Control_Enter);
            // 
            // MinMaxMaximumValueLabel
            // 
            MinMaxMaximumValueLabel.BackColor = System.Drawing.Color.Transparent;
            MinMaxMaximumValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            MinMaxMaximumValueLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            MinMaxMaximumValueLabel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            MinMaxMaximumValueLabel.Location = new System.Drawing.Point(248, 233);
            MinMaxMaximumValueLabel.Name = "MinMaxMaximumValueLabel";
            MinMaxMaximumValueLabel.Size = new System.Drawing.Size(219, 39);
            MinMaxMaximumValueLabel.TabIndex = 133;
            MinMaxMaximumValueLabel.Text = "-00.000000";
            MinMaxMaximumValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MinMaxMinimumValueLabel
            // 
            MinMaxMinimumValueLabel.BackColor = System.Drawing.Color.Transparent;
            MinMaxMinimumValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            MinMaxMinimumValueLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            MinMaxMinimumValueLabel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            MinMaxMinimumValueLabel.Location = new System.Drawing.Point(248, 278);
            MinMaxMinimumValueLabel.Name = "MinMaxMinimumValueLabel";
            MinMaxMinimumValueLabel.Size = new System.Drawing.Size(219, 39);
            MinMaxMinimumValueLabel.TabIndex = 134;
            MinMaxMinimumValueLabel.Text = "-00.000000";
            MinMaxMinimumValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            timer1.Interval = 250;
            timer1.Tick +=new System.EventHandler(timer1_Tick);
            // 
            // marker1
            // 
            marker1.FocusColor = System.Drawing.Color.FromArgb(((int) (((byte) (27)))), ((int) (((byte) (50)))), ((int) (((byte) (95)))));
            marker1.Location = new System.Drawing.Point(591, 444);
            marker1.MarkerSize = 1;
            marker1.Name = "marker1";
            marker1.Size = new System.Drawing.Size(68, 69);
            marker1.Steps = 15;
            marker1.TabIndex = 0;
            // 
            // MinMax
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ClientSize = new System.Drawing.Size(680, 440);
            Controls.Add(MinMaxMinimumValueLabel);
            Controls.Add(MinMaxMaximumValueLabel);
            Controls.Add(MinMaxDeletePeakValuesOfSelectedChannelButton);
            Controls.Add(MinMaxDeletePeakValuesOfAllChannelsButton);
            Controls.Add(MinMaxDescriptionLabel);
            Controls.Add(MinMaxMinvalueLabel);
            Controls.Add(MinMaxMaxvalueLabel);
            Controls.Add(MinMaxMinvalueMVPerVLabel);
            Controls.Add(MinMaxMaxvalueMVPerVLabel);
            Controls.Add(MinMaxChannelComboBox);
            Controls.Add(MinMaxChannelLabel);
            Controls.Add(marker1);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "MinMax";
            Text = "Precision";
            Shown +=new System.EventHandler(EmbeddedFormPattern_Shown);
            ResumeLayout(false);
        }
    }
}
