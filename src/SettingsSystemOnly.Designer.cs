namespace QUADELIA
{
    partial class SettingsSystemOnly
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button SettingsSystemOnlyBtnFactorySettings;
        private System.Windows.Forms.Button SettingsSystemOnlyBtnDateTime;
        private System.Windows.Forms.Button SettingsSystemOnlyBtnBrightness;
        private System.Windows.Forms.Button SettingsSystemOnlyBtnDevicename;
        private System.Windows.Forms.Button SettingsSystemOnlyBtnInfo;
        private System.Windows.Forms.Button SettingsSystemOnlyBtnLogging;
        private System.Windows.Forms.Button SettingsSystemOnlyBtnTerminal;
        private System.Windows.Forms.Button SettingsSystemOnlyBtnPassword;
        private Marker marker1;
        private System.Windows.Forms.Button SettingsSystemOnlyBtnSyncStatus;
        private System.Windows.Forms.Button SettingsSystemOnlyBtnUpdate;
        private System.Windows.Forms.Button SettingsSystemOnlyBtnDKDCertificate;

        /// <summary>
        /// Component class that generates the following changes:
        /// Form properties (e.g. Show In Taskbar and Text)
        /// Events (e.g. Shown and KeyDown)
        /// </summary>
        private void InitializeComponent()
        {
            this.SettingsSystemOnlyBtnFactorySettings = new System.Windows.Forms.Button();
            this.SettingsSystemOnlyBtnDateTime = new System.Windows.Forms.Button();
            this.SettingsSystemOnlyBtnBrightness = new System.Windows.Forms.Button();
            this.SettingsSystemOnlyBtnDevicename = new System.Windows.Forms.Button();
            this.SettingsSystemOnlyBtnInfo = new System.Windows.Forms.Button();
            this.SettingsSystemOnlyBtnLogging = new System.Windows.Forms.Button();
            this.SettingsSystemOnlyBtnTerminal = new System.Windows.Forms.Button();
            this.SettingsSystemOnlyBtnPassword = new System.Windows.Forms.Button();
            this.SettingsSystemOnlyBtnSyncStatus = new System.Windows.Forms.Button();
            this.SettingsSystemOnlyBtnUpdate = new System.Windows.Forms.Button();
            this.SettingsSystemOnlyBtnDKDCertificate = new System.Windows.Forms.Button();
            this.marker1 = new QUADELIA.Marker();
            this.SuspendLayout();
            // 
            // SettingsSystemOnlyBtnFactorySettings
            // 
            this.SettingsSystemOnlyBtnFactorySettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsSystemOnlyBtnFactorySettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsSystemOnlyBtnFactorySettings.FlatAppearance.BorderSize = 0;
            this.SettingsSystemOnlyBtnFactorySettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsSystemOnlyBtnFactorySettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsSystemOnlyBtnFactorySettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsSystemOnlyBtnFactorySettings.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsSystemOnlyBtnFactorySettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsSystemOnlyBtnFactorySettings.Image = global::QUADELIA.Properties.Resources.FactorySettings_32px;
            this.SettingsSystemOnlyBtnFactorySettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnFactorySettings.Location = new System.Drawing.Point(1, 310);
            this.SettingsSystemOnlyBtnFactorySettings.Name = "SettingsSystemOnlyBtnFactorySettings";
            this.SettingsSystemOnlyBtnFactorySettings.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsSystemOnlyBtnFactorySettings.Size = new System.Drawing.Size(219, 60);
            this.SettingsSystemOnlyBtnFactorySettings.TabIndex = 53;
            this.SettingsSystemOnlyBtnFactorySettings.Text = "  Factory Set.";
            this.SettingsSystemOnlyBtnFactorySettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnFactorySettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsSystemOnlyBtnFactorySettings.UseCompatibleTextRendering = true;
            this.SettingsSystemOnlyBtnFactorySettings.UseVisualStyleBackColor = false;
            this.SettingsSystemOnlyBtnFactorySettings.Click += new System.EventHandler(this.SettingsSystemOnlyBtnFactorySettings_Click);
            this.SettingsSystemOnlyBtnFactorySettings.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsSystemOnlyBtnFactorySettings.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsSystemOnlyBtnDateTime
            // 
            this.SettingsSystemOnlyBtnDateTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsSystemOnlyBtnDateTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsSystemOnlyBtnDateTime.FlatAppearance.BorderSize = 0;
            this.SettingsSystemOnlyBtnDateTime.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsSystemOnlyBtnDateTime.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsSystemOnlyBtnDateTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsSystemOnlyBtnDateTime.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsSystemOnlyBtnDateTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsSystemOnlyBtnDateTime.Image = global::QUADELIA.Properties.Resources.DateTime_32px;
            this.SettingsSystemOnlyBtnDateTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnDateTime.Location = new System.Drawing.Point(230, 230);
            this.SettingsSystemOnlyBtnDateTime.Name = "SettingsSystemOnlyBtnDateTime";
            this.SettingsSystemOnlyBtnDateTime.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsSystemOnlyBtnDateTime.Size = new System.Drawing.Size(220, 60);
            this.SettingsSystemOnlyBtnDateTime.TabIndex = 52;
            this.SettingsSystemOnlyBtnDateTime.Text = "  Date/Time";
            this.SettingsSystemOnlyBtnDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnDateTime.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsSystemOnlyBtnDateTime.UseCompatibleTextRendering = true;
            this.SettingsSystemOnlyBtnDateTime.UseVisualStyleBackColor = false;
            this.SettingsSystemOnlyBtnDateTime.Click += new System.EventHandler(this.SettingsSystemOnlyBtnDateTime_Click);
            this.SettingsSystemOnlyBtnDateTime.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsSystemOnlyBtnDateTime.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsSystemOnlyBtnBrightness
            // 
            this.SettingsSystemOnlyBtnBrightness.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsSystemOnlyBtnBrightness.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsSystemOnlyBtnBrightness.FlatAppearance.BorderSize = 0;
            this.SettingsSystemOnlyBtnBrightness.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsSystemOnlyBtnBrightness.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsSystemOnlyBtnBrightness.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsSystemOnlyBtnBrightness.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsSystemOnlyBtnBrightness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsSystemOnlyBtnBrightness.Image = global::QUADELIA.Properties.Resources.Brightness_32px;
            this.SettingsSystemOnlyBtnBrightness.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnBrightness.Location = new System.Drawing.Point(1, 230);
            this.SettingsSystemOnlyBtnBrightness.Name = "SettingsSystemOnlyBtnBrightness";
            this.SettingsSystemOnlyBtnBrightness.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsSystemOnlyBtnBrightness.Size = new System.Drawing.Size(219, 60);
            this.SettingsSystemOnlyBtnBrightness.TabIndex = 51;
            this.SettingsSystemOnlyBtnBrightness.Text = "  Brightness";
            this.SettingsSystemOnlyBtnBrightness.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnBrightness.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsSystemOnlyBtnBrightness.UseCompatibleTextRendering = true;
            this.SettingsSystemOnlyBtnBrightness.UseVisualStyleBackColor = false;
            this.SettingsSystemOnlyBtnBrightness.Click += new System.EventHandler(this.SettingsSystemOnlyBtnBrightness_Click);
            this.SettingsSystemOnlyBtnBrightness.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsSystemOnlyBtnBrightness.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsSystemOnlyBtnDevicename
            // 
            this.SettingsSystemOnlyBtnDevicename.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsSystemOnlyBtnDevicename.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsSystemOnlyBtnDevicename.FlatAppearance.BorderSize = 0;
            this.SettingsSystemOnlyBtnDevicename.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsSystemOnlyBtnDevicename.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsSystemOnlyBtnDevicename.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsSystemOnlyBtnDevicename.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsSystemOnlyBtnDevicename.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsSystemOnlyBtnDevicename.Image = global::QUADELIA.Properties.Resources.ChannelName_32px;
            this.SettingsSystemOnlyBtnDevicename.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnDevicename.Location = new System.Drawing.Point(1, 150);
            this.SettingsSystemOnlyBtnDevicename.Name = "SettingsSystemOnlyBtnDevicename";
            this.SettingsSystemOnlyBtnDevicename.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsSystemOnlyBtnDevicename.Size = new System.Drawing.Size(219, 60);
            this.SettingsSystemOnlyBtnDevicename.TabIndex = 50;
            this.SettingsSystemOnlyBtnDevicename.Text = "  Name";
            this.SettingsSystemOnlyBtnDevicename.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnDevicename.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsSystemOnlyBtnDevicename.UseCompatibleTextRendering = true;
            this.SettingsSystemOnlyBtnDevicename.UseVisualStyleBackColor = false;
            this.SettingsSystemOnlyBtnDevicename.Click += new System.EventHandler(this.SettingsSystemOnlyBtnDevicename_Click);
            this.SettingsSystemOnlyBtnDevicename.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsSystemOnlyBtnDevicename.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsSystemOnlyBtnInfo
            // 
            this.SettingsSystemOnlyBtnInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsSystemOnlyBtnInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsSystemOnlyBtnInfo.FlatAppearance.BorderSize = 0;
            this.SettingsSystemOnlyBtnInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsSystemOnlyBtnInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsSystemOnlyBtnInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsSystemOnlyBtnInfo.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsSystemOnlyBtnInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsSystemOnlyBtnInfo.Image = global::QUADELIA.Properties.Resources.Info_32px;
            this.SettingsSystemOnlyBtnInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnInfo.Location = new System.Drawing.Point(230, 150);
            this.SettingsSystemOnlyBtnInfo.Name = "SettingsSystemOnlyBtnInfo";
            this.SettingsSystemOnlyBtnInfo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsSystemOnlyBtnInfo.Size = new System.Drawing.Size(220, 60);
            this.SettingsSystemOnlyBtnInfo.TabIndex = 49;
            this.SettingsSystemOnlyBtnInfo.Text = "  Info";
            this.SettingsSystemOnlyBtnInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsSystemOnlyBtnInfo.UseCompatibleTextRendering = true;
            this.SettingsSystemOnlyBtnInfo.UseVisualStyleBackColor = false;
            this.SettingsSystemOnlyBtnInfo.Click += new System.EventHandler(this.SettingsSystemOnlyBtnInfo_Click);
            this.SettingsSystemOnlyBtnInfo.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsSystemOnlyBtnInfo.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsSystemOnlyBtnLogging
            // 
            this.SettingsSystemOnlyBtnLogging.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsSystemOnlyBtnLogging.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsSystemOnlyBtnLogging.FlatAppearance.BorderSize = 0;
            this.SettingsSystemOnlyBtnLogging.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsSystemOnlyBtnLogging.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsSystemOnlyBtnLogging.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsSystemOnlyBtnLogging.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsSystemOnlyBtnLogging.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsSystemOnlyBtnLogging.Image = global::QUADELIA.Properties.Resources.Logging_32px;
            this.SettingsSystemOnlyBtnLogging.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnLogging.Location = new System.Drawing.Point(460, 70);
            this.SettingsSystemOnlyBtnLogging.Name = "SettingsSystemOnlyBtnLogging";
            this.SettingsSystemOnlyBtnLogging.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsSystemOnlyBtnLogging.Size = new System.Drawing.Size(219, 60);
            this.SettingsSystemOnlyBtnLogging.TabIndex = 60;
            this.SettingsSystemOnlyBtnLogging.Text = "  Logging";
            this.SettingsSystemOnlyBtnLogging.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnLogging.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsSystemOnlyBtnLogging.UseCompatibleTextRendering = true;
            this.SettingsSystemOnlyBtnLogging.UseVisualStyleBackColor = false;
            this.SettingsSystemOnlyBtnLogging.Click += new System.EventHandler(this.SettingsSystemOnlyBtnLogging_Click);
            this.SettingsSystemOnlyBtnLogging.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsSystemOnlyBtnLogging.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsSystemOnlyBtnTerminal
            // 
            this.SettingsSystemOnlyBtnTerminal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsSystemOnlyBtnTerminal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsSystemOnlyBtnTerminal.FlatAppearance.BorderSize = 0;
            this.SettingsSystemOnlyBtnTerminal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsSystemOnlyBtnTerminal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsSystemOnlyBtnTerminal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsSystemOnlyBtnTerminal.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsSystemOnlyBtnTerminal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsSystemOnlyBtnTerminal.Image = global::QUADELIA.Properties.Resources.Terminal_32px;
            this.SettingsSystemOnlyBtnTerminal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnTerminal.Location = new System.Drawing.Point(230, 310);
            this.SettingsSystemOnlyBtnTerminal.Name = "SettingsSystemOnlyBtnTerminal";
            this.SettingsSystemOnlyBtnTerminal.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsSystemOnlyBtnTerminal.Size = new System.Drawing.Size(220, 60);
            this.SettingsSystemOnlyBtnTerminal.TabIndex = 59;
            this.SettingsSystemOnlyBtnTerminal.Text = "  Terminal";
            this.SettingsSystemOnlyBtnTerminal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnTerminal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsSystemOnlyBtnTerminal.UseCompatibleTextRendering = true;
            this.SettingsSystemOnlyBtnTerminal.UseVisualStyleBackColor = false;
            this.SettingsSystemOnlyBtnTerminal.Click += new System.EventHandler(this.SettingsSystemOnlyBtnTerminal_Click);
            this.SettingsSystemOnlyBtnTerminal.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsSystemOnlyBtnTerminal.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsSystemOnlyBtnPassword
            // 
            this.SettingsSystemOnlyBtnPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsSystemOnlyBtnPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsSystemOnlyBtnPassword.FlatAppearance.BorderSize = 0;
            this.SettingsSystemOnlyBtnPassword.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsSystemOnlyBtnPassword.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsSystemOnlyBtnPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsSystemOnlyBtnPassword.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsSystemOnlyBtnPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsSystemOnlyBtnPassword.Image = global::QUADELIA.Properties.Resources.Password_32px;
            this.SettingsSystemOnlyBtnPassword.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnPassword.Location = new System.Drawing.Point(1, 70);
            this.SettingsSystemOnlyBtnPassword.Name = "SettingsSystemOnlyBtnPassword";
            this.SettingsSystemOnlyBtnPassword.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsSystemOnlyBtnPassword.Size = new System.Drawing.Size(219, 60);
            this.SettingsSystemOnlyBtnPassword.TabIndex = 58;
            this.SettingsSystemOnlyBtnPassword.Text = "  Password";
            this.SettingsSystemOnlyBtnPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnPassword.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsSystemOnlyBtnPassword.UseCompatibleTextRendering = true;
            this.SettingsSystemOnlyBtnPassword.UseVisualStyleBackColor = false;
            this.SettingsSystemOnlyBtnPassword.Click += new System.EventHandler(this.SettingsSystemOnlyBtnPassword_Click);
            this.SettingsSystemOnlyBtnPassword.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsSystemOnlyBtnPassword.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsSystemOnlyBtnSyncStatus
            // 
            this.SettingsSystemOnlyBtnSyncStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsSystemOnlyBtnSyncStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsSystemOnlyBtnSyncStatus.FlatAppearance.BorderSize = 0;
            this.SettingsSystemOnlyBtnSyncStatus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsSystemOnlyBtnSyncStatus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsSystemOnlyBtnSyncStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsSystemOnlyBtnSyncStatus.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsSystemOnlyBtnSyncStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsSystemOnlyBtnSyncStatus.Image = global::QUADELIA.Properties.Resources.syncstatus_32px;
            this.SettingsSystemOnlyBtnSyncStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnSyncStatus.Location = new System.Drawing.Point(230, 70);
            this.SettingsSystemOnlyBtnSyncStatus.Name = "SettingsSystemOnlyBtnSyncStatus";
            this.SettingsSystemOnlyBtnSyncStatus.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsSystemOnlyBtnSyncStatus.Size = new System.Drawing.Size(220, 60);
            this.SettingsSystemOnlyBtnSyncStatus.TabIndex = 62;
            this.SettingsSystemOnlyBtnSyncStatus.Text = "  Sync Status";
            this.SettingsSystemOnlyBtnSyncStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnSyncStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsSystemOnlyBtnSyncStatus.UseCompatibleTextRendering = true;
            this.SettingsSystemOnlyBtnSyncStatus.UseVisualStyleBackColor = false;
            this.SettingsSystemOnlyBtnSyncStatus.Click += new System.EventHandler(this.SettingsSystemOnlyBtnSyncStatus_Click);
            this.SettingsSystemOnlyBtnSyncStatus.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsSystemOnlyBtnSyncStatus.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsSystemOnlyBtnUpdate
            // 
            this.SettingsSystemOnlyBtnUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsSystemOnlyBtnUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsSystemOnlyBtnUpdate.FlatAppearance.BorderSize = 0;
            this.SettingsSystemOnlyBtnUpdate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsSystemOnlyBtnUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsSystemOnlyBtnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsSystemOnlyBtnUpdate.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsSystemOnlyBtnUpdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsSystemOnlyBtnUpdate.Image = global::QUADELIA.Properties.Resources.LoadChannelSettings_32px_short;
            this.SettingsSystemOnlyBtnUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnUpdate.Location = new System.Drawing.Point(460, 230);
            this.SettingsSystemOnlyBtnUpdate.Name = "SettingsSystemOnlyBtnUpdate";
            this.SettingsSystemOnlyBtnUpdate.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsSystemOnlyBtnUpdate.Size = new System.Drawing.Size(219, 60);
            this.SettingsSystemOnlyBtnUpdate.TabIndex = 63;
            this.SettingsSystemOnlyBtnUpdate.Text = "  Update";
            this.SettingsSystemOnlyBtnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsSystemOnlyBtnUpdate.UseCompatibleTextRendering = true;
            this.SettingsSystemOnlyBtnUpdate.UseVisualStyleBackColor = false;
            this.SettingsSystemOnlyBtnUpdate.Click += new System.EventHandler(this.SettingsSystemOnlyBtnUpdate_Click);
            this.SettingsSystemOnlyBtnUpdate.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsSystemOnlyBtnUpdate.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsSystemOnlyBtnDKDCertificate
            // 
            this.SettingsSystemOnlyBtnDKDCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsSystemOnlyBtnDKDCertificate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsSystemOnlyBtnDKDCertificate.FlatAppearance.BorderSize = 0;
            this.SettingsSystemOnlyBtnDKDCertificate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsSystemOnlyBtnDKDCertificate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsSystemOnlyBtnDKDCertificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsSystemOnlyBtnDKDCertificate.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsSystemOnlyBtnDKDCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsSystemOnlyBtnDKDCertificate.Image = global::QUADELIA.Properties.Resources.certificate32_6;
            this.SettingsSystemOnlyBtnDKDCertificate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnDKDCertificate.Location = new System.Drawing.Point(460, 150);
            this.SettingsSystemOnlyBtnDKDCertificate.Name = "SettingsSystemOnlyBtnDKDCertificate";
            this.SettingsSystemOnlyBtnDKDCertificate.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsSystemOnlyBtnDKDCertificate.Size = new System.Drawing.Size(219, 60);
            this.SettingsSystemOnlyBtnDKDCertificate.TabIndex = 64;
            this.SettingsSystemOnlyBtnDKDCertificate.Text = "  Certificate";
            this.SettingsSystemOnlyBtnDKDCertificate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsSystemOnlyBtnDKDCertificate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsSystemOnlyBtnDKDCertificate.UseCompatibleTextRendering = true;
            this.SettingsSystemOnlyBtnDKDCertificate.UseVisualStyleBackColor = false;
            this.SettingsSystemOnlyBtnDKDCertificate.Click += new System.EventHandler(this.SettingsSystemOnlyBtnDKDCertificate_Click);
            this.SettingsSystemOnlyBtnDKDCertificate.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsSystemOnlyBtnDKDCertificate.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.marker1.Location = new System.Drawing.Point(404, 476);
            this.marker1.MarkerSize = 1;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(148, 102);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 61;
            // 
            // SettingsSystemOnly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.SettingsSystemOnlyBtnDKDCertificate);
            this.Controls.Add(this.SettingsSystemOnlyBtnUpdate);
            this.Controls.Add(this.SettingsSystemOnlyBtnSyncStatus);
            this.Controls.Add(this.marker1);
            this.Controls.Add(this.SettingsSystemOnlyBtnLogging);
            this.Controls.Add(this.SettingsSystemOnlyBtnTerminal);
            this.Controls.Add(this.SettingsSystemOnlyBtnPassword);
            this.Controls.Add(this.SettingsSystemOnlyBtnFactorySettings);
            this.Controls.Add(this.SettingsSystemOnlyBtnDateTime);
            this.Controls.Add(this.SettingsSystemOnlyBtnBrightness);
            this.Controls.Add(this.SettingsSystemOnlyBtnDevicename);
            this.Controls.Add(this.SettingsSystemOnlyBtnInfo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SettingsSystemOnly";
            this.Text = "SettingsSystemOnly";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);

        }
    }
}
