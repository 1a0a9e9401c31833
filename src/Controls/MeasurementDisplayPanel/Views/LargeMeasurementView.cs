/*
 * Lays out the largest measurement tile, 680 by 216 pixels, by giving each base-view item a font,
 * pixel position, size and starting visibility. InitItems fills in those item properties, the
 * selection indicator, and the rectangle of a bottom strip for one optional statistic.
 * SetupOptionalFieldsBar later shows whichever optional item the base's ShowOptionalField selects
 * inside that strip, and returns the strip. InitItems has to run first. Until it does, the strip
 * field is still a default Rectangle, and Min and Max have no font or alignment set here.
 */
namespace QUADELIA.Controls.MeasurementDisplayPanel.Views
{
    using QUADELIA.Properties;
    using System.Drawing;

    public class LargeMeasurementView : BaseMeasurementView
    {
        /// <summary>
        /// Marks that Dispose has already run at least once for this view.
        /// </summary>
        private bool _isDisposed;
        /// <summary>
        /// Strip at x 15, y 176, 485 by 25 pixels, filled in by InitItems and returned unchanged by
        /// every SetupOptionalFieldsBar call. Its right edge at 500 lines up with the channel name
        /// and measurement value, which leaves x 520 onward free for the filter items on the same
        /// row.
        /// </summary>
        private Rectangle _optionalFieldsBar;

        public LargeMeasurementView(MeasurementPanel container) : base(container)
        {
            // 0xd8 is 216. The lowest row, the bar and filter items at y 176 with height 25, ends
            // at 201, which leaves a 15-pixel bottom margin equal to the top row's y of 15.
            base.Size = new System.Drawing.Size(680, 0xd8);
        }

