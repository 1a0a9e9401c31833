namespace QUADELIA.Controls
{
    partial class MeasValDisplaySingleSlot
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel measPnlTop;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.measPnlTop = new QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel();
            this.SuspendLayout();
            // 
            // measPnlTop
            // 
            this.measPnlTop.AutoHideFocusMark = true;
            this.measPnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.measPnlTop.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measPnlTop.Location = new System.Drawing.Point(0, 112);
            this.measPnlTop.MeasurementViewType = QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel.ViewType.Large;
            this.measPnlTop.Name = "measPnlTop";
            this.measPnlTop.Size = new System.Drawing.Size(680, 216);
            this.measPnlTop.TabIndex = 0;
            // 
            // MeasValDisplaySingleSlot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.measPnlTop);
            this.Name = "MeasValDisplaySingleSlot";
            this.Size = new System.Drawing.Size(680, 440);
            this.VisibleChanged += new System.EventHandler(this.MeasValDisplaySingleSlot_VisibleChanged);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
