/*
 * Holds the layout, colors, font, text settings and text content for one measurement item, and
 * owns the solid brushes made from its three colors. Setting Size or Location keeps a combined
 * rectangle in step, and setting a color swaps in a new brush for it. Callers read the brushes,
 * rectangle and DisplayText for painting, and must call Dispose to release the brushes.
 */
using System;
using System.Drawing;

namespace QUADELIA.Controls.MeasurementDisplayPanel.Items
{
    internal class MeasurementItem : IDisposable
    {
        /// <summary>
        /// Only the Size and Location setters update this rectangle, so ItemRectangle reflects the
        /// last values set through them.
        /// </summary>
        private Rectangle _itemRect;
        private Size _size;
        private Point _location;
        
        private bool _isDisposed;


        private Color _foreColor, _backColor, _backColorFocus;
        /// <summary>
        /// Each brush stays null until its color is first set, so a brush getter returns null for a
        /// color that was never assigned.
        /// </summary>
        private Brush _foreColorBrush, _backColorBrush, _backColorFocusBrush;

        public MeasurementItem()
        {
            this.TextAlignmentHorz = StringAlignment.Near;
            this.TextAlignmentVert = StringAlignment.Center;
            this.TextTrimming = StringTrimming.None;

            _itemRect = new Rectangle();
            
            _isDisposed = false; 
        }

        ~MeasurementItem()
        {
            Dispose(false);
        }

        public Size Size
        {
            get { return _size; }
            set
            {
                _size = value;
                _itemRect.Width = _size.Width;
                _itemRect.Height = _size.Height;
            }
        }

        public Point Location
        {
            get { return _location; }
            set
            {
                _location = value;
                _itemRect.X = _location.X;
                _itemRect.Y = _location.Y;
            }
        }

        public Rectangle ItemRectangle
        {
            get { return _itemRect; }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set 
            {
                _foreColor = value;
                // The old brush is disposed before it is replaced, so repeated color changes keep
                // only one live brush per color.
                if (_foreColorBrush != null)
                {
                    _foreColorBrush.Dispose();
                }
                _foreColorBrush = new SolidBrush(_foreColor);
            }
        }
        public Color BackColor
        {
            get { return _backColor; }
            set 
            {
                _backColor = value;
                if (_backColorBrush != null)
                {
                    _backColorBrush.Dispose();
                }
                _backColorBrush = new SolidBrush(_backColor);
            }
        }

        public Color BackColorFocus
        {
            get { return _backColorFocus; }
            set
            {
                _backColorFocus = value;
                if (_backColorFocusBrush != null)
                {
                    _backColorFocusBrush.Dispose();
                }
                _backColorFocusBrush = new SolidBrush(_backColorFocus);
            }
        }

        public Font Font { set; get; }
        public StringAlignment TextAlignmentHorz { set; get; }
        public StringAlignment TextAlignmentVert { set; get; }
        public StringTrimming TextTrimming { set; get; }

        /* Read Only Properties */
        public Brush ForeColorBrush
        {
            get { return _foreColorBrush; }
        }
        public Brush BackColorBrush
        {
            get { return _backColorBrush; }
        }
        public Brush BackColorFocusBrush
        {
            get
            {
                // When no focus color was ever set, the normal background brush is used instead;
                // if neither color was set, the result is null.
                if (_backColorFocusBrush != null)
                {
                    return _backColorFocusBrush;
                }
                else
                {
                    return _backColorBrush;
                }
            }
        }

        /* Content Properties */
        public string Prefix { get; set; }
        public string Value { get; set; }
        public string DisplayText
        {
            get 
            {
                // An empty or null Value hides the Prefix too: with Prefix "A " and Value "" the
                // result is "", while with Value "5" it is "A 5". A null Prefix adds nothing to
                // the result.
                if (string.IsNullOrEmpty(this.Value))
                {
                    return string.Empty;
                }
                else
                {
                    return this.Prefix + this.Value; 
                }
            }
        }

        public bool IsVisible { get; set; }

        #region IDisposable Implementations
        protected virtual void Dispose(bool disposing)
        {
            // The flag makes later Dispose calls do nothing, whether they come from Dispose() or
            // the finalizer.
            if (!_isDisposed)
            {
                if (_foreColorBrush != null)
                {
                    _foreColorBrush.Dispose();
                }
                if (_backColorBrush != null)
                {
                    _backColorBrush.Dispose();
                }
                if (_backColorFocusBrush != null)
                {
                    _backColorFocusBrush.Dispose();
                }
            }

            _isDisposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            // The brushes are already released here, so the finalizer does not need to run.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
