/*
 * Lays out the middle-sized measurement tile, 680 by 108 pixels, by giving each base-view item a
 * font, pixel position, size and starting visibility. It uses smaller fonts and boxes than the
 * large tile. InitItems fills in those properties, the selection indicator, and the optional bar
 * rectangle. SetupOptionalFieldsBar later shows the item chosen by the base's ShowOptionalField in
 * that bar and returns it, so InitItems must run before it. Here the unit sits to the right of the
 * measurement value on the same row rather than in the right column, so the value and error boxes
 * are narrower.
 */
namespace QUADELIA.Controls.MeasurementDisplayPanel.Views
{
    using QUADELIA.Properties;
    using System.Drawing;

    public class MediumMeasurementView : BaseMeasurementView
    {
        /// <summary>
        /// Marks that Dispose has already run at least once for this view.
        /// </summary>
        private bool _isDisposed;
        /// <summary>
        /// Bar at x 15, y 79, 405 by 20 pixels, ending at x 420 and y 99. It is returned unchanged
        /// by every SetupOptionalFieldsBar call.
        /// </summary>
        private Rectangle _optionalFieldsBar;

        public MediumMeasurementView(MeasurementPanel container) : base(container)
        {
            // 108 is half the large tile's 216. The bar's bottom at 99 leaves a 9-pixel margin,
            // equal to the top row's y of 9.
            base.Size = new System.Drawing.Size(680, 108);
        }

