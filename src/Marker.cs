using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{
    /// <summary>
    /// Focus marker of a page: a frame of MarkerSize pixels in FocusColor around the marked
    /// control, moved there in Steps timer steps. The marker is the frame's top edge; the other
    /// three edges are controls it adds beside itself. The edges lie outside the marked control,
    /// so clicks on it are not caught (Mono's Control.Region clips painting only).
    /// </summary>
    public class Marker : Control
    {
        private Timer _timer;
        private Control[] _edges;
        private Rectangle _frame;
        private Rectangle _from;
        private Rectangle _to;
        private int _step;

        public Marker()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Visible = false;
            _edges = new Control[] { new Control(), new Control(), new Control() };
            foreach (Control edge in _edges)
            {
                edge.TabStop = false;
                edge.Visible = false;
            }
            _timer = new Timer();
            _timer.Interval = 15;
            _timer.Tick += new EventHandler(Timer_Tick);
        }

        public Color FocusColor
        {
            get { return BackColor; }
            set
            {
                BackColor = value;
                foreach (Control edge in _edges)
                {
                    edge.BackColor = value;
                }
            }
        }

        public int MarkerSize { get; set; }

        public int Steps { get; set; }

        public Control LastSelectedControl { get; private set; }

        /// <summary>
        /// Frames controlToMark, or hides the marker when controlToMark is null.
        /// </summary>
        public void MarkControl(Control controlToMark)
        {
            LastSelectedControl = controlToMark;
            _timer.Stop();
            if (controlToMark == null || Parent == null)
            {
                ShowFrame(false);
                return;
            }

            // The marked control's position in the marker's parent.
            Point location = controlToMark.Location;
            for (Control parent = controlToMark.Parent; parent != null && parent != Parent; parent = parent.Parent)
            {
                location.Offset(parent.Location);
            }
            _to = new Rectangle(location, controlToMark.Size);
            _to.Inflate(MarkerSize, MarkerSize);

            foreach (Control edge in _edges)
            {
                if (edge.Parent != Parent)
                {
                    Parent.Controls.Add(edge);
                }
            }
            if (!Visible || Steps <= 1)
            {
                SetFrame(_to);
                ShowFrame(true);
                return;
            }
            _from = _frame;
            _step = 0;
            _timer.Start();
        }

        private void ShowFrame(bool show)
        {
            Visible = show;
            foreach (Control edge in _edges)
            {
                edge.Visible = show;
                if (show)
                {
                    edge.BringToFront();
                }
            }
            if (show)
            {
                BringToFront();
            }
        }

        private void SetFrame(Rectangle frame)
        {
            _frame = frame;
            int size = MarkerSize;
            Bounds = new Rectangle(frame.X, frame.Y, frame.Width, size);
            _edges[0].Bounds = new Rectangle(frame.X, frame.Bottom - size, frame.Width, size);
            _edges[1].Bounds = new Rectangle(frame.X, frame.Y, size, frame.Height);
            _edges[2].Bounds = new Rectangle(frame.Right - size, frame.Y, size, frame.Height);
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            _step++;
            if (_step >= Steps)
            {
                _timer.Stop();
                SetFrame(_to);
                return;
            }
            SetFrame(new Rectangle(
                _from.X + (_to.X - _from.X) * _step / Steps,
                _from.Y + (_to.Y - _from.Y) * _step / Steps,
                _from.Width + (_to.Width - _from.Width) * _step / Steps,
                _from.Height + (_to.Height - _from.Height) * _step / Steps));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
                foreach (Control edge in _edges)
                {
                    edge.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
