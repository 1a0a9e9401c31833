using System;
using System.Windows.Forms;
using QUADELIA.Controls.MeasurementDisplayPanel.Views;

namespace QUADELIA.Controls.MeasurementDisplayPanel
{
    /// <summary>
    /// One slot of a measurement display: hosts and paints the view of its MeasurementViewType. A
    /// click toggles the view's selection, which the displays' config bar commands act on; the view
    /// is marked while the panel has the focus (and stays marked after it leaves unless
    /// AutoHideFocusMark is set).
    /// </summary>
    public class MeasurementPanel : Control
    {
        public enum ViewType
        {
            Small, Medium, Large
        }

        private ViewType _viewType;

        public MeasurementPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                | ControlStyles.Selectable, true);
            this.MeasurementViewType = ViewType.Small;
        }

        /// <summary>
        /// Setting it builds a new view, which takes its fonts from the panel's Font at that time.
        /// </summary>
        public ViewType MeasurementViewType
        {
            get { return _viewType; }
            set
            {
                _viewType = value;
                BaseMeasurementView old = this.View;
                switch (value)
                {
                    case ViewType.Large:
                        this.View = new LargeMeasurementView(this);
                        break;
                    case ViewType.Medium:
                        this.View = new MediumMeasurementView(this);
                        break;
                    default:
                        this.View = new SmallMeasurementView(this);
                        break;
                }
                if (old != null)
                {
                    old.Dispose();
                }
                this.Size = this.View.Size;
                this.View.IsMarked = this.Focused;
                Invalidate();
            }
        }

        public bool AutoHideFocusMark { get; set; }

        public BaseMeasurementView View { get; private set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Focus();
            this.View.IsSelected = !this.View.IsSelected;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.View.IsMarked = true;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (this.AutoHideFocusMark)
            {
                this.View.IsMarked = false;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            this.View.Draw(e.Graphics);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.View.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
