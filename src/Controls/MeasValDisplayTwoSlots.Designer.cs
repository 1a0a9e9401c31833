using QUADELIA.Controls.MeasurementDisplayPanel;

namespace QUADELIA.Controls
{
    partial class MeasValDisplayTwoSlots
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.measPnlBottom = new QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel();
            this.measPnlTop = new QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel();
            this.SuspendLayout();
            //
            // measPnlBottom
            //
            this.measPnlBottom.AutoHideFocusMark = true;
            this.measPnlBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.measPnlBottom.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measPnlBottom.Location = new System.Drawing.Point(0, 224);
            this.measPnlBottom.MeasurementViewType = QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel.ViewType.Large;
            this.measPnlBottom.Name = "measPnlBottom";
            this.measPnlBottom.Size = new System.Drawing.Size(680, 216);
            this.measPnlBottom.TabIndex = 1;
            //
            // measPnlTop
            //
            this.measPnlTop.AutoHideFocusMark = true;
            this.measPnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.measPnlTop.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measPnlTop.Location = new System.Drawing.Point(0, 8);
            this.measPnlTop.MeasurementViewType = QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel.ViewType.Large;
            this.measPnlTop.Name = "measPnlTop";
            this.measPnlTop.Size = new System.Drawing.Size(680, 216);
            this.measPnlTop.TabIndex = 0;
            //
            // MeasValDisplayTwoSlots
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.measPnlBottom);
            this.Controls.Add(this.measPnlTop);
            this.Name = "MeasValDisplayTwoSlots";
            this.Size = new System.Drawing.Size(680, 440);
            this.Load += new System.EventHandler(this.MeasValDisplayTwoSlots_Load);
            this.VisibleChanged += new System.EventHandler(this.MeasValDisplayTwoSlots_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private MeasurementPanel measPnlTop;
        private MeasurementPanel measPnlBottom;
    }
}