        /// <summary>
        /// Every font is rebuilt from the item's current family name at a new point size, always
        /// bold, so only the family carries over from the item's earlier font. Layout is a right
        /// column from x 520 to 665 for the small labels and a left area from x 15 to 500 for the
        /// channel name, the value and the optional bar.
        /// </summary>
        internal override void InitItems()
        {
            base._selectionIndicatorImage = Resources.Ok_Large;
            // The indicator slot covers x 15 to 60 and y 70 to 145, the same height as the
            // measurement value beside it. It must be set before the base helper derives the image
            // rectangle from it and the chosen image.
            base._selectionIndicatorItemRect = new Rectangle(15, 70, 0x2d, 0x4b);
            base._selectionIndicatorImageRect = base.CalcSelectionIndicatorImageRectangle(base._selectionIndicatorItemRect, base._selectionIndicatorImage);

            var ChannelNo = this.Items[ItemType.ChannelNo];
            ChannelNo.Font = new Font(ChannelNo.Font.Name, 15f, FontStyle.Bold);
            ChannelNo.IsVisible = true;
            ChannelNo.Location = new System.Drawing.Point(15, 15);
            ChannelNo.Size = new System.Drawing.Size(0x2d, 0x19);

            // Channel name starts at 0x41 = 65, 5 pixels after the channel number's right edge at
            // 60, and is 0x1b3 = 435 wide, so it ends at 500.
            var ChannelName = this.Items[ItemType.ChannelName];
            ChannelName.Font = new Font(ChannelName.Font.Name, 15f, FontStyle.Bold);
            ChannelName.IsVisible = true;
            ChannelName.Location = new System.Drawing.Point(0x41, 15);
            ChannelName.Size = new System.Drawing.Size(0x1b3, 0x19);

            var Excitation = this.Items[ItemType.Excitation];
            Excitation.Font = new Font(Excitation.Font.Name, 15f, FontStyle.Bold);
            Excitation.IsVisible = true;
            Excitation.Location = new System.Drawing.Point(520, 15);
            Excitation.Size = new System.Drawing.Size(0x37, 0x19);

            // Excitation covers 520 to 575, and the sensitivity range starts at 0x23f = 575 with
            // width 90. The two sit edge to edge and end at 665, the right edge used by the whole
            // right column.
            var SensivityRange = this.Items[ItemType.SensivityRange];
            SensivityRange.Font = new Font(SensivityRange.Font.Name, 15f, FontStyle.Bold);
            SensivityRange.IsVisible = true;
            SensivityRange.Location = new System.Drawing.Point(0x23f, 15);
            SensivityRange.Size = new System.Drawing.Size(90, 0x19);

            var MeasurementValue = this.Items[ItemType.MeasurementValue];
            MeasurementValue.Font = new Font(MeasurementValue.Font.Name, 60f, FontStyle.Bold);
            MeasurementValue.IsVisible = true;
            MeasurementValue.Location = new System.Drawing.Point(60, 70);
            MeasurementValue.Size = new System.Drawing.Size(440, 0x4b);

            // The error message takes exactly the measurement value's box, 60,70 and 440 by 75,
            // but starts hidden, so the two share one slot. It uses a smaller 42-point font in the
            // same box.
            var ErrorMessage = this.Items[ItemType.ErrorMessage];
            ErrorMessage.Font = new Font(ErrorMessage.Font.Name, 42f, FontStyle.Bold);
            ErrorMessage.IsVisible = false;
            ErrorMessage.Location = new System.Drawing.Point(60, 70);
            ErrorMessage.Size = new System.Drawing.Size(440, 0x4b);

            // Info at 520 and the type at 0x253 = 595, both 70 wide, share y 70 with a 5-pixel
            // gap. The unit below them at y 105 spans 520 to 665 and ends at y 145, level with the
            // bottom of the value.
            var MeasurementType = this.Items[ItemType.MeasurementType];
            MeasurementType.Font = new Font(MeasurementType.Font.Name, 18f, FontStyle.Bold);
            MeasurementType.IsVisible = true;
            MeasurementType.Location = new System.Drawing.Point(0x253, 70);
            MeasurementType.Size = new System.Drawing.Size(70, 30);

            var Info = this.Items[ItemType.Info];

            Info.Font = new Font(Info.Font.Name, 18f, FontStyle.Bold);
            Info.IsVisible = true;
            Info.Location = new System.Drawing.Point(520, 70);
            Info.Size = new System.Drawing.Size(70, 30);

            var Unit = this.Items[ItemType.Unit];
            Unit.Font = new Font(Unit.Font.Name, 30f, FontStyle.Bold);
            Unit.IsVisible = true;
            Unit.Location = new System.Drawing.Point(520, 105);
            Unit.Size = new System.Drawing.Size(0x91, 0x28);

            // Filter type and value sit on the bar's row at y 176: 30 pixels of type at 520,
            // followed directly by 115 pixels of value from 550 to 665.
            var FilterType = this.Items[ItemType.FilterType];
            FilterType.Font = new Font(FilterType.Font.Name, 15f, FontStyle.Bold);
            FilterType.IsVisible = true;
            FilterType.Location = new System.Drawing.Point(520, 0xb0);
            FilterType.Size = new System.Drawing.Size(30, 0x19);

            var FilterValue = this.Items[ItemType.FilterValue];
            FilterValue.Font = new Font(FilterValue.Font.Name, 15f, FontStyle.Bold);
            FilterValue.IsVisible = true;
            FilterValue.Location = new System.Drawing.Point(550, 0xb0);
            FilterValue.Size = new System.Drawing.Size(0x73, 0x19);

            this._optionalFieldsBar = new Rectangle(15, 0xb0, 0x1e5, 0x19);

            // Min and Max get only font and alignment here. Their position and width depend on
            // whether one or both are shown, so SetupOptionalFieldsBar sets them on each call.
            var Min = this.Items[ItemType.Min];
            Min.Font = new Font(Min.Font.Name, 15f, FontStyle.Bold);
            Min.TextAlignmentHorz = StringAlignment.Near;

            var Max = this.Items[ItemType.Max];
            Max.Font = new Font(Max.Font.Name, 15f, FontStyle.Bold);
            Max.TextAlignmentHorz = StringAlignment.Near;

            // Peak-to-peak and T1 to T4 each take the whole bar rectangle and are placed only
            // here. SetupOptionalFieldsBar only toggles their visibility, so a change to the bar
            // size must be made both in _optionalFieldsBar and in these items.
            var PeakToPeak = this.Items[ItemType.PeakToPeak];
            PeakToPeak.Font = new Font(PeakToPeak.Font.Name, 15f, FontStyle.Bold);
            PeakToPeak.Location = new System.Drawing.Point(15, 0xb0);
            PeakToPeak.Size = new System.Drawing.Size(0x1e5, 0x19);
            PeakToPeak.TextAlignmentHorz = StringAlignment.Near;

            var T1 = this.Items[ItemType.T1];
            T1.Font = new Font(T1.Font.Name, 15f, FontStyle.Bold);
            T1.TextAlignmentHorz = StringAlignment.Near;
            T1.Location = new System.Drawing.Point(15, 0xb0);
            T1.Size = new System.Drawing.Size(0x1e5, 0x19);

            var T2 = this.Items[ItemType.T2];
            T2.Font = new Font(T2.Font.Name, 15f, FontStyle.Bold);
            T2.TextAlignmentHorz = StringAlignment.Near;
            T2.Location = new System.Drawing.Point(15, 0xb0);
            T2.Size = new System.Drawing.Size(0x1e5, 0x19);

            var T3 = this.Items[ItemType.T3];
            T3.Font = new Font(T3.Font.Name, 15f, FontStyle.Bold);
            T3.TextAlignmentHorz = StringAlignment.Near;
            T3.Location = new System.Drawing.Point(15, 0xb0);
            T3.Size = new System.Drawing.Size(0x1e5, 0x19);

            var T4 = this.Items[ItemType.T4];
            T4.Font = new Font(T4.Font.Name, 15f, FontStyle.Bold);
            T4.TextAlignmentHorz = StringAlignment.Near;
            T4.Location = new System.Drawing.Point(15, 0xb0);
            T4.Size = new System.Drawing.Size(0x1e5, 0x19);
        }

