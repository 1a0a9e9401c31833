using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{
    /// <summary>
    /// Focus marker of a page: a frame of MarkerSize pixels in FocusColor around the marked
    /// control. It moves there in Steps timer steps. Its region is only the frame, so clicks
    /// inside reach the marked control.
    /// </summary>
    public class Marker : Control
    {
        private Timer _timer;
        private Rectangle _from;
        private Rectangle _to;
        private int _step;

        public Marker()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Visible = false;
            _timer = new Timer();
            _timer.Interval = 15;
            _timer.Tick += new EventHandler(Timer_Tick);
        }

        public Color FocusColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public int MarkerSize { get; set; }

        public int Steps { get; set; }

        public Control LastSelectedControl { get; private set; }

        /// <summary>
        /// Frames c, or hides the marker when c is null.
        /// </summary>
        public void MarkControl(Control c)
        {
            LastSelectedControl = c;
            _timer.Stop();
            if (c == null || Parent == null)
            {
                Visible = false;
                return;
            }

            // The marked control's position in the marker's parent.
            Point location = c.Location;
            for (Control p = c.Parent; p != null && p != Parent; p = p.Parent)
            {
                location.Offset(p.Location);
            }
            _to = new Rectangle(location, c.Size);
            _to.Inflate(MarkerSize, MarkerSize);

            BringToFront();
            if (!Visible || Steps <= 1)
            {
                Bounds = _to;
                Visible = true;
                return;
            }
            _from = Bounds;
            _step = 0;
            _timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            _step++;
            if (_step >= Steps)
            {
                _timer.Stop();
                Bounds = _to;
                return;
            }
            Bounds = new Rectangle(
                _from.X + (_to.X - _from.X) * _step / Steps,
                _from.Y + (_to.Y - _from.Y) * _step / Steps,
                _from.Width + (_to.Width - _from.Width) * _step / Steps,
                _from.Height + (_to.Height - _from.Height) * _step / Steps);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Region frame = new Region(new Rectangle(Point.Empty, Size));
            frame.Exclude(new Rectangle(MarkerSize, MarkerSize, Width - 2 * MarkerSize, Height - 2 * MarkerSize));
            Region = frame;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
