// A small stand-in for the commercial DevComponents DotNetBar control library, which no registry serves,
// written for these machines from the callers' use: the switch and progress controls the pages build.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class SwitchButton : Control
    {
        private bool value;
        private string onText = "ON";
        private string offText = "OFF";
        private Color onTextColor = Color.Black;
        private Color offTextColor = Color.Black;
        private Color onBackColor = Color.FromArgb(146, 208, 80);
        private Color offBackColor = Color.FromArgb(234, 234, 234);
        private Color borderColor = Color.DarkGray;
        private int switchWidth = 28;

        public SwitchButton()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public event EventHandler ValueChanged;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public eDotNetBarStyle Style { get; set; }

        public bool Value
        {
            get { return value; }
            set
            {
                if (this.value == value)
                {
                    return;
                }
                this.value = value;
                Invalidate();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string OnText
        {
            get { return onText; }
            set { onText = value; Invalidate(); }
        }

        public string OffText
        {
            get { return offText; }
            set { offText = value; Invalidate(); }
        }

        public Color OnTextColor
        {
            get { return onTextColor; }
            set { onTextColor = value; Invalidate(); }
        }

        public Color OffTextColor
        {
            get { return offTextColor; }
            set { offTextColor = value; Invalidate(); }
        }

        public Color OnBackColor
        {
            get { return onBackColor; }
            set { onBackColor = value; Invalidate(); }
        }

        public Color OffBackColor
        {
            get { return offBackColor; }
            set { offBackColor = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public int SwitchWidth
        {
            get { return switchWidth; }
            set { switchWidth = value; Invalidate(); }
        }

        protected override void OnClick(EventArgs e)
        {
            if (Enabled)
            {
                Value = !Value;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle track = new Rectangle(0, 0, Width - 1, Height - 1);
            int knobWidth = Math.Min(switchWidth, track.Width);
            Rectangle knob = new Rectangle(value ? track.Right - knobWidth : 0, 0, knobWidth, track.Height);
            Rectangle textArea = new Rectangle(value ? 0 : knobWidth, 0, track.Width - knobWidth, track.Height);
            using (SolidBrush back = new SolidBrush(value ? onBackColor : offBackColor))
            using (Pen border = new Pen(borderColor))
            {
                e.Graphics.FillRectangle(back, track);
                e.Graphics.FillRectangle(SystemBrushes.ControlDark, knob);
                e.Graphics.DrawRectangle(border, track);
            }
            TextRenderer.DrawText(e.Graphics, value ? onText : offText, Font, textArea, value ? onTextColor : offTextColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>
    /// What both progress controls share: a Value from 0 to 100 and the style members.
    /// </summary>
    public abstract class ProgressControl : Control
    {
        protected int value;

        protected ProgressControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public eDotNetBarStyle Style { get; set; }

        public int Value
        {
            get { return value; }
            set { this.value = Math.Max(0, Math.Min(100, value)); Invalidate(); }
        }
    }

    public class CircularProgress : ProgressControl
    {
        private Color progressColor = Color.DarkSlateGray;
        private Color progressTextColor = Color.Black;
        private bool progressTextVisible;

        public Color ProgressColor
        {
            get { return progressColor; }
            set { progressColor = value; Invalidate(); }
        }

        public Color ProgressTextColor
        {
            get { return progressTextColor; }
            set { progressTextColor = value; Invalidate(); }
        }

        public bool ProgressTextVisible
        {
            get { return progressTextVisible; }
            set { progressTextVisible = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int diameter = Math.Min(Width, Height);
            int thickness = Math.Max(2, diameter / 8);
            int inset = thickness / 2 + 1;
            Rectangle ring = new Rectangle((Width - diameter) / 2 + inset, (Height - diameter) / 2 + inset,
                diameter - 2 * inset, diameter - 2 * inset);
            if (ring.Width > 0 && value > 0)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (Pen arc = new Pen(progressColor, thickness))
                {
                    e.Graphics.DrawArc(arc, ring, -90, 360f * value / 100);
                }
            }
            if (progressTextVisible)
            {
                TextRenderer.DrawText(e.Graphics, value + "%", Font, ClientRectangle, progressTextColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }
    }

    public class ProgressBarX : ProgressControl
    {
        private Color chunkColor = Color.SteelBlue;
        private Color chunkColor2 = Color.LightSteelBlue;

        public Color ChunkColor
        {
            get { return chunkColor; }
            set { chunkColor = value; Invalidate(); }
        }

        public Color ChunkColor2
        {
            get { return chunkColor2; }
            set { chunkColor2 = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = new Rectangle(0, 0, Width - 1, Height - 1);
            Rectangle chunk = new Rectangle(1, 1, (Width - 2) * value / 100, Height - 2);
            if (chunk.Width > 0 && chunk.Height > 0)
            {
                using (LinearGradientBrush fill = new LinearGradientBrush(chunk, chunkColor, chunkColor2, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(fill, chunk);
                }
            }
            using (Pen border = new Pen(chunkColor))
            {
                e.Graphics.DrawRectangle(border, bar);
            }
        }
    }
}
