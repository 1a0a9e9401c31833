namespace QUADELIA.Controls.ConfigurationBar {
	partial class ConfigBar {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.mnuOptionalFields = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ctxMenuItemNone = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemMin = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemMax = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemPeakToPeak = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemMinMax = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemT1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemT2 = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemT3 = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemT4 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMeasurementSignal = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ctxMenuItemCal = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemNull = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ctxMenuItemAbs = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemGross = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemNet = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuChannel = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ctxMenuItemChannelNone = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemChannel1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemChannel2 = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemChannel3 = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemChannel4 = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemChannel5 = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemChannel6 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuUnit = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ctxMenuItemDefault = new System.Windows.Forms.ToolStripMenuItem();
			this.ctxMenuItemUser = new System.Windows.Forms.ToolStripMenuItem();
			this.btnMeasurementSignalSelect = new System.Windows.Forms.Button();
			this.btnUnitSelect = new System.Windows.Forms.Button();
			this.btnZero = new System.Windows.Forms.Button();
			this.btnOptionalSelect = new System.Windows.Forms.Button();
			this.btnTara = new System.Windows.Forms.Button();
			this.btnZeroPeaks = new System.Windows.Forms.Button();
			this.btnChannelSelect = new System.Windows.Forms.Button();
			this.mnuOptionalFields.SuspendLayout();
			this.mnuMeasurementSignal.SuspendLayout();
			this.mnuChannel.SuspendLayout();
			this.mnuUnit.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuOptionalFields
			// 
			this.mnuOptionalFields.AllowMerge = false;
			this.mnuOptionalFields.BackColor = System.Drawing.Color.FromArgb(43, 101, 149);
			this.mnuOptionalFields.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.mnuOptionalFields.DropShadowEnabled = false;
			this.mnuOptionalFields.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Bold);
			this.mnuOptionalFields.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ctxMenuItemNone,
			this.ctxMenuItemMin,
			this.ctxMenuItemMax,
			this.ctxMenuItemPeakToPeak,
			this.ctxMenuItemMinMax,
			this.ctxMenuItemT1,
			this.ctxMenuItemT2,
			this.ctxMenuItemT3,
			this.ctxMenuItemT4});
			this.mnuOptionalFields.Name = "mnuOptionalFields";
			this.mnuOptionalFields.ShowImageMargin = false;
			this.mnuOptionalFields.Size = new System.Drawing.Size(235, 310);
			// 
			// ctxMenuItemNone
			// 
			this.ctxMenuItemNone.BackColor = System.Drawing.Color.SteelBlue;
			this.ctxMenuItemNone.ForeColor = System.Drawing.Color.FromArgb(233, 242, 249);
			this.ctxMenuItemNone.Name = "ctxMenuItemNone";
			this.ctxMenuItemNone.Size = new System.Drawing.Size(234, 34);
			this.ctxMenuItemNone.Text = "None";
			this.ctxMenuItemNone.Click += new System.EventHandler(this.ctxMenuItemOptional_Click);
			// 
			// ctxMenuItemMin
			// 
			this.ctxMenuItemMin.BackColor = System.Drawing.Color.SteelBlue;
			this.ctxMenuItemMin.ForeColor = System.Drawing.Color.FromArgb(233, 242, 249);
			this.ctxMenuItemMin.Name = "ctxMenuItemMin";
			this.ctxMenuItemMin.Size = new System.Drawing.Size(234, 34);
			this.ctxMenuItemMin.Text = "Min";
			this.ctxMenuItemMin.Click += new System.EventHandler(this.ctxMenuItemOptional_Click);
			// 
			// ctxMenuItemMax
			// 
			this.ctxMenuItemMax.BackColor = System.Drawing.Color.SteelBlue;
			this.ctxMenuItemMax.ForeColor = System.Drawing.Color.FromArgb(233, 242, 249);
			this.ctxMenuItemMax.Name = "ctxMenuItemMax";
			this.ctxMenuItemMax.Size = new System.Drawing.Size(234, 34);
			this.ctxMenuItemMax.Text = "Max";
			this.ctxMenuItemMax.Click += new System.EventHandler(this.ctxMenuItemOptional_Click);
			// 
			// ctxMenuItemPeakToPeak
			// 
			this.ctxMenuItemPeakToPeak.BackColor = System.Drawing.Color.SteelBlue;
			this.ctxMenuItemPeakToPeak.ForeColor = System.Drawing.Color.FromArgb(233, 242, 249);
			this.ctxMenuItemPeakToPeak.Name = "ctxMenuItemPeakToPeak";
			this.ctxMenuItemPeakToPeak.Size = new System.Drawing.Size(234, 34);
			this.ctxMenuItemPeakToPeak.Text = "Peak-To-Peak";
			this.ctxMenuItemPeakToPeak.Click += new System.EventHandler(this.ctxMenuItemOptional_Click);
			// 
			// ctxMenuItemMinMax
			// 
			this.ctxMenuItemMinMax.BackColor = System.Drawing.Color.SteelBlue;
			this.ctxMenuItemMinMax.ForeColor = System.Drawing.Color.FromArgb(233, 242, 249);
			this.ctxMenuItemMinMax.Name = "ctxMenuItemMinMax";
			this.ctxMenuItemMinMax.Size = new System.Drawing.Size(234, 34);
			this.ctxMenuItemMinMax.Text = "Min/Max";
			this.ctxMenuItemMinMax.Click += new System.EventHandler(this.ctxMenuItemOptional_Click);
			// 
			// ctxMenuItemT1
			// 
			this.ctxMenuItemT1.BackColor = System.Drawing.Color.SteelBlue;
			this.ctxMenuItemT1.ForeColor = System.Drawing.Color.FromArgb(233, 242, 249);
			this.ctxMenuItemT1.Name = "ctxMenuItemT1";
			this.ctxMenuItemT1.Size = new System.Drawing.Size(234, 34);
			this.ctxMenuItemT1.Text = "Temperature T1";
			this.ctxMenuItemT1.Click += new System.EventHandler(this.ctxMenuItemOptional_Click);
			// 
			// ctxMenuItemT2
			// 
			this.ctxMenuItemT2.BackColor = System.Drawing.Color.SteelBlue;
			this.ctxMenuItemT2.ForeColor = System.Drawing.Color.FromArgb(233, 242, 249);
			this.ctxMenuItemT2.Name = "ctxMenuItemT2";
			this.ctxMenuItemT2.Size = new System.Drawing.Size(234, 34);
			this.ctxMenuItemT2.Text = "Temperature T2";
			this.ctxMenuItemT2.Click += new System.EventHandler(this.ctxMenuItemOptional_Click);
			// 
			// ctxMenuItemT3
			// 
			this.ctxMenuItemT3.BackColor = System.Drawing.Color.SteelBlue;
			this.ctxMenuItemT3.ForeColor = System.Drawing.Color.FromArgb(233, 242, 249);
			this.ctxMenuItemT3.Name = "ctxMenuItemT3";
			this.ctxMenuItemT3.Size = new System.Drawing.Size(234, 34);
			this.ctxMenuItemT3.Text = "Temperature T3";
			this.ctxMenuItemT3.Click += new System.EventHandler(this.ctxMenuItemOptional_Click);
			// 
			// ctxMenuItemT4
			// 
			this.ctxMenuItemT4.BackColor = System.Drawing.Color.SteelBlue;
			this.ctxMenuItemT4.ForeColor = System.Drawing.Color.FromArgb(233, 242, 249);
			this.ctxMenuItemT4.Name = "ctxMenuItemT4";
			this.ctxMenuItemT4.Size = new System.Drawing.Size(234, 34);
			this.ctxMenuItemT4.Text = "Temperature T4";
			this.ctxMenuItemT4.Click += new System.EventHandler(this.ctxMenuItemOptional_Click);
			// 
			// mnuMeasurementSignal
			// 
			this.mnuMeasurementSignal.BackColor = System.Drawing.Color.FromArgb(43, 101, 149);
			this.mnuMeasurementSignal.DropShadowEnabled = false;
			this.mnuMeasurementSignal.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Bold);
			this.mnuMeasurementSignal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ctxMenuItemCal,
			this.ctxMenuItemNull,
			this.toolStripSeparator1,
			this.ctxMenuItemAbs,
			this.ctxMenuItemGross,
			this.ctxMenuItemNet});
			this.mnuMeasurementSignal.Name = "mnuUnit";
			this.mnuMeasurementSignal.ShowImageMargin = false;
			this.mnuMeasurementSignal.Size = new System.Drawing.Size(128, 202);
			// 
			// ctxMenuItemCal
			// 
			this.ctxMenuItemCal.Name = "ctxMenuItemCal";
			this.ctxMenuItemCal.Size = new System.Drawing.Size(123, 34);
			this.ctxMenuItemCal.Text = "Cal";
			this.ctxMenuItemCal.Click += new System.EventHandler(this.ctxMenuItemSignal_Click);
			// 
			// ctxMenuItemNull
			// 
			this.ctxMenuItemNull.Name = "ctxMenuItemNull";
			this.ctxMenuItemNull.Size = new System.Drawing.Size(123, 34);
			this.ctxMenuItemNull.Text = "Null";
			this.ctxMenuItemNull.Click += new System.EventHandler(this.ctxMenuItemSignal_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(124, 6);
			// 
			// ctxMenuItemAbs
			// 
			this.ctxMenuItemAbs.Name = "ctxMenuItemAbs";
			this.ctxMenuItemAbs.Size = new System.Drawing.Size(123, 34);
			this.ctxMenuItemAbs.Text = "Abs";
			this.ctxMenuItemAbs.Click += new System.EventHandler(this.ctxMenuItemSignal_Click);
			// 
			// ctxMenuItemGross
			// 
			this.ctxMenuItemGross.Name = "ctxMenuItemGross";
			this.ctxMenuItemGross.Size = new System.Drawing.Size(123, 34);
			this.ctxMenuItemGross.Text = "Gross";
			this.ctxMenuItemGross.Click += new System.EventHandler(this.ctxMenuItemSignal_Click);
			// 
			// ctxMenuItemNet
			// 
			this.ctxMenuItemNet.Name = "ctxMenuItemNet";
			this.ctxMenuItemNet.Size = new System.Drawing.Size(123, 34);
			this.ctxMenuItemNet.Text = "Net";
			this.ctxMenuItemNet.Click += new System.EventHandler(this.ctxMenuItemSignal_Click);
			// 
			// mnuChannel
			// 
			this.mnuChannel.AllowMerge = false;
			this.mnuChannel.BackColor = System.Drawing.Color.FromArgb(43, 101, 149);
			this.mnuChannel.DropShadowEnabled = false;
			this.mnuChannel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Bold);
			this.mnuChannel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ctxMenuItemChannelNone,
			this.ctxMenuItemChannel1,
			this.ctxMenuItemChannel2,
			this.ctxMenuItemChannel3,
			this.ctxMenuItemChannel4,
			this.ctxMenuItemChannel5,
			this.ctxMenuItemChannel6});
			this.mnuChannel.Name = "mnuUnit";
			this.mnuChannel.ShowImageMargin = false;
			this.mnuChannel.ShowItemToolTips = false;
			this.mnuChannel.Size = new System.Drawing.Size(171, 242);
			// 
			// ctxMenuItemChannelNone
			// 
			this.ctxMenuItemChannelNone.Name = "ctxMenuItemChannelNone";
			this.ctxMenuItemChannelNone.Size = new System.Drawing.Size(170, 34);
			this.ctxMenuItemChannelNone.Text = "None";
			this.ctxMenuItemChannelNone.Click += new System.EventHandler(this.ctxMenuItemChannel_Click);
			// 
			// ctxMenuItemChannel1
			// 
			this.ctxMenuItemChannel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ctxMenuItemChannel1.Name = "ctxMenuItemChannel1";
			this.ctxMenuItemChannel1.Size = new System.Drawing.Size(170, 34);
			this.ctxMenuItemChannel1.Text = "Channel 1";
			this.ctxMenuItemChannel1.Click += new System.EventHandler(this.ctxMenuItemChannel_Click);
			// 
			// ctxMenuItemChannel2
			// 
			this.ctxMenuItemChannel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ctxMenuItemChannel2.Name = "ctxMenuItemChannel2";
			this.ctxMenuItemChannel2.Size = new System.Drawing.Size(170, 34);
			this.ctxMenuItemChannel2.Text = "Channel 2";
			this.ctxMenuItemChannel2.Click += new System.EventHandler(this.ctxMenuItemChannel_Click);
			// 
			// ctxMenuItemChannel3
			// 
			this.ctxMenuItemChannel3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ctxMenuItemChannel3.Name = "ctxMenuItemChannel3";
			this.ctxMenuItemChannel3.Size = new System.Drawing.Size(170, 34);
			this.ctxMenuItemChannel3.Text = "Channel 3";
			this.ctxMenuItemChannel3.Click += new System.EventHandler(this.ctxMenuItemChannel_Click);
			// 
			// ctxMenuItemChannel4
			// 
			this.ctxMenuItemChannel4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ctxMenuItemChannel4.Name = "ctxMenuItemChannel4";
			this.ctxMenuItemChannel4.Size = new System.Drawing.Size(170, 34);
			this.ctxMenuItemChannel4.Text = "Channel 4";
			this.ctxMenuItemChannel4.Click += new System.EventHandler(this.ctxMenuItemChannel_Click);
			// 
			// ctxMenuItemChannel5
			// 
			this.ctxMenuItemChannel5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ctxMenuItemChannel5.Name = "ctxMenuItemChannel5";
			this.ctxMenuItemChannel5.Size = new System.Drawing.Size(170, 34);
			this.ctxMenuItemChannel5.Text = "Channel 5";
			this.ctxMenuItemChannel5.Click += new System.EventHandler(this.ctxMenuItemChannel_Click);
			// 
			// ctxMenuItemChannel6
			// 
			this.ctxMenuItemChannel6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ctxMenuItemChannel6.Name = "ctxMenuItemChannel6";
			this.ctxMenuItemChannel6.Size = new System.Drawing.Size(170, 34);
			this.ctxMenuItemChannel6.Text = "Channel 6";
			this.ctxMenuItemChannel6.Click += new System.EventHandler(this.ctxMenuItemChannel_Click);
			// 
			// mnuUnit
			// 
			this.mnuUnit.BackColor = System.Drawing.Color.FromArgb(43, 101, 149);
			this.mnuUnit.DropShadowEnabled = false;
			this.mnuUnit.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Bold);
			this.mnuUnit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ctxMenuItemDefault,
			this.ctxMenuItemUser});
			this.mnuUnit.Name = "mnuUnit";
			this.mnuUnit.ShowImageMargin = false;
			this.mnuUnit.Size = new System.Drawing.Size(123, 72);
			// 
			// ctxMenuItemDefault
			// 
			this.ctxMenuItemDefault.Name = "ctxMenuItemDefault";
			this.ctxMenuItemDefault.Size = new System.Drawing.Size(122, 34);
			this.ctxMenuItemDefault.Text = "mV/V";
			this.ctxMenuItemDefault.Click += new System.EventHandler(this.ctxMenuItemUnit_Click);
			// 
			// ctxMenuItemUser
			// 
			this.ctxMenuItemUser.Name = "ctxMenuItemUser";
			this.ctxMenuItemUser.Size = new System.Drawing.Size(122, 34);
			this.ctxMenuItemUser.Text = "User";
			this.ctxMenuItemUser.Click += new System.EventHandler(this.ctxMenuItemUnit_Click);
			// 
			// btnMeasurementSignalSelect
			// 
			this.btnMeasurementSignalSelect.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
			this.btnMeasurementSignalSelect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(27, 50, 95);
			this.btnMeasurementSignalSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMeasurementSignalSelect.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
			this.btnMeasurementSignalSelect.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
			this.btnMeasurementSignalSelect.Image = global::QUADELIA.Properties.Resources.ConfigBar_signal_32px;
			this.btnMeasurementSignalSelect.Location = new System.Drawing.Point(301, 15);
			this.btnMeasurementSignalSelect.Margin = new System.Windows.Forms.Padding(10, 15, 10, 10);
			this.btnMeasurementSignalSelect.Name = "btnMeasurementSignalSelect";
			this.btnMeasurementSignalSelect.Size = new System.Drawing.Size(77, 75);
			this.btnMeasurementSignalSelect.TabIndex = 4;
			this.btnMeasurementSignalSelect.Tag = "3";
			this.btnMeasurementSignalSelect.Text = "Signal";
			this.btnMeasurementSignalSelect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnMeasurementSignalSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnMeasurementSignalSelect.UseMnemonic = false;
			this.btnMeasurementSignalSelect.UseVisualStyleBackColor = false;
			this.btnMeasurementSignalSelect.Click += new System.EventHandler(this.btnMeasurementSignalSelect_Click);
			// 
			// btnUnitSelect
			// 
			this.btnUnitSelect.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
			this.btnUnitSelect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(27, 50, 95);
			this.btnUnitSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUnitSelect.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
			this.btnUnitSelect.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
			this.btnUnitSelect.Image = global::QUADELIA.Properties.Resources.ConfigBar_unit_32px;
			this.btnUnitSelect.Location = new System.Drawing.Point(398, 15);
			this.btnUnitSelect.Margin = new System.Windows.Forms.Padding(10, 15, 10, 10);
			this.btnUnitSelect.Name = "btnUnitSelect";
			this.btnUnitSelect.Size = new System.Drawing.Size(77, 75);
			this.btnUnitSelect.TabIndex = 5;
			this.btnUnitSelect.Tag = "4";
			this.btnUnitSelect.Text = "Unit";
			this.btnUnitSelect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnUnitSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnUnitSelect.UseMnemonic = false;
			this.btnUnitSelect.UseVisualStyleBackColor = false;
			this.btnUnitSelect.Click += new System.EventHandler(this.btnUnitSelect_Click);
			// 
			// btnZero
			// 
			this.btnZero.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
			this.btnZero.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnZero.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(27, 50, 95);
			this.btnZero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnZero.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
			this.btnZero.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
			this.btnZero.Image = global::QUADELIA.Properties.Resources.ConfigBar_zero_32px;
			this.btnZero.Location = new System.Drawing.Point(10, 15);
			this.btnZero.Margin = new System.Windows.Forms.Padding(10, 15, 10, 10);
			this.btnZero.Name = "btnZero";
			this.btnZero.Size = new System.Drawing.Size(77, 75);
			this.btnZero.TabIndex = 1;
			this.btnZero.Tag = "0";
			this.btnZero.Text = "Zero";
			this.btnZero.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnZero.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnZero.UseMnemonic = false;
			this.btnZero.UseVisualStyleBackColor = false;
			this.btnZero.Click += new System.EventHandler(this.btnZero_Click);
			// 
			// btnOptionalSelect
			// 
			this.btnOptionalSelect.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
			this.btnOptionalSelect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(27, 50, 95);
			this.btnOptionalSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOptionalSelect.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
			this.btnOptionalSelect.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
			this.btnOptionalSelect.Image = global::QUADELIA.Properties.Resources.ConfigBar_aux_32px;
			this.btnOptionalSelect.Location = new System.Drawing.Point(495, 15);
			this.btnOptionalSelect.Margin = new System.Windows.Forms.Padding(10, 15, 10, 10);
			this.btnOptionalSelect.Name = "btnOptionalSelect";
			this.btnOptionalSelect.Size = new System.Drawing.Size(78, 75);
			this.btnOptionalSelect.TabIndex = 6;
			this.btnOptionalSelect.Tag = "5";
			this.btnOptionalSelect.Text = "Aux";
			this.btnOptionalSelect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnOptionalSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnOptionalSelect.UseMnemonic = false;
			this.btnOptionalSelect.UseVisualStyleBackColor = false;
			this.btnOptionalSelect.Click += new System.EventHandler(this.btnOptionalSelect_Click);
			// 
			// btnTara
			// 
			this.btnTara.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
			this.btnTara.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(27, 50, 95);
			this.btnTara.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTara.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
			this.btnTara.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
			this.btnTara.Image = global::QUADELIA.Properties.Resources.ConfigBar_tara_32px;
			this.btnTara.Location = new System.Drawing.Point(107, 15);
			this.btnTara.Margin = new System.Windows.Forms.Padding(10, 15, 10, 10);
			this.btnTara.Name = "btnTara";
			this.btnTara.Size = new System.Drawing.Size(77, 75);
			this.btnTara.TabIndex = 2;
			this.btnTara.Tag = "1";
			this.btnTara.Text = "Tare";
			this.btnTara.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnTara.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnTara.UseMnemonic = false;
			this.btnTara.UseVisualStyleBackColor = false;
			this.btnTara.Click += new System.EventHandler(this.btnTara_Click);
			// 
			// btnZeroPeaks
			// 
			this.btnZeroPeaks.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
			this.btnZeroPeaks.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(27, 50, 95);
			this.btnZeroPeaks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnZeroPeaks.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
			this.btnZeroPeaks.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
			this.btnZeroPeaks.Image = global::QUADELIA.Properties.Resources.ConfigBar_clear_32px;
			this.btnZeroPeaks.Location = new System.Drawing.Point(204, 15);
			this.btnZeroPeaks.Margin = new System.Windows.Forms.Padding(10, 15, 10, 10);
			this.btnZeroPeaks.Name = "btnZeroPeaks";
			this.btnZeroPeaks.Size = new System.Drawing.Size(77, 75);
			this.btnZeroPeaks.TabIndex = 3;
			this.btnZeroPeaks.Tag = "2";
			this.btnZeroPeaks.Text = "Clear";
			this.btnZeroPeaks.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnZeroPeaks.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnZeroPeaks.UseMnemonic = false;
			this.btnZeroPeaks.UseVisualStyleBackColor = false;
			this.btnZeroPeaks.Click += new System.EventHandler(this.btnZeroPeaks_Click);
			// 
			// btnChannelSelect
			// 
			this.btnChannelSelect.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
			this.btnChannelSelect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(27, 50, 95);
			this.btnChannelSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnChannelSelect.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
			this.btnChannelSelect.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
			this.btnChannelSelect.Image = global::QUADELIA.Properties.Resources.ConfigBar_channel_32px;
			this.btnChannelSelect.Location = new System.Drawing.Point(592, 15);
			this.btnChannelSelect.Margin = new System.Windows.Forms.Padding(10, 15, 10, 10);
			this.btnChannelSelect.Name = "btnChannelSelect";
			this.btnChannelSelect.Size = new System.Drawing.Size(77, 75);
			this.btnChannelSelect.TabIndex = 7;
			this.btnChannelSelect.Tag = "6";
			this.btnChannelSelect.Text = "Channel";
			this.btnChannelSelect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnChannelSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnChannelSelect.UseMnemonic = false;
			this.btnChannelSelect.UseVisualStyleBackColor = true;
			this.btnChannelSelect.Click += new System.EventHandler(this.btnChannelSelect_Click);
			// 
			// ConfigBar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.DarkGray;
			this.BackgroundImage = global::QUADELIA.Properties.Resources.ConfigBarBackgroundFilled;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Controls.Add(this.btnMeasurementSignalSelect);
			this.Controls.Add(this.btnUnitSelect);
			this.Controls.Add(this.btnZero);
			this.Controls.Add(this.btnOptionalSelect);
			this.Controls.Add(this.btnTara);
			this.Controls.Add(this.btnZeroPeaks);
			this.Controls.Add(this.btnChannelSelect);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.MaximumSize = new System.Drawing.Size(680, 100);
			this.MinimumSize = new System.Drawing.Size(680, 100);
			this.Name = "ConfigBar";
			this.Size = new System.Drawing.Size(680, 100);
			this.VisibleChanged += new System.EventHandler(this.ConfigBar_VisibleChanged);
			this.mnuOptionalFields.ResumeLayout(false);
			this.mnuMeasurementSignal.ResumeLayout(false);
			this.mnuChannel.ResumeLayout(false);
			this.mnuUnit.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ContextMenuStrip mnuOptionalFields;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemNone;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemMin;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemMax;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemMinMax;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemPeakToPeak;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemT1;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemT2;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemT3;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemT4;
		private System.Windows.Forms.ContextMenuStrip mnuMeasurementSignal;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemAbs;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemGross;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemNet;
		private System.Windows.Forms.ContextMenuStrip mnuChannel;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemChannel1;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemChannel2;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemChannel3;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemChannel4;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemChannel5;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemChannel6;
		private System.Windows.Forms.ContextMenuStrip mnuUnit;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemDefault;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemUser;
		private System.Windows.Forms.Button btnMeasurementSignalSelect;
		private System.Windows.Forms.Button btnUnitSelect;
		private System.Windows.Forms.Button btnZero;
		private System.Windows.Forms.Button btnOptionalSelect;
		private System.Windows.Forms.Button btnTara;
		private System.Windows.Forms.Button btnZeroPeaks;
		private System.Windows.Forms.Button btnChannelSelect;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemChannelNone;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemCal;
		private System.Windows.Forms.ToolStripMenuItem ctxMenuItemNull;
	}
}
