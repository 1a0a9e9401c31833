using System.Windows.Forms;

namespace QUADELIA
{
    partial class FilterSettings
    {
        private System.ComponentModel.IContainer components = null;
        private Marker marker1;
        private Label FilterSettings2DescriptionLabel;
        private ComboBox FilterSettingsChannel5ComboBox;
        private ComboBox FilterSettingsChannel3ComboBox;
        private ComboBox FilterSettingsChannel1ComboBox;
        private ComboBox FilterSettingsChannel6ComboBox;
        private ComboBox FilterSettingsChannel4ComboBox;
        private ComboBox FilterSettingsChannel2ComboBox;
        private Label FilterSettingsChannel6Label;
        private Label FilterSettingsChannel4Label;
        private Label FilterSettingsChannel2Label;
        private Label FilterSettingsChannel5Label;
        private Label FilterSettingsChannel3Label;
        private Label FilterSettingsChannel1Label;

        private void InitializeComponent()
        {
            this.FilterSettings2DescriptionLabel = new System.Windows.Forms.Label();
            this.FilterSettingsChannel5ComboBox = new System.Windows.Forms.ComboBox();
            this.FilterSettingsChannel3ComboBox = new System.Windows.Forms.ComboBox();
            this.FilterSettingsChannel1ComboBox = new System.Windows.Forms.ComboBox();
            this.FilterSettingsChannel6ComboBox = new System.Windows.Forms.ComboBox();
            this.FilterSettingsChannel4ComboBox = new System.Windows.Forms.ComboBox();
            this.FilterSettingsChannel2ComboBox = new System.Windows.Forms.ComboBox();
            this.FilterSettingsChannel6Label = new System.Windows.Forms.Label();
            this.FilterSettingsChannel4Label = new System.Windows.Forms.Label();
            this.FilterSettingsChannel2Label = new System.Windows.Forms.Label();
            this.FilterSettingsChannel5Label = new System.Windows.Forms.Label();
            this.FilterSettingsChannel3Label = new System.Windows.Forms.Label();
            this.FilterSettingsChannel1Label = new System.Windows.Forms.Label();
            this.marker1 = new Marker();
            this.SuspendLayout();
            // 
            // FilterSettings2DescriptionLabel
            // 
            this.FilterSettings2DescriptionLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.FilterSettings2DescriptionLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterSettings2DescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FilterSettings2DescriptionLabel.Location = new System.Drawing.Point(18, 71);
            this.FilterSettings2DescriptionLabel.Name = "FilterSettings2DescriptionLabel";
            this.FilterSettings2DescriptionLabel.Size = new System.Drawing.Size(644, 42);
            this.FilterSettings2DescriptionLabel.TabIndex = 110;
            this.FilterSettings2DescriptionLabel.Text = "Set filter type and frequency for each channel.";
            this.FilterSettings2DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FilterSettingsChannel5ComboBox
            // 
            this.FilterSettingsChannel5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FilterSettingsChannel5ComboBox.Enabled = false;
            this.FilterSettingsChannel5ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FilterSettingsChannel5ComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterSettingsChannel5ComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FilterSettingsChannel5ComboBox.FormattingEnabled = true;
            this.FilterSettingsChannel5ComboBox.Items.AddRange(new object[] {
            "  2.5 V,    5.0 mV/V",
            "  2.5 V,  10.0 mV/V",
            "  5.0 V,    2.5 mV/V",
            "  5.0 V,    5.0 mV/V",
            "10.0 V,    2.5 mV/V"});
            this.FilterSettingsChannel5ComboBox.Location = new System.Drawing.Point(354, 324);
            this.FilterSettingsChannel5ComboBox.MaxDropDownItems = 6;
            this.FilterSettingsChannel5ComboBox.Name = "FilterSettingsChannel5ComboBox";
            this.FilterSettingsChannel5ComboBox.Size = new System.Drawing.Size(308, 41);
            this.FilterSettingsChannel5ComboBox.TabIndex = 122;
            this.FilterSettingsChannel5ComboBox.Visible = false;
            this.FilterSettingsChannel5ComboBox.SelectedIndexChanged += new System.EventHandler(FilterSettingsChanged);
            this.FilterSettingsChannel5ComboBox.DropDownClosed += new System.EventHandler(FilterSettingsChanged);
            this.FilterSettingsChannel5ComboBox.Enter += new System.EventHandler(Control_Enter);
            this.FilterSettingsChannel5ComboBox.MouseEnter += new System.EventHandler(Control_Enter);
            // 
            // FilterSettingsChannel3ComboBox
            // 
            this.FilterSettingsChannel3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FilterSettingsChannel3ComboBox.Enabled = false;
            this.FilterSettingsChannel3ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FilterSettingsChannel3ComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterSettingsChannel3ComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FilterSettingsChannel3ComboBox.FormattingEnabled = true;
            this.FilterSettingsChannel3ComboBox.Items.AddRange(new object[] {
            "  2.5 V,    5.0 mV/V",
            "  2.5 V,  10.0 mV/V",
            "  5.0 V,    2.5 mV/V",
            "  5.0 V,    5.0 mV/V",
            "10.0 V,    2.5 mV/V"});
            this.FilterSettingsChannel3ComboBox.Location = new System.Drawing.Point(354, 232);
            this.FilterSettingsChannel3ComboBox.MaxDropDownItems = 6;
            this.FilterSettingsChannel3ComboBox.Name = "FilterSettingsChannel3ComboBox";
            this.FilterSettingsChannel3ComboBox.Size = new System.Drawing.Size(308, 41);
            this.FilterSettingsChannel3ComboBox.TabIndex = 120;
            this.FilterSettingsChannel3ComboBox.Visible = false;
            this.FilterSettingsChannel3ComboBox.SelectedIndexChanged += new System.EventHandler(FilterSettingsChanged);
            this.FilterSettingsChannel3ComboBox.DropDownClosed += new System.EventHandler(FilterSettingsChanged);
            this.FilterSettingsChannel3ComboBox.Enter += new System.EventHandler(Control_Enter);
            this.FilterSettingsChannel3ComboBox.MouseEnter += new System.EventHandler(Control_Enter);
            // 
            // FilterSettingsChannel1ComboBox
            // 
            this.FilterSettingsChannel1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FilterSettingsChannel1ComboBox.Enabled = false;
            this.FilterSettingsChannel1ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FilterSettingsChannel1ComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterSettingsChannel1ComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FilterSettingsChannel1ComboBox.FormattingEnabled = true;
            this.FilterSettingsChannel1ComboBox.Items.AddRange(new object[] {
            "  2.5 V,    5.0 mV/V",
            "  2.5 V,  10.0 mV/V",
            "  5.0 V,    2.5 mV/V",
            "  5.0 V,    5.0 mV/V",
            "10.0 V,    2.5 mV/V"});
            this.FilterSettingsChannel1ComboBox.Location = new System.Drawing.Point(354, 140);
            this.FilterSettingsChannel1ComboBox.MaxDropDownItems = 6;
            this.FilterSettingsChannel1ComboBox.Name = "FilterSettingsChannel1ComboBox";
            this.FilterSettingsChannel1ComboBox.Size = new System.Drawing.Size(308, 41);
            this.FilterSettingsChannel1ComboBox.TabIndex = 116;
            this.FilterSettingsChannel1ComboBox.Visible = false;
            this.FilterSettingsChannel1ComboBox.SelectedIndexChanged += new System.EventHandler(FilterSettingsChanged);
            this.FilterSettingsChannel1ComboBox.DropDownClosed += new System.EventHandler(FilterSettingsChanged);
            this.FilterSettingsChannel1ComboBox.Enter += new System.EventHandler(Control_Enter);
            this.FilterSettingsChannel1ComboBox.MouseEnter += new System.EventHandler(Control_Enter);
            // 
            // FilterSettingsChannel6ComboBox
            // 
            this.FilterSettingsChannel6ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FilterSettingsChannel6ComboBox.Enabled = false;
            this.FilterSettingsChannel6ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FilterSettingsChannel6ComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterSettingsChannel6ComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FilterSettingsChannel6ComboBox.FormattingEnabled = true;
            this.FilterSettingsChannel6ComboBox.Items.AddRange(new object[] {
            "  2.5 V,    5.0 mV/V",
            "  2.5 V,  10.0 mV/V",
            "  5.0 V,    2.5 mV/V",
            "  5.0 V,    5.0 mV/V",
            "10.0 V,    2.5 mV/V"});
            this.FilterSettingsChannel6ComboBox.Location = new System.Drawing.Point(354, 370);
            this.FilterSettingsChannel6ComboBox.MaxDropDownItems = 6;
            this.FilterSettingsChannel6ComboBox.Name = "FilterSettingsChannel6ComboBox";
            this.FilterSettingsChannel6ComboBox.Size = new System.Drawing.Size(308, 41);
            this.FilterSettingsChannel6ComboBox.TabIndex = 126;
            this.FilterSettingsChannel6ComboBox.Visible = false;
            this.FilterSettingsChannel6ComboBox.SelectedIndexChanged += new System.EventHandler(FilterSettingsChanged);
            this.FilterSettingsChannel6ComboBox.DropDownClosed += new System.EventHandler(FilterSettingsChanged);
            this.FilterSettingsChannel6ComboBox.Enter += new System.EventHandler(Control_Enter);
            this.FilterSettingsChannel6ComboBox.MouseEnter += new System.EventHandler(Control_Enter);
            // 
            // FilterSettingsChannel4ComboBox
            // 
            this.FilterSettingsChannel4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FilterSettingsChannel4ComboBox.Enabled = false;
            this.FilterSettingsChannel4ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FilterSettingsChannel4ComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterSettingsChannel4ComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FilterSettingsChannel4ComboBox.FormattingEnabled = true;
            this.FilterSettingsChannel4ComboBox.Items.AddRange(new object[] {
            "  2.5 V,    5.0 mV/V",
            "  2.5 V,  10.0 mV/V",
            "  5.0 V,    2.5 mV/V",
            "  5.0 V,    5.0 mV/V",
            "10.0 V,    2.5 mV/V"});
            this.FilterSettingsChannel4ComboBox.Location = new System.Drawing.Point(354, 278);
            this.FilterSettingsChannel4ComboBox.MaxDropDownItems = 6;
            this.FilterSettingsChannel4ComboBox.Name = "FilterSettingsChannel4ComboBox";
            this.FilterSettingsChannel4ComboBox.Size = new System.Drawing.Size(308, 41);
            this.FilterSettingsChannel4ComboBox.TabIndex = 124;
            this.FilterSettingsChannel4ComboBox.Visible = false;
            this.FilterSettingsChannel4ComboBox.SelectedIndexChanged += new System.EventHandler(FilterSettingsChanged);
            this.FilterSettingsChannel4ComboBox.DropDownClosed += new System.EventHandler(FilterSettingsChanged);
            this.FilterSettingsChannel4ComboBox.Enter += new System.EventHandler(Control_Enter);
            this.FilterSettingsChannel4ComboBox.MouseEnter += new System.EventHandler(Control_Enter);
            // 
            // FilterSettingsChannel2ComboBox
            // 
            this.FilterSettingsChannel2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FilterSettingsChannel2ComboBox.Enabled = false;
            this.FilterSettingsChannel2ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FilterSettingsChannel2ComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterSettingsChannel2ComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FilterSettingsChannel2ComboBox.FormattingEnabled = true;
            this.FilterSettingsChannel2ComboBox.Items.AddRange(new object[] {
            "  2.5 V,    5.0 mV/V",
            "  2.5 V,  10.0 mV/V",
            "  5.0 V,    2.5 mV/V",
            "  5.0 V,    5.0 mV/V",
            "10.0 V,    2.5 mV/V"});
            this.FilterSettingsChannel2ComboBox.Location = new System.Drawing.Point(354, 186);
            this.FilterSettingsChannel2ComboBox.MaxDropDownItems = 6;
            this.FilterSettingsChannel2ComboBox.Name = "FilterSettingsChannel2ComboBox";
            this.FilterSettingsChannel2ComboBox.Size = new System.Drawing.Size(308, 41);
            this.FilterSettingsChannel2ComboBox.TabIndex = 118;
            this.FilterSettingsChannel2ComboBox.Visible = false;
            this.FilterSettingsChannel2ComboBox.SelectedIndexChanged += new System.EventHandler(FilterSettingsChanged);
            this.FilterSettingsChannel2ComboBox.DropDownClosed += new System.EventHandler(FilterSettingsChanged);
            this.FilterSettingsChannel2ComboBox.Enter += new System.EventHandler(Control_Enter);
            this.FilterSettingsChannel2ComboBox.MouseEnter += new System.EventHandler(Control_Enter);
            // 
            // FilterSettingsChannel6Label
            // 
            this.FilterSettingsChannel6Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.FilterSettingsChannel6Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterSettingsChannel6Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FilterSettingsChannel6Label.Location = new System.Drawing.Point(18, 369);
            this.FilterSettingsChannel6Label.Name = "FilterSettingsChannel6Label";
            this.FilterSettingsChannel6Label.Size = new System.Drawing.Size(330, 40);
            this.FilterSettingsChannel6Label.TabIndex = 127;
            this.FilterSettingsChannel6Label.Text = "Channel 6";
            this.FilterSettingsChannel6Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FilterSettingsChannel6Label.Visible = false;
            // 
            // FilterSettingsChannel4Label
            // 
            this.FilterSettingsChannel4Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.FilterSettingsChannel4Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterSettingsChannel4Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FilterSettingsChannel4Label.Location = new System.Drawing.Point(18, 277);
            this.FilterSettingsChannel4Label.Name = "FilterSettingsChannel4Label";
            this.FilterSettingsChannel4Label.Size = new System.Drawing.Size(330, 40);
            this.FilterSettingsChannel4Label.TabIndex = 125;
            this.FilterSettingsChannel4Label.Text = "Channel 4";
            this.FilterSettingsChannel4Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FilterSettingsChannel4Label.Visible = false;
            // 
            // FilterSettingsChannel2Label
            // 
            this.FilterSettingsChannel2Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.FilterSettingsChannel2Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterSettingsChannel2Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FilterSettingsChannel2Label.Location = new System.Drawing.Point(18, 185);
            this.FilterSettingsChannel2Label.Name = "FilterSettingsChannel2Label";
            this.FilterSettingsChannel2Label.Size = new System.Drawing.Size(330, 40);
            this.FilterSettingsChannel2Label.TabIndex = 119;
            this.FilterSettingsChannel2Label.Text = "Channel 2";
            this.FilterSettingsChannel2Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FilterSettingsChannel2Label.Visible = false;
            // 
            // FilterSettingsChannel5Label
            // 
            this.FilterSettingsChannel5Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.FilterSettingsChannel5Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterSettingsChannel5Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FilterSettingsChannel5Label.Location = new System.Drawing.Point(18, 323);
            this.FilterSettingsChannel5Label.Name = "FilterSettingsChannel5Label";
            this.FilterSettingsChannel5Label.Size = new System.Drawing.Size(330, 40);
            this.FilterSettingsChannel5Label.TabIndex = 123;
            this.FilterSettingsChannel5Label.Text = "Channel 5";
            this.FilterSettingsChannel5Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FilterSettingsChannel5Label.Visible = false;
            // 
            // FilterSettingsChannel3Label
            // 
            this.FilterSettingsChannel3Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.FilterSettingsChannel3Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterSettingsChannel3Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FilterSettingsChannel3Label.Location = new System.Drawing.Point(18, 231);
            this.FilterSettingsChannel3Label.Name = "FilterSettingsChannel3Label";
            this.FilterSettingsChannel3Label.Size = new System.Drawing.Size(330, 40);
            this.FilterSettingsChannel3Label.TabIndex = 121;
            this.FilterSettingsChannel3Label.Text = "Channel 3";
            this.FilterSettingsChannel3Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FilterSettingsChannel3Label.Visible = false;
            // 
            // FilterSettingsChannel1Label
            // 
            this.FilterSettingsChannel1Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.FilterSettingsChannel1Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterSettingsChannel1Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FilterSettingsChannel1Label.Location = new System.Drawing.Point(18, 139);
            this.FilterSettingsChannel1Label.Name = "FilterSettingsChannel1Label";
            this.FilterSettingsChannel1Label.Size = new System.Drawing.Size(330, 40);
            this.FilterSettingsChannel1Label.TabIndex = 117;
            this.FilterSettingsChannel1Label.Text = "Channel 1";
            this.FilterSettingsChannel1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FilterSettingsChannel1Label.Visible = false;
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.marker1.Location = new System.Drawing.Point(607, 483);
            this.marker1.MarkerSize = 1;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(76, 44);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 0;
            // 
            // FilterSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.FilterSettingsChannel5ComboBox);
            this.Controls.Add(this.FilterSettingsChannel3ComboBox);
            this.Controls.Add(this.FilterSettingsChannel1ComboBox);
            this.Controls.Add(this.FilterSettingsChannel6ComboBox);
            this.Controls.Add(this.FilterSettingsChannel4ComboBox);
            this.Controls.Add(this.FilterSettingsChannel2ComboBox);
            this.Controls.Add(this.FilterSettingsChannel6Label);
            this.Controls.Add(this.FilterSettingsChannel4Label);
            this.Controls.Add(this.FilterSettingsChannel2Label);
            this.Controls.Add(this.FilterSettingsChannel5Label);
            this.Controls.Add(this.FilterSettingsChannel3Label);
            this.Controls.Add(this.FilterSettingsChannel1Label);
            this.Controls.Add(this.FilterSettings2DescriptionLabel);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FilterSettings";
            this.Shown += new System.EventHandler(EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);

        }
    }
}
