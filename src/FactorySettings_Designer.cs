/*
 * Designer layout for the form: a header label, three label-and-switch rows for channel, device
 * and interface, and the focus marker. Each switch shows Keep or Reset, and all three share one
 * ValueChanged handler and the Control_Enter handler.
 */
using System.ComponentModel;
using System.Windows.Forms;
namespace QUADELIA
{
    partial class FactorySettings : Form, IEmbeddedForm
    {
        private IContainer components;

        private Marker marker1;
        private Label FactorySettingsHeaderLabel;
        private DevComponents.DotNetBar.Controls.SwitchButton FactorySettingsSystemSwitchButton;
        private Label FactorySettingsSystemLabel;
        private Label FactorySettingsCommunicationLabel;
        private DevComponents.DotNetBar.Controls.SwitchButton FactorySettingsCommunicationSwitchButton;
        private Label FactorySettingsChannelLabel;
        private DevComponents.DotNetBar.Controls.SwitchButton FactorySettingsChannelSwitchButton;

        private void InitializeComponent()
        {
            this.marker1 = new Marker();
            this.FactorySettingsHeaderLabel = new System.Windows.Forms.Label();
            this.FactorySettingsSystemSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.FactorySettingsSystemLabel = new System.Windows.Forms.Label();
            this.FactorySettingsCommunicationLabel = new System.Windows.Forms.Label();
            this.FactorySettingsCommunicationSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.FactorySettingsChannelLabel = new System.Windows.Forms.Label();
            this.FactorySettingsChannelSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.SuspendLayout();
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
            // FactorySettingsHeaderLabel
            // 
            this.FactorySettingsHeaderLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.FactorySettingsHeaderLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FactorySettingsHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FactorySettingsHeaderLabel.Location = new System.Drawing.Point(18, 82);
            this.FactorySettingsHeaderLabel.Name = "FactorySettingsHeaderLabel";
            this.FactorySettingsHeaderLabel.Size = new System.Drawing.Size(644, 78);
            this.FactorySettingsHeaderLabel.TabIndex = 129;
            this.FactorySettingsHeaderLabel.Text = "Reset the various settings to their default values on delivery.";
            // 
            // FactorySettingsSystemSwitchButton
            // 
            this.FactorySettingsSystemSwitchButton.BackgroundStyle.Class = "";
            this.FactorySettingsSystemSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FactorySettingsSystemSwitchButton.BorderColor = System.Drawing.Color.Transparent;
            this.FactorySettingsSystemSwitchButton.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FactorySettingsSystemSwitchButton.Location = new System.Drawing.Point(449, 238);
            this.FactorySettingsSystemSwitchButton.Name = "FactorySettingsSystemSwitchButton";
            this.FactorySettingsSystemSwitchButton.OffBackColor = System.Drawing.SystemColors.Control;
            this.FactorySettingsSystemSwitchButton.OffText = "Keep";
            this.FactorySettingsSystemSwitchButton.OffTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FactorySettingsSystemSwitchButton.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.FactorySettingsSystemSwitchButton.OnText = "Reset";
            this.FactorySettingsSystemSwitchButton.OnTextColor = System.Drawing.Color.White;
            this.FactorySettingsSystemSwitchButton.Size = new System.Drawing.Size(213, 40);
            this.FactorySettingsSystemSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FactorySettingsSystemSwitchButton.SwitchWidth = 40;
            this.FactorySettingsSystemSwitchButton.TabIndex = 131;
            this.FactorySettingsSystemSwitchButton.ValueChanged += FactorySettingsChannelSwitchButton_ValueChanged;
            this.FactorySettingsSystemSwitchButton.Enter += Control_Enter;
            this.FactorySettingsSystemSwitchButton.MouseEnter += Control_Enter;
            // 
            // FactorySettingsSystemLabel
            // 
            this.FactorySettingsSystemLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.FactorySettingsSystemLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FactorySettingsSystemLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FactorySettingsSystemLabel.Location = new System.Drawing.Point(13, 238);
            this.FactorySettingsSystemLabel.Name = "FactorySettingsSystemLabel";
            this.FactorySettingsSystemLabel.Size = new System.Drawing.Size(430, 40);
            this.FactorySettingsSystemLabel.TabIndex = 133;
            this.FactorySettingsSystemLabel.Text = "Device settings:";
            this.FactorySettingsSystemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FactorySettingsCommunicationLabel
            // 
            this.FactorySettingsCommunicationLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.FactorySettingsCommunicationLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FactorySettingsCommunicationLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FactorySettingsCommunicationLabel.Location = new System.Drawing.Point(12, 301);
            this.FactorySettingsCommunicationLabel.Name = "FactorySettingsCommunicationLabel";
            this.FactorySettingsCommunicationLabel.Size = new System.Drawing.Size(431, 40);
            this.FactorySettingsCommunicationLabel.TabIndex = 135;
            this.FactorySettingsCommunicationLabel.Text = "Interface settings:";
            this.FactorySettingsCommunicationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FactorySettingsCommunicationSwitchButton
            // 
            this.FactorySettingsCommunicationSwitchButton.BackColor = System.Drawing.SystemColors.Control;
            this.FactorySettingsCommunicationSwitchButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.FactorySettingsCommunicationSwitchButton.BackgroundStyle.Class = "";
            this.FactorySettingsCommunicationSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FactorySettingsCommunicationSwitchButton.BorderColor = System.Drawing.Color.Transparent;
            this.FactorySettingsCommunicationSwitchButton.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FactorySettingsCommunicationSwitchButton.Location = new System.Drawing.Point(449, 301);
            this.FactorySettingsCommunicationSwitchButton.Name = "FactorySettingsCommunicationSwitchButton";
            this.FactorySettingsCommunicationSwitchButton.OffBackColor = System.Drawing.SystemColors.Control;
            this.FactorySettingsCommunicationSwitchButton.OffText = "Keep";
            this.FactorySettingsCommunicationSwitchButton.OffTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FactorySettingsCommunicationSwitchButton.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.FactorySettingsCommunicationSwitchButton.OnText = "Reset";
            this.FactorySettingsCommunicationSwitchButton.OnTextColor = System.Drawing.Color.White;
            this.FactorySettingsCommunicationSwitchButton.Size = new System.Drawing.Size(213, 40);
            this.FactorySettingsCommunicationSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FactorySettingsCommunicationSwitchButton.SwitchWidth = 40;
            this.FactorySettingsCommunicationSwitchButton.TabIndex = 134;
            this.FactorySettingsCommunicationSwitchButton.ValueChanged += FactorySettingsChannelSwitchButton_ValueChanged;
            this.FactorySettingsCommunicationSwitchButton.Enter += Control_Enter;
            this.FactorySettingsCommunicationSwitchButton.MouseEnter += Control_Enter;
            // 
            // FactorySettingsChannelLabel
            // 
            this.FactorySettingsChannelLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.FactorySettingsChannelLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FactorySettingsChannelLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FactorySettingsChannelLabel.Location = new System.Drawing.Point(13, 174);
            this.FactorySettingsChannelLabel.Name = "FactorySettingsChannelLabel";
            this.FactorySettingsChannelLabel.Size = new System.Drawing.Size(430, 40);
            this.FactorySettingsChannelLabel.TabIndex = 137;
            this.FactorySettingsChannelLabel.Text = "Channel settings:";
            this.FactorySettingsChannelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FactorySettingsChannelSwitchButton
            // 
            this.FactorySettingsChannelSwitchButton.BackgroundStyle.Class = "";
            this.FactorySettingsChannelSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FactorySettingsChannelSwitchButton.BorderColor = System.Drawing.Color.Transparent;
            this.FactorySettingsChannelSwitchButton.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FactorySettingsChannelSwitchButton.Location = new System.Drawing.Point(449, 174);
            this.FactorySettingsChannelSwitchButton.Name = "FactorySettingsChannelSwitchButton";
            this.FactorySettingsChannelSwitchButton.OffBackColor = System.Drawing.SystemColors.Control;
            this.FactorySettingsChannelSwitchButton.OffText = "Keep";
            this.FactorySettingsChannelSwitchButton.OffTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.FactorySettingsChannelSwitchButton.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.FactorySettingsChannelSwitchButton.OnText = "Reset";
            this.FactorySettingsChannelSwitchButton.OnTextColor = System.Drawing.Color.White;
            this.FactorySettingsChannelSwitchButton.Size = new System.Drawing.Size(213, 40);
            this.FactorySettingsChannelSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FactorySettingsChannelSwitchButton.SwitchWidth = 40;
            this.FactorySettingsChannelSwitchButton.TabIndex = 136;
            this.FactorySettingsChannelSwitchButton.ValueChanged += FactorySettingsChannelSwitchButton_ValueChanged;
            this.FactorySettingsChannelSwitchButton.Enter += Control_Enter;
            this.FactorySettingsChannelSwitchButton.MouseEnter += Control_Enter;
            // 
            // FactorySettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.FactorySettingsChannelLabel);
            this.Controls.Add(this.FactorySettingsChannelSwitchButton);
            this.Controls.Add(this.FactorySettingsCommunicationLabel);
            this.Controls.Add(this.FactorySettingsCommunicationSwitchButton);
            this.Controls.Add(this.FactorySettingsSystemLabel);
            this.Controls.Add(this.FactorySettingsSystemSwitchButton);
            this.Controls.Add(this.FactorySettingsHeaderLabel);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FactorySettings";
            this.Text = "Precision";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
        }
    }
}
