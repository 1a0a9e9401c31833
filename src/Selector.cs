using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{
    /// <summary>
    /// A tile showing its BackgroundImage above its Caption. It is filled with SelectedColor while
    /// it has the focus or the mouse is over it.
    /// </summary>
    public class Selector : UserControl
    {
        private const int CAPTION_HEIGHT = 30;

        private string _caption = "";
        private bool _isMouseOver;

        public delegate void SelectorClickedHandler();
        public delegate void SelectorMouseEnteredHandler(object sender);
        public event SelectorClickedHandler SelectorClicked;
        public event SelectorMouseEnteredHandler SelectorMouseEntered;

        public Selector()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw, true);
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; Invalidate(); }
        }

        public Color SelectedColor { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Focus();
            if (SelectorClicked != null)
            {
                SelectorClicked();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _isMouseOver = true;
            Invalidate();
            if (SelectorMouseEntered != null)
            {
                SelectorMouseEntered(this);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _isMouseOver = false;
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (SolidBrush back = new SolidBrush((Focused || _isMouseOver) && Enabled ? SelectedColor : BackColor))
            {
                e.Graphics.FillRectangle(back, ClientRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle imageArea = new Rectangle(0, 0, Width, Height - CAPTION_HEIGHT);
            Image image = BackgroundImage;
            if (image != null && imageArea.Height > 0)
            {
                // Scaled to fit the area above the caption, keeping its aspect ratio.
                float scale = Math.Min((float)imageArea.Width / image.Width, (float)imageArea.Height / image.Height);
                int width = (int)(image.Width * scale);
                int height = (int)(image.Height * scale);
                e.Graphics.DrawImage(image, (imageArea.Width - width) / 2, (imageArea.Height - height) / 2, width, height);
            }
            TextRenderer.DrawText(e.Graphics, _caption, Font, new Rectangle(0, Height - CAPTION_HEIGHT, Width, CAPTION_HEIGHT),
                Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