        /// <summary>
        /// Fonts are rebuilt from each item's current family name at a new size, always bold. The
        /// header row is at y 9, the value row at y 34 to 79, and the bar and filter row at y 79.
        /// </summary>
        internal override void InitItems()
        {
            base._selectionIndicatorImage = Resources.Ok_Medium;
            // The indicator slot covers x 15 to 60 and y 34 to 74, matching the value's 40-pixel
            // height. It is set before the base helper derives the image rectangle from it.
            base._selectionIndicatorItemRect = new Rectangle(15, 34, 0x2d, 0x28);
            base._selectionIndicatorImageRect = base.CalcSelectionIndicatorImageRectangle(base._selectionIndicatorItemRect, base._selectionIndicatorImage);

            var ChannelNo = this.Items[ItemType.ChannelNo];
            ChannelNo.Font = new Font(ChannelNo.Font.Name, 12f, FontStyle.Bold);
            ChannelNo.IsVisible = true;
            ChannelNo.Location = new System.Drawing.Point(15, 9);
            ChannelNo.Size = new System.Drawing.Size(0x2d, 20);

            // Channel name runs 65 to 500. The right header pair meets edge to edge: excitation
            // from 520 to 565, then sensitivity range from 0x235 = 565 to 665.
            var ChannelName = this.Items[ItemType.ChannelName];
            ChannelName.Font = new Font(ChannelName.Font.Name, 12f, FontStyle.Bold);
            ChannelName.IsVisible = true;
            ChannelName.Location = new System.Drawing.Point(0x41, 9);
            ChannelName.Size = new System.Drawing.Size(0x1b3, 20);

            var Excitation = this.Items[ItemType.Excitation];
            Excitation.Font = new Font(Excitation.Font.Name, 12f, FontStyle.Bold);
            Excitation.IsVisible = true;
            Excitation.Location = new System.Drawing.Point(520, 9);
            Excitation.Size = new System.Drawing.Size(0x2d, 20);

            var SensivityRange = this.Items[ItemType.SensivityRange];
            SensivityRange.Font = new Font(SensivityRange.Font.Name, 12f, FontStyle.Bold);
            SensivityRange.IsVisible = true;
            SensivityRange.Location = new System.Drawing.Point(0x235, 9);
            SensivityRange.Size = new System.Drawing.Size(100, 20);

            // The value box is 0x163 = 355 wide, x 60 to 415, which leaves room for the unit that
            // starts at 425 on the same row.
            var MeasurementValue = this.Items[ItemType.MeasurementValue];
            MeasurementValue.Font = new Font(MeasurementValue.Font.Name, 35f, FontStyle.Bold);
            MeasurementValue.IsVisible = true;
            MeasurementValue.Location = new System.Drawing.Point(60, 34);
            MeasurementValue.Size = new System.Drawing.Size(0x163, 40);

            // Shares the value's rectangle and starts hidden. Far alignment puts the end of the
            // message at the value box's right edge, next to the unit.
            var ErrorMessage = this.Items[ItemType.ErrorMessage];
            ErrorMessage.Font = new Font(ErrorMessage.Font.Name, 32f, FontStyle.Bold);
            ErrorMessage.IsVisible = false;
            ErrorMessage.TextAlignmentHorz = StringAlignment.Far;
            ErrorMessage.Location = new System.Drawing.Point(60, 34);
            ErrorMessage.Size = new System.Drawing.Size(0x163, 40);

            // Type at 0x253 = 595 and info at 520, both 70 by 24 at y 42, sit in the right column
            // above the filter row.
            var MeasurementType = this.Items[ItemType.MeasurementType];
            MeasurementType.Font = new Font(MeasurementType.Font.Name, 16f, FontStyle.Bold);
            MeasurementType.IsVisible = true;
            MeasurementType.Location = new System.Drawing.Point(0x253, 0x2a);
            MeasurementType.Size = new System.Drawing.Size(70, 0x18);

            var Info = this.Items[ItemType.Info];
            Info.Font = new Font(Info.Font.Name, 16f, FontStyle.Bold);
            Info.IsVisible = true;

            Info.Location = new System.Drawing.Point(520, 0x2a);
            Info.Size = new System.Drawing.Size(70, 0x18);

            // The unit at 0x1a9 = 425, 85 by 35, is left-aligned so its text begins 10 pixels
            // after the value box. Its bottom at y 79 meets the top of the bar and filter row
            // without overlapping.
            var Unit = this.Items[ItemType.Unit];
            Unit.Font = new Font(Unit.Font.Name, 20f, FontStyle.Bold);
            Unit.TextAlignmentHorz = StringAlignment.Near;
            Unit.IsVisible = true;
            Unit.Location = new System.Drawing.Point(0x1a9, 0x2c);
            Unit.Size = new System.Drawing.Size(0x55, 0x23);

            // Filter type, 30 wide at 520, and filter value, 115 wide from 550 to 665, share the
            // bar's row at y 0x4f = 79.
            var FilterType = this.Items[ItemType.FilterType];
            FilterType.Font = new Font(FilterType.Font.Name, 12f, FontStyle.Bold);
            FilterType.IsVisible = true;
            FilterType.Location = new System.Drawing.Point(520, 0x4f);
            FilterType.Size = new System.Drawing.Size(30, 20);

            var FilterValue = this.Items[ItemType.FilterValue];
            FilterValue.Font = new Font(FilterValue.Font.Name, 12f, FontStyle.Bold);
            FilterValue.IsVisible = true;
            FilterValue.Location = new System.Drawing.Point(550, 0x4f);
            FilterValue.Size = new System.Drawing.Size(0x73, 20);

            this._optionalFieldsBar = new Rectangle(15, 0x4f, 0x195, 20);

            // Min and Max only receive font and alignment here. SetupOptionalFieldsBar places them
            // because their width depends on whether one or both are shown.
            var Min = this.Items[ItemType.Min];
            Min.Font = new Font(Min.Font.Name, 12f, FontStyle.Bold);
            Min.TextAlignmentHorz = StringAlignment.Near;

            var Max = this.Items[ItemType.Max];
            Max.Font = new Font(Max.Font.Name, 12f, FontStyle.Bold);
            Max.TextAlignmentHorz = StringAlignment.Near;

            // Peak-to-peak and T1 to T4 are placed on the full bar once, here, and never moved
            // elsewhere in this class. Their rectangle must be kept in step with
            // _optionalFieldsBar.
            var PeakToPeak = this.Items[ItemType.PeakToPeak];
            PeakToPeak.Font = new Font(PeakToPeak.Font.Name, 12f, FontStyle.Bold);
            PeakToPeak.TextAlignmentHorz = StringAlignment.Near;
            PeakToPeak.Location = new System.Drawing.Point(15, 0x4f);
            PeakToPeak.Size = new System.Drawing.Size(0x195, 20);

            var T1 = this.Items[ItemType.T1];
            T1.Font = new Font(T1.Font.Name, 12f, FontStyle.Bold);
            T1.TextAlignmentHorz = StringAlignment.Near;
            T1.Location = new System.Drawing.Point(15, 0x4f);
            T1.Size = new System.Drawing.Size(0x195, 20);

            var T2 = this.Items[ItemType.T2];
            T2.Font = new Font(T2.Font.Name, 12f, FontStyle.Bold);
            T2.TextAlignmentHorz = StringAlignment.Near;
            T2.Location = new System.Drawing.Point(15, 0x4f);
            T2.Size = new System.Drawing.Size(0x195, 20);

            var T3 = this.Items[ItemType.T3];
            T3.Font = new Font(T3.Font.Name, 12f, FontStyle.Bold);
            T3.TextAlignmentHorz = StringAlignment.Near;
            T3.Location = new System.Drawing.Point(15, 0x4f);
            T3.Size = new System.Drawing.Size(0x195, 20);

            var T4 = this.Items[ItemType.T4];
            T4.Font = new Font(T4.Font.Name, 12f, FontStyle.Bold);
            T4.TextAlignmentHorz = StringAlignment.Near;
            T4.Location = new System.Drawing.Point(15, 0x4f);
            T4.Size = new System.Drawing.Size(0x195, 20);
        }