        /// <summary>
        /// Records the first call in _isDisposed but forwards every call, repeated ones included,
        /// to the base Dispose with the same disposing flag.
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
        /// Callers get the same bar rectangle back whichever optional field is shown, or when none
        /// is.
        /// </summary>
        internal override Rectangle SetupOptionalFieldsBar()
        {
            // The switch below only ever sets IsVisible to true. Without this call, a field shown
            // by an earlier setup would stay visible next to the new one.
            this.HideAllOptionalFields();
            switch (base.ShowOptionalField)
            {
                case QUADELIA.Controls.MeasurementDisplayPanel.Views.BaseMeasurementView.OptionalField.Min:
                    {

                        // Min and Max are resized in every case that shows them, because MinMax
                        // narrows them. After a MinMax call, choosing Min alone restores the full
                        // 0x1e5 = 485-pixel width here.
                        var Min = this.Items[ItemType.Min];
                        Min.IsVisible = true;
                        Min.Location = new System.Drawing.Point(15, 0xb0);
                        Min.Size = new System.Drawing.Size(0x1e5, 0x19);

                        break;
                    }
                case QUADELIA.Controls.MeasurementDisplayPanel.Views.BaseMeasurementView.OptionalField.Max:
                    {
                        var Max = this.Items[ItemType.Max];
                        Max.IsVisible = true;
                        Max.Location = new System.Drawing.Point(15, 0xb0);
                        Max.Size = new System.Drawing.Size(0x1e5, 0x19);

                        break;
                    }

                // Splits the bar into two 0xeb = 235-pixel halves with a 15-pixel gap. Min covers
                // 15 to 250, and Max runs from 0x109 = 265 to 500, the bar's right edge.
                case QUADELIA.Controls.MeasurementDisplayPanel.Views.BaseMeasurementView.OptionalField.MinMax:
                    {
                        var Min = this.Items[ItemType.Min];
                        Min.IsVisible = true;
                        Min.Location = new System.Drawing.Point(15, 0xb0);
                        Min.Size = new System.Drawing.Size(0xeb, 0x19);

                        var Max = this.Items[ItemType.Max];
                        Max.IsVisible = true;
                        Max.Location = new System.Drawing.Point(0x109, 0xb0);
                        Max.Size = new System.Drawing.Size(0xeb, 0x19);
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

                // Any other ShowOptionalField value leaves the optional items as the hide call
                // left them, but the bar rectangle is still returned.
                default:
                    break;
            }
            return this._optionalFieldsBar;
        }

        /// <summary>
        /// Always true, matching the non-empty strip SetupOptionalFieldsBar returns once InitItems
        /// has run.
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
