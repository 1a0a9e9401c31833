namespace QUADELIA
{
  partial class ExcitationSettings
  {
    private System.ComponentModel.IContainer components = null;

    private void InitializeComponent()
    {
      this.ExcitationSettingsChannel1ComboBox = new System.Windows.Forms.ComboBox();
      this.ExcitationSettingsChannel1Label = new System.Windows.Forms.Label();
      this.ExcitationSettingsChannel2Label = new System.Windows.Forms.Label();
      this.ExcitationSettingsChannel2ComboBox = new System.Windows.Forms.ComboBox();
      this.ExcitationSettingsChannel3Label = new System.Windows.Forms.Label();
      this.ExcitationSettingsChannel3ComboBox = new System.Windows.Forms.ComboBox();
      this.ExcitationSettingsChannel5Label = new System.Windows.Forms.Label();
      this.ExcitationSettingsChannel5ComboBox = new System.Windows.Forms.ComboBox();
      this.ExcitationSettingsChannel4Label = new System.Windows.Forms.Label();
      this.ExcitationSettingsChannel4ComboBox = new System.Windows.Forms.ComboBox();
      this.ExcitationSettingsChannel6Label = new System.Windows.Forms.Label();
      this.ExcitationSettingsChannel6ComboBox = new System.Windows.Forms.ComboBox();
      this.ExcitationSettingsDescriptionLabel = new System.Windows.Forms.Label();
      this.marker1 = new Marker();
      this.SuspendLayout();
      // 
      // ExcitationSettingsChannel1ComboBox
      // 
      this.ExcitationSettingsChannel1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ExcitationSettingsChannel1ComboBox.Enabled = false;
      this.ExcitationSettingsChannel1ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.ExcitationSettingsChannel1ComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ExcitationSettingsChannel1ComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
      this.ExcitationSettingsChannel1ComboBox.FormattingEnabled = true;
      this.ExcitationSettingsChannel1ComboBox.Location = new System.Drawing.Point(338, 147);
      this.ExcitationSettingsChannel1ComboBox.Name = "ExcitationSettingsChannel1ComboBox";
      this.ExcitationSettingsChannel1ComboBox.Size = new System.Drawing.Size(324, 41);
      this.ExcitationSettingsChannel1ComboBox.TabIndex = 74;
      this.ExcitationSettingsChannel1ComboBox.Visible = false;
      this.ExcitationSettingsChannel1ComboBox.SelectedIndexChanged += new System.EventHandler(this.ExcitationSettingsChanged);
      this.ExcitationSettingsChannel1ComboBox.DropDownClosed += new System.EventHandler(this.ExcitationSettingsChanged);
      this.ExcitationSettingsChannel1ComboBox.Enter += new System.EventHandler(this.Control_Enter);
      this.ExcitationSettingsChannel1ComboBox.MouseEnter += new System.EventHandler(this.Control_Enter);
      // 
      // ExcitationSettingsChannel1Label
      // 
      this.ExcitationSettingsChannel1Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
      this.ExcitationSettingsChannel1Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ExcitationSettingsChannel1Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
      this.ExcitationSettingsChannel1Label.Location = new System.Drawing.Point(18, 146);
      this.ExcitationSettingsChannel1Label.Name = "ExcitationSettingsChannel1Label";
      this.ExcitationSettingsChannel1Label.Size = new System.Drawing.Size(314, 40);
      this.ExcitationSettingsChannel1Label.TabIndex = 80;
      this.ExcitationSettingsChannel1Label.Text = "Channel 1";
      this.ExcitationSettingsChannel1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ExcitationSettingsChannel1Label.Visible = false;
      // 
      // ExcitationSettingsChannel2Label
      // 
      this.ExcitationSettingsChannel2Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
      this.ExcitationSettingsChannel2Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ExcitationSettingsChannel2Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
      this.ExcitationSettingsChannel2Label.Location = new System.Drawing.Point(18, 192);
      this.ExcitationSettingsChannel2Label.Name = "ExcitationSettingsChannel2Label";
      this.ExcitationSettingsChannel2Label.Size = new System.Drawing.Size(314, 40);
      this.ExcitationSettingsChannel2Label.TabIndex = 82;
      this.ExcitationSettingsChannel2Label.Text = "Channel 2";
      this.ExcitationSettingsChannel2Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ExcitationSettingsChannel2Label.Visible = false;
      // 
      // ExcitationSettingsChannel2ComboBox
      // 
      this.ExcitationSettingsChannel2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ExcitationSettingsChannel2ComboBox.Enabled = false;
      this.ExcitationSettingsChannel2ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.ExcitationSettingsChannel2ComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ExcitationSettingsChannel2ComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
      this.ExcitationSettingsChannel2ComboBox.FormattingEnabled = true;
      this.ExcitationSettingsChannel2ComboBox.Location = new System.Drawing.Point(338, 193);
      this.ExcitationSettingsChannel2ComboBox.Name = "ExcitationSettingsChannel2ComboBox";
      this.ExcitationSettingsChannel2ComboBox.Size = new System.Drawing.Size(324, 41);
      this.ExcitationSettingsChannel2ComboBox.TabIndex = 81;
      this.ExcitationSettingsChannel2ComboBox.Visible = false;
      this.ExcitationSettingsChannel2ComboBox.SelectedIndexChanged += new System.EventHandler(this.ExcitationSettingsChanged);
      this.ExcitationSettingsChannel2ComboBox.DropDownClosed += new System.EventHandler(this.ExcitationSettingsChanged);
      this.ExcitationSettingsChannel2ComboBox.Enter += new System.EventHandler(this.Control_Enter);
      this.ExcitationSettingsChannel2ComboBox.MouseEnter += new System.EventHandler(this.Control_Enter);
      // 
      // ExcitationSettingsChannel3Label
      // 
      this.ExcitationSettingsChannel3Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
      this.ExcitationSettingsChannel3Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ExcitationSettingsChannel3Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
      this.ExcitationSettingsChannel3Label.Location = new System.Drawing.Point(18, 238);
      this.ExcitationSettingsChannel3Label.Name = "ExcitationSettingsChannel3Label";
      this.ExcitationSettingsChannel3Label.Size = new System.Drawing.Size(314, 40);
      this.ExcitationSettingsChannel3Label.TabIndex = 84;
      this.ExcitationSettingsChannel3Label.Text = "Channel 3";
      this.ExcitationSettingsChannel3Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ExcitationSettingsChannel3Label.Visible = false;
      // 
      // ExcitationSettingsChannel3ComboBox
      // 
      this.ExcitationSettingsChannel3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ExcitationSettingsChannel3ComboBox.Enabled = false;
      this.ExcitationSettingsChannel3ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.ExcitationSettingsChannel3ComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ExcitationSettingsChannel3ComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
      this.ExcitationSettingsChannel3ComboBox.FormattingEnabled = true;
      this.ExcitationSettingsChannel3ComboBox.Location = new System.Drawing.Point(338, 239);
      this.ExcitationSettingsChannel3ComboBox.Name = "ExcitationSettingsChannel3ComboBox";
      this.ExcitationSettingsChannel3ComboBox.Size = new System.Drawing.Size(324, 41);
      this.ExcitationSettingsChannel3ComboBox.TabIndex = 83;
      this.ExcitationSettingsChannel3ComboBox.Visible = false;
      this.ExcitationSettingsChannel3ComboBox.SelectedIndexChanged += new System.EventHandler(this.ExcitationSettingsChanged);
      this.ExcitationSettingsChannel3ComboBox.DropDownClosed += new System.EventHandler(this.ExcitationSettingsChanged);
      this.ExcitationSettingsChannel3ComboBox.Enter += new System.EventHandler(this.Control_Enter);
      this.ExcitationSettingsChannel3ComboBox.MouseEnter += new System.EventHandler(this.Control_Enter);
      // 
      // ExcitationSettingsChannel5Label
      // 
      this.ExcitationSettingsChannel5Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
      this.ExcitationSettingsChannel5Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ExcitationSettingsChannel5Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
      this.ExcitationSettingsChannel5Label.Location = new System.Drawing.Point(18, 330);
      this.ExcitationSettingsChannel5Label.Name = "ExcitationSettingsChannel5Label";
      this.ExcitationSettingsChannel5Label.Size = new System.Drawing.Size(314, 40);
      this.ExcitationSettingsChannel5Label.TabIndex = 86;
      this.ExcitationSettingsChannel5Label.Text = "Channel 5";
      this.ExcitationSettingsChannel5Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ExcitationSettingsChannel5Label.Visible = false;
      // 
      // ExcitationSettingsChannel5ComboBox
      // 
      this.ExcitationSettingsChannel5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ExcitationSettingsChannel5ComboBox.Enabled = false;
      this.ExcitationSettingsChannel5ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.ExcitationSettingsChannel5ComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ExcitationSettingsChannel5ComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
      this.ExcitationSettingsChannel5ComboBox.FormattingEnabled = true;
      this.ExcitationSettingsChannel5ComboBox.Location = new System.Drawing.Point(338, 331);
      this.ExcitationSettingsChannel5ComboBox.Name = "ExcitationSettingsChannel5ComboBox";
      this.ExcitationSettingsChannel5ComboBox.Size = new System.Drawing.Size(324, 41);
      this.ExcitationSettingsChannel5ComboBox.TabIndex = 85;
      this.ExcitationSettingsChannel5ComboBox.Visible = false;
      this.ExcitationSettingsChannel5ComboBox.SelectedIndexChanged += new System.EventHandler(this.ExcitationSettingsChanged);
      this.ExcitationSettingsChannel5ComboBox.DropDownClosed += new System.EventHandler(this.ExcitationSettingsChanged);
      this.ExcitationSettingsChannel5ComboBox.Enter += new System.EventHandler(this.Control_Enter);
      this.ExcitationSettingsChannel5ComboBox.MouseEnter += new System.EventHandler(this.Control_Enter);
      // 
      // ExcitationSettingsChannel4Label
      // 
      this.ExcitationSettingsChannel4Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
      this.ExcitationSettingsChannel4Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ExcitationSettingsChannel4Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
      this.ExcitationSettingsChannel4Label.Location = new System.Drawing.Point(18, 284);
      this.ExcitationSettingsChannel4Label.Name = "ExcitationSettingsChannel4Label";
      this.ExcitationSettingsChannel4Label.Size = new System.Drawing.Size(314, 40);
      this.ExcitationSettingsChannel4Label.TabIndex = 88;
      this.ExcitationSettingsChannel4Label.Text = "Channel 4";
      this.ExcitationSettingsChannel4Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ExcitationSettingsChannel4Label.Visible = false;
      // 
      // ExcitationSettingsChannel4ComboBox
      // 
      this.ExcitationSettingsChannel4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ExcitationSettingsChannel4ComboBox.Enabled = false;
      this.ExcitationSettingsChannel4ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.ExcitationSettingsChannel4ComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ExcitationSettingsChannel4ComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
      this.ExcitationSettingsChannel4ComboBox.FormattingEnabled = true;
      this.ExcitationSettingsChannel4ComboBox.Location = new System.Drawing.Point(338, 285);
      this.ExcitationSettingsChannel4ComboBox.Name = "ExcitationSettingsChannel4ComboBox";
      this.ExcitationSettingsChannel4ComboBox.Size = new System.Drawing.Size(324, 41);
      this.ExcitationSettingsChannel4ComboBox.TabIndex = 87;
      this.ExcitationSettingsChannel4ComboBox.Visible = false;
      this.ExcitationSettingsChannel4ComboBox.SelectedIndexChanged += new System.EventHandler(this.ExcitationSettingsChanged);
      this.ExcitationSettingsChannel4ComboBox.DropDownClosed += new System.EventHandler(this.ExcitationSettingsChanged);
      this.ExcitationSettingsChannel4ComboBox.Enter += new System.EventHandler(this.Control_Enter);
      this.ExcitationSettingsChannel4ComboBox.MouseEnter += new System.EventHandler(this.Control_Enter);
      // 
      // ExcitationSettingsChannel6Label
      // 
      this.ExcitationSettingsChannel6Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
      this.ExcitationSettingsChannel6Label.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ExcitationSettingsChannel6Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
      this.ExcitationSettingsChannel6Label.Location = new System.Drawing.Point(18, 376);
      this.ExcitationSettingsChannel6Label.Name = "ExcitationSettingsChannel6Label";
      this.ExcitationSettingsChannel6Label.Size = new System.Drawing.Size(314, 40);
      this.ExcitationSettingsChannel6Label.TabIndex = 90;
      this.ExcitationSettingsChannel6Label.Text = "Channel 6";
      this.ExcitationSettingsChannel6Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ExcitationSettingsChannel6Label.Visible = false;
      // 
      // ExcitationSettingsChannel6ComboBox
      // 
      this.ExcitationSettingsChannel6ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ExcitationSettingsChannel6ComboBox.Enabled = false;
      this.ExcitationSettingsChannel6ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.ExcitationSettingsChannel6ComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ExcitationSettingsChannel6ComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
      this.ExcitationSettingsChannel6ComboBox.FormattingEnabled = true;
      this.ExcitationSettingsChannel6ComboBox.Location = new System.Drawing.Point(338, 377);
      this.ExcitationSettingsChannel6ComboBox.Name = "ExcitationSettingsChannel6ComboBox";
      this.ExcitationSettingsChannel6ComboBox.Size = new System.Drawing.Size(324, 41);
      this.ExcitationSettingsChannel6ComboBox.TabIndex = 89;
      this.ExcitationSettingsChannel6ComboBox.Visible = false;
      this.ExcitationSettingsChannel6ComboBox.SelectedIndexChanged += new System.EventHandler(this.ExcitationSettingsChanged);
      this.ExcitationSettingsChannel6ComboBox.DropDownClosed += new System.EventHandler(this.ExcitationSettingsChanged);
      this.ExcitationSettingsChannel6ComboBox.Enter += new System.EventHandler(this.Control_Enter);
      this.ExcitationSettingsChannel6ComboBox.MouseEnter += new System.EventHandler(this.Control_Enter);
      // 
      // ExcitationSettingsDescriptionLabel
      // 
      this.ExcitationSettingsDescriptionLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
      this.ExcitationSettingsDescriptionLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ExcitationSettingsDescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
      this.ExcitationSettingsDescriptionLabel.Location = new System.Drawing.Point(18, 75);
      this.ExcitationSettingsDescriptionLabel.Name = "ExcitationSettingsDescriptionLabel";
      this.ExcitationSettingsDescriptionLabel.Size = new System.Drawing.Size(644, 62);
      this.ExcitationSettingsDescriptionLabel.TabIndex = 92;
      this.ExcitationSettingsDescriptionLabel.Text = "Set excitation (V) and measurement range (mV/V) for each channel.";
      this.ExcitationSettingsDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // marker1
      // 
      this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
      this.marker1.Location = new System.Drawing.Point(632, 466);
      this.marker1.MarkerSize = 1;
      this.marker1.Name = "marker1";
      this.marker1.Size = new System.Drawing.Size(65, 40);
      this.marker1.Steps = 15;
      this.marker1.TabIndex = 0;
      // 
      // ExcitationSettings
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.ClientSize = new System.Drawing.Size(680, 440);
      this.Controls.Add(this.ExcitationSettingsChannel5ComboBox);
      this.Controls.Add(this.ExcitationSettingsChannel3ComboBox);
      this.Controls.Add(this.ExcitationSettingsChannel1ComboBox);
      this.Controls.Add(this.ExcitationSettingsChannel6ComboBox);
      this.Controls.Add(this.ExcitationSettingsChannel4ComboBox);
      this.Controls.Add(this.ExcitationSettingsChannel2ComboBox);
      this.Controls.Add(this.ExcitationSettingsDescriptionLabel);
      this.Controls.Add(this.marker1);
      this.Controls.Add(this.ExcitationSettingsChannel6Label);
      this.Controls.Add(this.ExcitationSettingsChannel4Label);
      this.Controls.Add(this.ExcitationSettingsChannel2Label);
      this.Controls.Add(this.ExcitationSettingsChannel5Label);
      this.Controls.Add(this.ExcitationSettingsChannel3Label);
      this.Controls.Add(this.ExcitationSettingsChannel1Label);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "ExcitationSettings";
      this.Text = "ExcitationSettings";
      this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
      this.ResumeLayout(false);

    }

    private Marker marker1;
    private System.Windows.Forms.ComboBox ExcitationSettingsChannel1ComboBox;
    private System.Windows.Forms.Label ExcitationSettingsChannel1Label;
    private System.Windows.Forms.Label ExcitationSettingsChannel2Label;
    private System.Windows.Forms.ComboBox ExcitationSettingsChannel2ComboBox;
    private System.Windows.Forms.Label ExcitationSettingsChannel3Label;
    private System.Windows.Forms.ComboBox ExcitationSettingsChannel3ComboBox;
    private System.Windows.Forms.Label ExcitationSettingsChannel5Label;
    private System.Windows.Forms.ComboBox ExcitationSettingsChannel5ComboBox;
    private System.Windows.Forms.Label ExcitationSettingsChannel4Label;
    private System.Windows.Forms.ComboBox ExcitationSettingsChannel4ComboBox;
    private System.Windows.Forms.Label ExcitationSettingsChannel6Label;
    private System.Windows.Forms.ComboBox ExcitationSettingsChannel6ComboBox;
    private System.Windows.Forms.Label ExcitationSettingsDescriptionLabel;
  }
}
