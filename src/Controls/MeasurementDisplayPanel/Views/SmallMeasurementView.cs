/*
 * Lays out the smallest measurement tile, 680 by 72 pixels, by giving each base-view item a font,
 * pixel position, size and starting visibility, and leaves out the optional statistic row
 * entirely. InitItems hides Min, Max, peak-to-peak and T1 to T4 without placing them.
 * SetupOptionalFieldsBar returns an empty rectangle and HasOptionalFieldsBar reports false, so no
 * bar exists for those items to appear in.
 */
namespace QUADELIA.Controls.MeasurementDisplayPanel.Views
{
    using QUADELIA.Properties;
    using System.Drawing;

    public class SmallMeasurementView : BaseMeasurementView
    {
        /// <summary>
        /// Marks that Dispose has already run at least once for this view.
        /// </summary>
        private bool _isDisposed;
        private Rectangle _optionalFieldsBar;

        public SmallMeasurementView(MeasurementPanel container) : base(container)
        {
            // 0x48 is 72. The lowest items, the unit and the filter row, end at y 65, which leaves
            // a 7-pixel bottom margin equal to the top row's y of 7.
            base.Size = new System.Drawing.Size(680, 0x48);
        }

        internal override void InitItems()
        {
            base._selectionIndicatorImage = Resources.Ok_Small;
            // The indicator slot covers x 15 to 60 and y 27 to 65, the same height as the value
            // box beside it. It is set before the base helper derives the image rectangle from it.
            base._selectionIndicatorItemRect = new Rectangle(15, 0x1b, 0x2d, 0x26);
            base._selectionIndicatorImageRect = base.CalcSelectionIndicatorImageRectangle(base._selectionIndicatorItemRect, base._selectionIndicatorImage);

            var ChannelNo = this.Items[ItemType.ChannelNo];
            ChannelNo.Font = new Font(ChannelNo.Font.Name, 11f, FontStyle.Bold);
            ChannelNo.IsVisible = true;
            ChannelNo.Location = new System.Drawing.Point(15, 7);
            ChannelNo.Size = new System.Drawing.Size(0x2d, 15);

            // Channel name is 0x1b8 = 440 wide, from 65 to 505, 5 pixels wider than in the large
            // and medium tiles.
            var ChannelName = this.Items[ItemType.ChannelName];
            ChannelName.Font = new Font(ChannelName.Font.Name, 11f, FontStyle.Bold);
            ChannelName.IsVisible = true;
            ChannelName.Location = new System.Drawing.Point(0x41, 7);
            ChannelName.Size = new System.Drawing.Size(0x1b8, 15);

            var Excitation = this.Items[ItemType.Excitation];
            Excitation.Font = new Font(Excitation.Font.Name, 11f, FontStyle.Bold);
            Excitation.IsVisible = true;
            Excitation.Location = new System.Drawing.Point(520, 7);
            Excitation.Size = new System.Drawing.Size(0x2d, 15);

            var SensivityRange = this.Items[ItemType.SensivityRange];
            SensivityRange.Font = new Font(SensivityRange.Font.Name, 11f, FontStyle.Bold);
            SensivityRange.IsVisible = true;
            SensivityRange.Location = new System.Drawing.Point(0x235, 7);
            SensivityRange.Size = new System.Drawing.Size(100, 15);


            // The value and the hidden error message share x 65 to 420 and y 27 to 65. The error
            // is right-aligned, so it ends at the box's edge, 10 pixels before the unit at 430.
            var MeasurementValue = this.Items[ItemType.MeasurementValue];
            MeasurementValue.Font = new Font(MeasurementValue.Font.Name, 32f, FontStyle.Bold);
            MeasurementValue.IsVisible = true;
            MeasurementValue.Location = new System.Drawing.Point(0x41, 0x1b);
            MeasurementValue.Size = new System.Drawing.Size(0x163, 0x26);

            var ErrorMessage = this.Items[ItemType.ErrorMessage];
            ErrorMessage.Font = new Font(ErrorMessage.Font.Name, 32f, FontStyle.Bold);
            ErrorMessage.IsVisible = false;
            ErrorMessage.TextAlignmentHorz = StringAlignment.Far;
            ErrorMessage.Location = new System.Drawing.Point(0x41, 0x1b);
            ErrorMessage.Size = new System.Drawing.Size(0x163, 0x26);

            // The unit starts at y 40, lower than the value's 27, and ends at y 65 together with
            // it, 75 pixels wide from 430 to 505.
            var Unit = this.Items[ItemType.Unit];
            Unit.Font = new Font(Unit.Font.Name, 18f, FontStyle.Bold);
            Unit.TextAlignmentHorz = StringAlignment.Near;
            Unit.IsVisible = true;
            Unit.Location = new System.Drawing.Point(430, 40);
            Unit.Size = new System.Drawing.Size(0x4b, 0x19);

            var MeasurementType = this.Items[ItemType.MeasurementType];
            MeasurementType.Font = new Font(MeasurementType.Font.Name, 13f, FontStyle.Bold);
            MeasurementType.IsVisible = true;
            MeasurementType.Location = new System.Drawing.Point(0x253, 0x1b);
            MeasurementType.Size = new System.Drawing.Size(70, 0x12);

            var Info = this.Items[ItemType.Info];
            Info.Font = new Font(Info.Font.Name, 13f, FontStyle.Bold);
            Info.IsVisible = true;
            Info.Location = new System.Drawing.Point(520, 0x1b);
            Info.Size = new System.Drawing.Size(70, 0x12);


            // The filter row at y 50 sits just under info and type, which end at y 45, and reaches
            // 665 like the header.
            var FilterType = this.Items[ItemType.FilterType];
            FilterType.Font = new Font(FilterType.Font.Name, 11f, FontStyle.Bold);
            FilterType.IsVisible = true;
            FilterType.Location = new System.Drawing.Point(520, 50);
            FilterType.Size = new System.Drawing.Size(30, 15);

            var FilterValue = this.Items[ItemType.FilterValue];
            FilterValue.Font = new Font(FilterValue.Font.Name, 11f, FontStyle.Bold);
            FilterValue.IsVisible = true;
            FilterValue.Location = new System.Drawing.Point(550, 50);
            FilterValue.Size = new System.Drawing.Size(0x73, 15);

            // The optional items get no font or position here. They are only switched off, and no
            // method in this class switches them back on.
            var Min = this.Items[ItemType.Min];
            Min.IsVisible = false;
            var Max = this.Items[ItemType.Max];
            Max.IsVisible = false;
            var PeakToPeak = this.Items[ItemType.PeakToPeak];
            PeakToPeak.IsVisible = false;
            var T1 = this.Items[ItemType.T1];
            T1.IsVisible = false;
            var T2 = this.Items[ItemType.T2];
            T2.IsVisible = false;
            var T3 = this.Items[ItemType.T3];
            T3.IsVisible = false;
            var T4 = this.Items[ItemType.T4];
            T4.IsVisible = false;
        }

        /// <summary>
        /// Records the first call in _isDisposed but forwards every call to the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this._isDisposed)
            {
                this._isDisposed = true;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns Rectangle.Empty, whose width and height are zero, instead of a bar, and makes no
        /// optional item visible.
        /// </summary>
        internal override Rectangle SetupOptionalFieldsBar()
        {
            return Rectangle.Empty;
        }

        /// <summary>
        /// Always false, matching the empty rectangle from SetupOptionalFieldsBar.
        /// </summary>
        public override bool HasOptionalFieldsBar
        {
            get
            {
                return false;
            }
        }
    }
}