        /// <summary>
        /// Records the first call in _isDisposed but forwards every call, repeated ones included,
        /// to the base Dispose.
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
        /// Returns the same bar rectangle whatever ShowOptionalField holds, including values no
        /// case handles.
        /// </summary>
        internal override Rectangle SetupOptionalFieldsBar()
        {
            // The switch only ever sets IsVisible to true. Without this call, a field shown by an
            // earlier setup would stay visible beside the new one.
            this.HideAllOptionalFields();
            switch (base.ShowOptionalField)
            {
                case QUADELIA.Controls.MeasurementDisplayPanel.Views.BaseMeasurementView.OptionalField.Min:
                    {

                        // The full width 0x195 = 405 is set again here because an earlier MinMax
                        // call leaves Min at 195 pixels.
                        var Min = this.Items[ItemType.Min];
                        Min.IsVisible = true;
                        Min.Location = new System.Drawing.Point(15, 0x4f);
                        Min.Size = new System.Drawing.Size(0x195, 20);

                        break;
                    }
                case QUADELIA.Controls.MeasurementDisplayPanel.Views.BaseMeasurementView.OptionalField.Max:
                    {
                        var Max = this.Items[ItemType.Max];
                        Max.IsVisible = true;
                        Max.Location = new System.Drawing.Point(15, 0x4f);
                        Max.Size = new System.Drawing.Size(0x195, 20);

                        break;
                    }

                // Two 0xc3 = 195-pixel halves with a 15-pixel gap: Min covers 15 to 210, and Max
                // runs from 0xe1 = 225 to 420, the bar's right edge.
                case QUADELIA.Controls.MeasurementDisplayPanel.Views.BaseMeasurementView.OptionalField.MinMax:
                    {
                        var Min = this.Items[ItemType.Min];
                        Min.IsVisible = true;
                        Min.Location = new System.Drawing.Point(15, 0x4f);
                        Min.Size = new System.Drawing.Size(0xc3, 20);

                        var Max = this.Items[ItemType.Max];
                        Max.IsVisible = true;
                        Max.Location = new System.Drawing.Point(0xe1, 0x4f);
                        Max.Size = new System.Drawing.Size(0xc3, 20);

                        break;
                    }

                // This case and the T cases rely on the rectangle set by InitItems and only switch
                // visibility on.
                case QUADELIA.Controls.MeasurementDisplayPanel.Views.BaseMeasurementView.OptionalField.PeakToPeak:
                    {
                        var PeakToPeak = this.Items[ItemType.PeakToPeak];
                        PeakToPeak.IsVisible = true;

                        break;
                    }

                case QUADELIA.Controls.MeasurementDisplayPanel.Views.BaseMeasurementView.OptionalField.T1:
                    {

                        var T1 = this.Items[ItemType.T1];
                        T1.IsVisible = true;

                        break;
                    }

                case QUADELIA.Controls.MeasurementDisplayPanel.Views.BaseMeasurementView.OptionalField.T2:
                    {
                        var T2 = this.Items[ItemType.T2];
                        T2.IsVisible = true;

                        break;
                    }

                case QUADELIA.Controls.MeasurementDisplayPanel.Views.BaseMeasurementView.OptionalField.T3:
                    {

                        var T3 = this.Items[ItemType.T3];
                        T3.IsVisible = true;

                        break;
                    }

                case QUADELIA.Controls.MeasurementDisplayPanel.Views.BaseMeasurementView.OptionalField.T4:
                    {
                        var T4 = this.Items[ItemType.T4];
                        T4.IsVisible = true;

                        break;
                    }

                // Unmatched values leave every optional item as the hide call left it.
                default:
                    break;
            }
            return this._optionalFieldsBar;
        }

        /// <summary>
        /// Always true, matching the bar rectangle SetupOptionalFieldsBar returns after InitItems.
        /// </summary>
        public override bool HasOptionalFieldsBar
        {
            get
            {
                return true;
            }
        }
    }
}
