namespace QUADELIA.Controls
{
    partial class MeasValDisplaySixSlots
    {
        System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.measPnl1 = new QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel();
            this.measPnl2 = new QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel();
            this.measPnl3 = new QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel();
            this.measPnl4 = new QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel();
            this.measPnl5 = new QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel();
            this.measPnl6 = new QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel();
            this.SuspendLayout();
            // 
            // measPnl1
            // 
            this.measPnl1.AutoHideFocusMark = true;
            this.measPnl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.measPnl1.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measPnl1.Location = new System.Drawing.Point(0, 8);
            this.measPnl1.MeasurementViewType = QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel.ViewType.Small;
            this.measPnl1.Name = "measPnl1";
            this.measPnl1.Size = new System.Drawing.Size(680, 72);
            this.measPnl1.TabIndex = 0;
            // 
            // measPnl2
            // 
            this.measPnl2.AutoHideFocusMark = true;
            this.measPnl2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.measPnl2.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measPnl2.Location = new System.Drawing.Point(0, 80);
            this.measPnl2.MeasurementViewType = QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel.ViewType.Small;
            this.measPnl2.Name = "measPnl2";
            this.measPnl2.Size = new System.Drawing.Size(680, 72);
            this.measPnl2.TabIndex = 1;
            // 
            // measPnl3
            // 
            this.measPnl3.AutoHideFocusMark = true;
            this.measPnl3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.measPnl3.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measPnl3.Location = new System.Drawing.Point(0, 152);
            this.measPnl3.MeasurementViewType = QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel.ViewType.Small;
            this.measPnl3.Name = "measPnl3";
            this.measPnl3.Size = new System.Drawing.Size(680, 72);
            this.measPnl3.TabIndex = 2;
            // 
            // measPnl4
            // 
            this.measPnl4.AutoHideFocusMark = true;
            this.measPnl4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.measPnl4.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measPnl4.Location = new System.Drawing.Point(0, 224);
            this.measPnl4.MeasurementViewType = QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel.ViewType.Small;
            this.measPnl4.Name = "measPnl4";
            this.measPnl4.Size = new System.Drawing.Size(680, 72);
            this.measPnl4.TabIndex = 3;
            // 
            // measPnl5
            // 
            this.measPnl5.AutoHideFocusMark = true;
            this.measPnl5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.measPnl5.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measPnl5.Location = new System.Drawing.Point(0, 296);
            this.measPnl5.MeasurementViewType = QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel.ViewType.Small;
            this.measPnl5.Name = "measPnl5";
            this.measPnl5.Size = new System.Drawing.Size(680, 72);
            this.measPnl5.TabIndex = 4;
            // 
            // measPnl6
            // 
            this.measPnl6.AutoHideFocusMark = true;
            this.measPnl6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.measPnl6.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measPnl6.Location = new System.Drawing.Point(0, 368);
            this.measPnl6.MeasurementViewType = QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel.ViewType.Small;
            this.measPnl6.Name = "measPnl6";
            this.measPnl6.Size = new System.Drawing.Size(680, 72);
            this.measPnl6.TabIndex = 5;
            // 
            // MeasValDisplaySixSlots
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.measPnl6);
            this.Controls.Add(this.measPnl5);
            this.Controls.Add(this.measPnl4);
            this.Controls.Add(this.measPnl3);
            this.Controls.Add(this.measPnl2);
            this.Controls.Add(this.measPnl1);
            this.Name = "MeasValDisplaySixSlots";
            this.Size = new System.Drawing.Size(680, 440);
            this.Load += new System.EventHandler(this.MeasValDisplaySixSlots_Load);
            this.VisibleChanged += new System.EventHandler(this.MeasValDisplaySixSlots_VisibleChanged);
            this.ResumeLayout(false);

        }

        private QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel measPnl1;
        private QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel measPnl2;
        private QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel measPnl3;
        private QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel measPnl4;
        private QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel measPnl5;
        private QUADELIA.Controls.MeasurementDisplayPanel.MeasurementPanel measPnl6;
    }
}
