namespace QUADELIA.Controls
{
    partial class MeasValDisplayFourSlots
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            _timer.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.measPnl4 = new QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel();
            this.measPnl3 = new QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel();
            this.measPnl2 = new QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel();
            this.measPnl1 = new QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel();
            this.SuspendLayout();
            // 
            // measPnl4
            // 
            this.measPnl4.AutoHideFocusMark = true;
            this.measPnl4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.measPnl4.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measPnl4.Location = new System.Drawing.Point(0, 332);
            this.measPnl4.MeasurementViewType = QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel.ViewType.Medium;
            this.measPnl4.Name = "measPnl4";
            this.measPnl4.Size = new System.Drawing.Size(680, 108);
            this.measPnl4.TabIndex = 3;
            // 
            // measPnl3
            // 
            this.measPnl3.AutoHideFocusMark = true;
            this.measPnl3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.measPnl3.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measPnl3.Location = new System.Drawing.Point(0, 224);
            this.measPnl3.MeasurementViewType = QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel.ViewType.Medium;
            this.measPnl3.Name = "measPnl3";
            this.measPnl3.Size = new System.Drawing.Size(680, 108);
            this.measPnl3.TabIndex = 2;
            // 
            // measPnl2
            // 
            this.measPnl2.AutoHideFocusMark = true;
            this.measPnl2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.measPnl2.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measPnl2.Location = new System.Drawing.Point(0, 116);
            this.measPnl2.MeasurementViewType = QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel.ViewType.Medium;
            this.measPnl2.Name = "measPnl2";
            this.measPnl2.Size = new System.Drawing.Size(680, 108);
            this.measPnl2.TabIndex = 1;
            // 
            // measPnl1
            // 
            this.measPnl1.AutoHideFocusMark = true;
            this.measPnl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.measPnl1.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measPnl1.Location = new System.Drawing.Point(0, 8);
            this.measPnl1.MeasurementViewType = QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel.ViewType.Medium;
            this.measPnl1.Name = "measPnl1";
            this.measPnl1.Size = new System.Drawing.Size(680, 108);
            this.measPnl1.TabIndex = 0;
            // 
            // MeasValDisplayFourSlots
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.measPnl4);
            this.Controls.Add(this.measPnl3);
            this.Controls.Add(this.measPnl2);
            this.Controls.Add(this.measPnl1);
            this.Name = "MeasValDisplayFourSlots";
            this.Size = new System.Drawing.Size(680, 440);
            this.Load += new System.EventHandler(this.MeasValDisplayFourSlots_Load);
            this.VisibleChanged += new System.EventHandler(this.MeasValDisplayFourSlots_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private MeasurementDisplayPanel.MeasurementPanel measPnl1;
        private MeasurementDisplayPanel.MeasurementPanel measPnl2;
        private MeasurementDisplayPanel.MeasurementPanel measPnl3;
        private MeasurementDisplayPanel.MeasurementPanel measPnl4;
    }
}
