using System.Drawing;

namespace QUADELIA
{
    partial class ChooseDMPToConnectWith
    {

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ChooseDMPToConnectWithIPAddressLbl = new System.Windows.Forms.Label();
            this.ChooseDMPToConnectWithDevicesComboBox = new System.Windows.Forms.ComboBox();
            this.ChooseDMPToConnectWithDeviceLabel = new System.Windows.Forms.Label();
            this.ChooseDMPToConnectWithIPSubnetMaskLbl = new System.Windows.Forms.Label();
            this.ChooseDMPToConnectWithAdapterNameLbl = new System.Windows.Forms.Label();
            this.ChooseDMPToConnectWithDeviceNameLbl = new System.Windows.Forms.Label();
            this.ChooseDMPToConnectWithDeviceTypeLbl = new System.Windows.Forms.Label();
            this.ChooseDMPToConnectWithDeviceTypeEmptyLbl = new System.Windows.Forms.Label();
            this.ChooseDMPToConnectWithDeviceNameEmptyLbl = new System.Windows.Forms.Label();
            this.ChooseDMPToConnectWithAdapterNameEmptyLbl = new System.Windows.Forms.Label();
            this.ChooseDMPToConnectWithIPSubnetMaskEmptyLbl = new System.Windows.Forms.Label();
            this.ChooseDMPToConnectWithIPAddressEmptyLbl = new System.Windows.Forms.Label();
            this.ChooseDMPToConnectWithFirmwareVersionEmptyLbl = new System.Windows.Forms.Label();
            this.ChooseDMPToConnectWithFirmwareVersionLbl = new System.Windows.Forms.Label();
            this.ChooseDMPToConnectWithConfigMethodEmptyLbl = new System.Windows.Forms.Label();
            this.ChooseDMPToConnectWithConfigMethodLbl = new System.Windows.Forms.Label();
            this.StartDelayedScanTimer = new System.Windows.Forms.Timer(this.components);
            this.circularProgress1 = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.marker1 = new Marker();
            this.SuspendLayout();
            // 
            // ChooseDMPToConnectWithIPAddressLbl
            // 
            this.ChooseDMPToConnectWithIPAddressLbl.BackColor = System.Drawing.Color.Transparent;
            this.ChooseDMPToConnectWithIPAddressLbl.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChooseDMPToConnectWithIPAddressLbl.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChooseDMPToConnectWithIPAddressLbl.Location = new System.Drawing.Point(18, 216);
            this.ChooseDMPToConnectWithIPAddressLbl.Name = "ChooseDMPToConnectWithIPAddressLbl";
            this.ChooseDMPToConnectWithIPAddressLbl.Size = new System.Drawing.Size(300, 32);
            this.ChooseDMPToConnectWithIPAddressLbl.TabIndex = 79;
            this.ChooseDMPToConnectWithIPAddressLbl.Text = "IP address:";
            this.ChooseDMPToConnectWithIPAddressLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChooseDMPToConnectWithDevicesComboBox
            // 
            this.ChooseDMPToConnectWithDevicesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChooseDMPToConnectWithDevicesComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChooseDMPToConnectWithDevicesComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChooseDMPToConnectWithDevicesComboBox.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChooseDMPToConnectWithDevicesComboBox.FormattingEnabled = true;
            this.ChooseDMPToConnectWithDevicesComboBox.Location = new System.Drawing.Point(25, 121);
            this.ChooseDMPToConnectWithDevicesComboBox.Name = "ChooseDMPToConnectWithDevicesComboBox";
            this.ChooseDMPToConnectWithDevicesComboBox.Size = new System.Drawing.Size(637, 41);
            this.ChooseDMPToConnectWithDevicesComboBox.TabIndex = 98;
            this.ChooseDMPToConnectWithDevicesComboBox.SelectedIndexChanged += new System.EventHandler(this.ChooseDMPToConnectWithDevicesComboBox_SelectedIndexChanged);
            this.ChooseDMPToConnectWithDevicesComboBox.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // ChooseDMPToConnectWithDeviceLabel
            // 
            this.ChooseDMPToConnectWithDeviceLabel.BackColor = System.Drawing.Color.Transparent;
            this.ChooseDMPToConnectWithDeviceLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChooseDMPToConnectWithDeviceLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChooseDMPToConnectWithDeviceLabel.Location = new System.Drawing.Point(18, 82);
            this.ChooseDMPToConnectWithDeviceLabel.Name = "ChooseDMPToConnectWithDeviceLabel";
            this.ChooseDMPToConnectWithDeviceLabel.Size = new System.Drawing.Size(644, 32);
            this.ChooseDMPToConnectWithDeviceLabel.TabIndex = 99;
            this.ChooseDMPToConnectWithDeviceLabel.Text = "Choose device:";
            // 
            // ChooseDMPToConnectWithIPSubnetMaskLbl
            // 
            this.ChooseDMPToConnectWithIPSubnetMaskLbl.BackColor = System.Drawing.Color.Transparent;
            this.ChooseDMPToConnectWithIPSubnetMaskLbl.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChooseDMPToConnectWithIPSubnetMaskLbl.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChooseDMPToConnectWithIPSubnetMaskLbl.Location = new System.Drawing.Point(18, 246);
            this.ChooseDMPToConnectWithIPSubnetMaskLbl.Name = "ChooseDMPToConnectWithIPSubnetMaskLbl";
            this.ChooseDMPToConnectWithIPSubnetMaskLbl.Size = new System.Drawing.Size(300, 32);
            this.ChooseDMPToConnectWithIPSubnetMaskLbl.TabIndex = 100;
            this.ChooseDMPToConnectWithIPSubnetMaskLbl.Text = "Subnet mask:";
            this.ChooseDMPToConnectWithIPSubnetMaskLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChooseDMPToConnectWithAdapterNameLbl
            // 
            this.ChooseDMPToConnectWithAdapterNameLbl.BackColor = System.Drawing.Color.Transparent;
            this.ChooseDMPToConnectWithAdapterNameLbl.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChooseDMPToConnectWithAdapterNameLbl.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChooseDMPToConnectWithAdapterNameLbl.Location = new System.Drawing.Point(18, 186);
            this.ChooseDMPToConnectWithAdapterNameLbl.Name = "ChooseDMPToConnectWithAdapterNameLbl";
            this.ChooseDMPToConnectWithAdapterNameLbl.Size = new System.Drawing.Size(300, 32);
            this.ChooseDMPToConnectWithAdapterNameLbl.TabIndex = 101;
            this.ChooseDMPToConnectWithAdapterNameLbl.Text = "Connection type:";
            this.ChooseDMPToConnectWithAdapterNameLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChooseDMPToConnectWithDeviceNameLbl
            // 
            this.ChooseDMPToConnectWithDeviceNameLbl.BackColor = System.Drawing.Color.Transparent;
            this.ChooseDMPToConnectWithDeviceNameLbl.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChooseDMPToConnectWithDeviceNameLbl.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChooseDMPToConnectWithDeviceNameLbl.Location = new System.Drawing.Point(18, 322);
            this.ChooseDMPToConnectWithDeviceNameLbl.Name = "ChooseDMPToConnectWithDeviceNameLbl";
            this.ChooseDMPToConnectWithDeviceNameLbl.Size = new System.Drawing.Size(299, 32);
            this.ChooseDMPToConnectWithDeviceNameLbl.TabIndex = 102;
            this.ChooseDMPToConnectWithDeviceNameLbl.Text = "Device name:";
            this.ChooseDMPToConnectWithDeviceNameLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChooseDMPToConnectWithDeviceTypeLbl
            // 
            this.ChooseDMPToConnectWithDeviceTypeLbl.BackColor = System.Drawing.Color.Transparent;
            this.ChooseDMPToConnectWithDeviceTypeLbl.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChooseDMPToConnectWithDeviceTypeLbl.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChooseDMPToConnectWithDeviceTypeLbl.Location = new System.Drawing.Point(18, 352);
            this.ChooseDMPToConnectWithDeviceTypeLbl.Name = "ChooseDMPToConnectWithDeviceTypeLbl";
            this.ChooseDMPToConnectWithDeviceTypeLbl.Size = new System.Drawing.Size(299, 32);
            this.ChooseDMPToConnectWithDeviceTypeLbl.TabIndex = 103;
            this.ChooseDMPToConnectWithDeviceTypeLbl.Text = "Serial number:";
            this.ChooseDMPToConnectWithDeviceTypeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChooseDMPToConnectWithDeviceTypeEmptyLbl
            // 
            this.ChooseDMPToConnectWithDeviceTypeEmptyLbl.BackColor = System.Drawing.Color.Transparent;
            this.ChooseDMPToConnectWithDeviceTypeEmptyLbl.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChooseDMPToConnectWithDeviceTypeEmptyLbl.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChooseDMPToConnectWithDeviceTypeEmptyLbl.Location = new System.Drawing.Point(325, 352);
            this.ChooseDMPToConnectWithDeviceTypeEmptyLbl.Name = "ChooseDMPToConnectWithDeviceTypeEmptyLbl";
            this.ChooseDMPToConnectWithDeviceTypeEmptyLbl.Size = new System.Drawing.Size(337, 32);
            this.ChooseDMPToConnectWithDeviceTypeEmptyLbl.TabIndex = 108;
            this.ChooseDMPToConnectWithDeviceTypeEmptyLbl.Text = ".....";
            this.ChooseDMPToConnectWithDeviceTypeEmptyLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChooseDMPToConnectWithDeviceNameEmptyLbl
            // 
            this.ChooseDMPToConnectWithDeviceNameEmptyLbl.BackColor = System.Drawing.Color.Transparent;
            this.ChooseDMPToConnectWithDeviceNameEmptyLbl.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChooseDMPToConnectWithDeviceNameEmptyLbl.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChooseDMPToConnectWithDeviceNameEmptyLbl.Location = new System.Drawing.Point(325, 322);
            this.ChooseDMPToConnectWithDeviceNameEmptyLbl.Name = "ChooseDMPToConnectWithDeviceNameEmptyLbl";
            this.ChooseDMPToConnectWithDeviceNameEmptyLbl.Size = new System.Drawing.Size(337, 32);
            this.ChooseDMPToConnectWithDeviceNameEmptyLbl.TabIndex = 107;
            this.ChooseDMPToConnectWithDeviceNameEmptyLbl.Text = ".....";
            this.ChooseDMPToConnectWithDeviceNameEmptyLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChooseDMPToConnectWithAdapterNameEmptyLbl
            // 
            this.ChooseDMPToConnectWithAdapterNameEmptyLbl.BackColor = System.Drawing.Color.Transparent;
            this.ChooseDMPToConnectWithAdapterNameEmptyLbl.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChooseDMPToConnectWithAdapterNameEmptyLbl.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChooseDMPToConnectWithAdapterNameEmptyLbl.Location = new System.Drawing.Point(325, 186);
            this.ChooseDMPToConnectWithAdapterNameEmptyLbl.Name = "ChooseDMPToConnectWithAdapterNameEmptyLbl";
            this.ChooseDMPToConnectWithAdapterNameEmptyLbl.Size = new System.Drawing.Size(337, 32);
            this.ChooseDMPToConnectWithAdapterNameEmptyLbl.TabIndex = 106;
            this.ChooseDMPToConnectWithAdapterNameEmptyLbl.Text = ".....";
            this.ChooseDMPToConnectWithAdapterNameEmptyLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChooseDMPToConnectWithIPSubnetMaskEmptyLbl
            // 
            this.ChooseDMPToConnectWithIPSubnetMaskEmptyLbl.BackColor = System.Drawing.Color.Transparent;
            this.ChooseDMPToConnectWithIPSubnetMaskEmptyLbl.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChooseDMPToConnectWithIPSubnetMaskEmptyLbl.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChooseDMPToConnectWithIPSubnetMaskEmptyLbl.Location = new System.Drawing.Point(325, 246);
            this.ChooseDMPToConnectWithIPSubnetMaskEmptyLbl.Name = "ChooseDMPToConnectWithIPSubnetMaskEmptyLbl";
            this.ChooseDMPToConnectWithIPSubnetMaskEmptyLbl.Size = new System.Drawing.Size(337, 32);
            this.ChooseDMPToConnectWithIPSubnetMaskEmptyLbl.TabIndex = 105;
            this.ChooseDMPToConnectWithIPSubnetMaskEmptyLbl.Text = ".....";
            this.ChooseDMPToConnectWithIPSubnetMaskEmptyLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChooseDMPToConnectWithIPAddressEmptyLbl
            // 
            this.ChooseDMPToConnectWithIPAddressEmptyLbl.BackColor = System.Drawing.Color.Transparent;
            this.ChooseDMPToConnectWithIPAddressEmptyLbl.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChooseDMPToConnectWithIPAddressEmptyLbl.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChooseDMPToConnectWithIPAddressEmptyLbl.Location = new System.Drawing.Point(325, 216);
            this.ChooseDMPToConnectWithIPAddressEmptyLbl.Name = "ChooseDMPToConnectWithIPAddressEmptyLbl";
            this.ChooseDMPToConnectWithIPAddressEmptyLbl.Size = new System.Drawing.Size(337, 32);
            this.ChooseDMPToConnectWithIPAddressEmptyLbl.TabIndex = 104;
            this.ChooseDMPToConnectWithIPAddressEmptyLbl.Text = ".....";
            this.ChooseDMPToConnectWithIPAddressEmptyLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChooseDMPToConnectWithFirmwareVersionEmptyLbl
            // 
            this.ChooseDMPToConnectWithFirmwareVersionEmptyLbl.BackColor = System.Drawing.Color.Transparent;
            this.ChooseDMPToConnectWithFirmwareVersionEmptyLbl.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChooseDMPToConnectWithFirmwareVersionEmptyLbl.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChooseDMPToConnectWithFirmwareVersionEmptyLbl.Location = new System.Drawing.Point(325, 382);
            this.ChooseDMPToConnectWithFirmwareVersionEmptyLbl.Name = "ChooseDMPToConnectWithFirmwareVersionEmptyLbl";
            this.ChooseDMPToConnectWithFirmwareVersionEmptyLbl.Size = new System.Drawing.Size(337, 32);
            this.ChooseDMPToConnectWithFirmwareVersionEmptyLbl.TabIndex = 110;
            this.ChooseDMPToConnectWithFirmwareVersionEmptyLbl.Text = ".....";
            this.ChooseDMPToConnectWithFirmwareVersionEmptyLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChooseDMPToConnectWithFirmwareVersionLbl
            // 
            this.ChooseDMPToConnectWithFirmwareVersionLbl.BackColor = System.Drawing.Color.Transparent;
            this.ChooseDMPToConnectWithFirmwareVersionLbl.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChooseDMPToConnectWithFirmwareVersionLbl.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChooseDMPToConnectWithFirmwareVersionLbl.Location = new System.Drawing.Point(18, 382);
            this.ChooseDMPToConnectWithFirmwareVersionLbl.Name = "ChooseDMPToConnectWithFirmwareVersionLbl";
            this.ChooseDMPToConnectWithFirmwareVersionLbl.Size = new System.Drawing.Size(300, 32);
            this.ChooseDMPToConnectWithFirmwareVersionLbl.TabIndex = 109;
            this.ChooseDMPToConnectWithFirmwareVersionLbl.Text = "System software version:";
            this.ChooseDMPToConnectWithFirmwareVersionLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChooseDMPToConnectWithConfigMethodEmptyLbl
            // 
            this.ChooseDMPToConnectWithConfigMethodEmptyLbl.BackColor = System.Drawing.Color.Transparent;
            this.ChooseDMPToConnectWithConfigMethodEmptyLbl.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChooseDMPToConnectWithConfigMethodEmptyLbl.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChooseDMPToConnectWithConfigMethodEmptyLbl.Location = new System.Drawing.Point(325, 275);
            this.ChooseDMPToConnectWithConfigMethodEmptyLbl.Name = "ChooseDMPToConnectWithConfigMethodEmptyLbl";
            this.ChooseDMPToConnectWithConfigMethodEmptyLbl.Size = new System.Drawing.Size(337, 32);
            this.ChooseDMPToConnectWithConfigMethodEmptyLbl.TabIndex = 112;
            this.ChooseDMPToConnectWithConfigMethodEmptyLbl.Text = ".....";
            this.ChooseDMPToConnectWithConfigMethodEmptyLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChooseDMPToConnectWithConfigMethodLbl
            // 
            this.ChooseDMPToConnectWithConfigMethodLbl.BackColor = System.Drawing.Color.Transparent;
            this.ChooseDMPToConnectWithConfigMethodLbl.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ChooseDMPToConnectWithConfigMethodLbl.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChooseDMPToConnectWithConfigMethodLbl.Location = new System.Drawing.Point(18, 276);
            this.ChooseDMPToConnectWithConfigMethodLbl.Name = "ChooseDMPToConnectWithConfigMethodLbl";
            this.ChooseDMPToConnectWithConfigMethodLbl.Size = new System.Drawing.Size(300, 32);
            this.ChooseDMPToConnectWithConfigMethodLbl.TabIndex = 111;
            this.ChooseDMPToConnectWithConfigMethodLbl.Text = "Configuration method:";
            this.ChooseDMPToConnectWithConfigMethodLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StartDelayedScanTimer
            // 
            this.StartDelayedScanTimer.Enabled = true;
            this.StartDelayedScanTimer.Interval = 500;
            this.StartDelayedScanTimer.Tick += new System.EventHandler(this.StartDelayedScanTimer_Tick);
            // 
            // circularProgress1
            // 
            this.circularProgress1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.circularProgress1.BackgroundStyle.Class = "";
            this.circularProgress1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgress1.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.circularProgress1.Location = new System.Drawing.Point(394, 186);
            this.circularProgress1.Name = "circularProgress1";
            this.circularProgress1.ProgressColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.circularProgress1.ProgressTextColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.circularProgress1.ProgressTextVisible = true;
            this.circularProgress1.Size = new System.Drawing.Size(268, 228);
            this.circularProgress1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgress1.TabIndex = 113;
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.marker1.Location = new System.Drawing.Point(576, 483);
            this.marker1.MarkerSize = 2;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(56, 29);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 0;
            // 
            // ChooseDMPToConnectWith
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.circularProgress1);
            this.Controls.Add(this.ChooseDMPToConnectWithConfigMethodEmptyLbl);
            this.Controls.Add(this.ChooseDMPToConnectWithConfigMethodLbl);
            this.Controls.Add(this.ChooseDMPToConnectWithFirmwareVersionEmptyLbl);
            this.Controls.Add(this.ChooseDMPToConnectWithFirmwareVersionLbl);
            this.Controls.Add(this.ChooseDMPToConnectWithDeviceTypeEmptyLbl);
            this.Controls.Add(this.ChooseDMPToConnectWithDeviceNameEmptyLbl);
            this.Controls.Add(this.ChooseDMPToConnectWithAdapterNameEmptyLbl);
            this.Controls.Add(this.ChooseDMPToConnectWithIPSubnetMaskEmptyLbl);
            this.Controls.Add(this.ChooseDMPToConnectWithIPAddressEmptyLbl);
            this.Controls.Add(this.ChooseDMPToConnectWithDeviceTypeLbl);
            this.Controls.Add(this.ChooseDMPToConnectWithDeviceNameLbl);
            this.Controls.Add(this.ChooseDMPToConnectWithAdapterNameLbl);
            this.Controls.Add(this.ChooseDMPToConnectWithIPSubnetMaskLbl);
            this.Controls.Add(this.ChooseDMPToConnectWithDeviceLabel);
            this.Controls.Add(this.ChooseDMPToConnectWithDevicesComboBox);
            this.Controls.Add(this.ChooseDMPToConnectWithIPAddressLbl);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ChooseDMPToConnectWith";
            this.Text = "Connect to DMP";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
        }

        #endregion

        private Marker marker1;
        private System.Windows.Forms.Label ChooseDMPToConnectWithIPAddressLbl;
        private System.Windows.Forms.ComboBox ChooseDMPToConnectWithDevicesComboBox;
        private System.Windows.Forms.Label ChooseDMPToConnectWithDeviceLabel;
        private System.Windows.Forms.Label ChooseDMPToConnectWithIPSubnetMaskLbl;
        private System.Windows.Forms.Label ChooseDMPToConnectWithAdapterNameLbl;
        private System.Windows.Forms.Label ChooseDMPToConnectWithDeviceNameLbl;
        private System.Windows.Forms.Label ChooseDMPToConnectWithDeviceTypeLbl;
        private System.Windows.Forms.Label ChooseDMPToConnectWithDeviceTypeEmptyLbl;
        private System.Windows.Forms.Label ChooseDMPToConnectWithDeviceNameEmptyLbl;
        private System.Windows.Forms.Label ChooseDMPToConnectWithAdapterNameEmptyLbl;
        private System.Windows.Forms.Label ChooseDMPToConnectWithIPSubnetMaskEmptyLbl;
        private System.Windows.Forms.Label ChooseDMPToConnectWithIPAddressEmptyLbl;
        private System.Windows.Forms.Label ChooseDMPToConnectWithFirmwareVersionEmptyLbl;
        private System.Windows.Forms.Label ChooseDMPToConnectWithFirmwareVersionLbl;
        private System.Windows.Forms.Label ChooseDMPToConnectWithConfigMethodEmptyLbl;
        private System.Windows.Forms.Label ChooseDMPToConnectWithConfigMethodLbl;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer StartDelayedScanTimer;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgress1;
    }
}
