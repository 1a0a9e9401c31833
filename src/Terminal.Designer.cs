namespace QUADELIA
{
	partial class Terminal
	{
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.TerminalCommandTextBox = new System.Windows.Forms.MaskedTextBox();
			this.TerminalCommandLabel = new System.Windows.Forms.Label();
			this.TerminalSendButton = new System.Windows.Forms.Button();
			this.TerminalProtocolTextBox = new System.Windows.Forms.TextBox();
			this.TerminalClearButton = new System.Windows.Forms.Button();
			this.TerminalHiddenCommandButton = new System.Windows.Forms.Button();
			this.marker1 = new Marker();
			this.SuspendLayout();
			// 
			// TerminalCommandTextBox
			// 
			this.TerminalCommandTextBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TerminalCommandTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.TerminalCommandTextBox.Location = new System.Drawing.Point(233, 75);
			this.TerminalCommandTextBox.Name = "TerminalCommandTextBox";
			this.TerminalCommandTextBox.PromptChar = ' ';
			this.TerminalCommandTextBox.Size = new System.Drawing.Size(429, 40);
			this.TerminalCommandTextBox.TabIndex = 73;
			this.TerminalCommandTextBox.Tag = "Command";
			this.TerminalCommandTextBox.Text = "idn?";
			this.TerminalCommandTextBox.Enter += new System.EventHandler(this.Control_Enter);
			this.TerminalCommandTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
			this.TerminalCommandTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
			this.TerminalCommandTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
			// 
			// TerminalCommandLabel
			// 
			this.TerminalCommandLabel.BackColor = System.Drawing.Color.Transparent;
			this.TerminalCommandLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TerminalCommandLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.TerminalCommandLabel.Location = new System.Drawing.Point(18, 75);
			this.TerminalCommandLabel.Name = "TerminalCommandLabel";
			this.TerminalCommandLabel.Size = new System.Drawing.Size(209, 40);
			this.TerminalCommandLabel.TabIndex = 80;
			this.TerminalCommandLabel.Text = "Command:";
			this.TerminalCommandLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.TerminalCommandLabel.Click += new System.EventHandler(this.TerminalCommandLabel_Click);
			// 
			// TerminalSendButton
			// 
			this.TerminalSendButton.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TerminalSendButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.TerminalSendButton.Location = new System.Drawing.Point(233, 124);
			this.TerminalSendButton.Name = "TerminalSendButton";
			this.TerminalSendButton.Size = new System.Drawing.Size(429, 48);
			this.TerminalSendButton.TabIndex = 81;
			this.TerminalSendButton.Text = "Send command";
			this.TerminalSendButton.UseCompatibleTextRendering = true;
			this.TerminalSendButton.UseVisualStyleBackColor = false;
			this.TerminalSendButton.Click += new System.EventHandler(this.TerminalSendButton_Click);
			this.TerminalSendButton.Enter += new System.EventHandler(this.Control_Enter);
			this.TerminalSendButton.MouseEnter += new System.EventHandler(this.Control_Enter);
			// 
			// TerminalProtocolTextBox
			// 
			this.TerminalProtocolTextBox.Font = new System.Drawing.Font("Roboto", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TerminalProtocolTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.TerminalProtocolTextBox.Location = new System.Drawing.Point(18, 181);
			this.TerminalProtocolTextBox.Multiline = true;
			this.TerminalProtocolTextBox.Name = "TerminalProtocolTextBox";
			this.TerminalProtocolTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TerminalProtocolTextBox.Size = new System.Drawing.Size(644, 246);
			this.TerminalProtocolTextBox.TabIndex = 82;
			// 
			// TerminalClearButton
			// 
			this.TerminalClearButton.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TerminalClearButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.TerminalClearButton.Location = new System.Drawing.Point(18, 124);
			this.TerminalClearButton.Name = "TerminalClearButton";
			this.TerminalClearButton.Size = new System.Drawing.Size(209, 48);
			this.TerminalClearButton.TabIndex = 83;
			this.TerminalClearButton.Text = "Clear protocol";
			this.TerminalClearButton.UseCompatibleTextRendering = true;
			this.TerminalClearButton.UseVisualStyleBackColor = false;
			this.TerminalClearButton.Click += new System.EventHandler(this.TerminalClearButton_Click);
			this.TerminalClearButton.Enter += new System.EventHandler(this.Control_Enter);
			this.TerminalClearButton.MouseEnter += new System.EventHandler(this.Control_Enter);
			// 
			// TerminalHiddenCommandButton
			// 
			this.TerminalHiddenCommandButton.Location = new System.Drawing.Point(272, 19);
			this.TerminalHiddenCommandButton.Name = "TerminalHiddenCommandButton";
			this.TerminalHiddenCommandButton.Size = new System.Drawing.Size(291, 33);
			this.TerminalHiddenCommandButton.TabIndex = 110;
			this.TerminalHiddenCommandButton.Text = "Execute command 1000 times";
			this.TerminalHiddenCommandButton.UseVisualStyleBackColor = true;
			this.TerminalHiddenCommandButton.Visible = false;
			this.TerminalHiddenCommandButton.Click += new System.EventHandler(this.TerminalHiddenCommandButton_Click);
			// 
			// marker1
			// 
			this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.marker1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.marker1.Location = new System.Drawing.Point(39, 349);
			this.marker1.MarkerSize = 1;
			this.marker1.Name = "marker1";
			this.marker1.Size = new System.Drawing.Size(71, 57);
			this.marker1.Steps = 15;
			this.marker1.TabIndex = 0;
			// 
			// Terminal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(680, 440);
			this.Controls.Add(this.TerminalHiddenCommandButton);
			this.Controls.Add(this.TerminalClearButton);
			this.Controls.Add(this.TerminalProtocolTextBox);
			this.Controls.Add(this.TerminalSendButton);
			this.Controls.Add(this.TerminalCommandLabel);
			this.Controls.Add(this.TerminalCommandTextBox);
			this.Controls.Add(this.marker1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Terminal";
			this.Text = "Terminal";
			this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private Marker marker1;
		private System.Windows.Forms.MaskedTextBox TerminalCommandTextBox;
		private System.Windows.Forms.Label TerminalCommandLabel;
		private System.Windows.Forms.Button TerminalSendButton;
		private System.Windows.Forms.TextBox TerminalProtocolTextBox;
		private System.Windows.Forms.Button TerminalClearButton;
		private System.Windows.Forms.Button TerminalHiddenCommandButton;
	}
}
