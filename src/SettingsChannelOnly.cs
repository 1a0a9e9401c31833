/*
 * An embedded settings menu page whose buttons each build a new settings page and hand it to the
 * shared controller to display. The constructor lays out the controls, allocates an off-screen
 * buffer the size of the client area, and paints the static background and title into it once;
 * OnPaint then only copies that buffer to the screen. The controller drives the page through
 * IEmbeddedForm: F1 to F4 come from its function keys, and UpdateContent relabels those keys and
 * puts the marker back on the last selected control. Focus and mouse-over events move the marker
 * between buttons.
 */
namespace QUADELIA
{
    using Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SettingsChannelOnly : Form, IEmbeddedForm
    {
        /// <summary>
        /// Shared controller; every page opened from here receives this same instance.
        /// </summary>
        private IEmbeddedFormController mEmbeddedFormController;
        private BufferedGraphicsContext _backSurfaceContext;
        /// <summary>
        /// Holds the pre-rendered background. Nothing here reallocates it, so it keeps the client
        /// size it had at construction.
        /// </summary>
        private BufferedGraphics _backSurface;
        /// <summary>
        /// Must be set before DrawBackground runs, since the title text is drawn from it.
        /// </summary>
        private string _formTitle;

        private IContainer components = null;
        private Marker marker1;
        private Button SettingsChannelOnlyBtnScaling;
        private Button SettingsChannelOnlyBtnFilter;
        private Button SettingsChannelOnlyBtnExcitation;
        private Button SettingsChannelOnlyBtnName;
        private Button SettingsChannelOnlyBtnZero;
        private Button SettingsChannelOnlyBtnPrecision;
        private Button SettingsChannelOnlyBtnCopy;
        private Button SettingsChannelOnlyBtnSaveSettings;
        private Button SettingsChannelOnlyBtnMinMax;
        private Button SettingsChannelOnlyBtnLimitValues;
        private Button SettingsChannelOnlyBtnLoadSettings;
        private Button SettingsChannelOnlyBtnInfo;
        private Button SettingsChannelOnlyBtnTID;

        public SettingsChannelOnly(IEmbeddedFormController formController)
        {
            // Must run first: it sets ClientSize to 680x440, which the buffer allocation uses, and
            // creates marker1, which UpdateContent reads.
            InitializeComponent();
            mEmbeddedFormController = formController;

            _formTitle = Translator.GetTranslation("SettingsChannelOnlyTitle", "Channels");

            // A non-top-level form can be placed inside another control, which embedding needs.
            this.TopLevel = false;

            // Get based on the current display context
            _backSurfaceContext = BufferedGraphicsManager.Current;

            // Tell the BufferedGraphicsContext how big the surface should be
            _backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(), this.ClientRectangle);

            // Set up the buffer context
            this.SetStyle(ControlStyles.Opaque, true);

            // Draw the background here since it won't change on the repaint later in onPaint()
            DrawBackground(_backSurface.Graphics);

            // translate controls
            Translator.TranslateControl(this);
            ((IEmbeddedForm)this).UpdateContent();
        }

        #region Embedded form interface
        /// <summary>
        /// Only asks for Measvals if it is already on the controller's stack; no new instance is
        /// created here.
        /// </summary>
        void IEmbeddedForm.F1()
        {
            // navigate to wherever you want
            mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
        }

        /// <summary>
        /// F2 is disabled in InitNavigationButtons, so in normal use only F4 (Back) reaches
        /// HideEmbeddedForm.
        /// </summary>
        void IEmbeddedForm.F2()
        {
            mEmbeddedFormController.HideEmbeddedForm();
        }

        /// <summary>
        /// Left empty to match the disabled, unlabeled F3 button.
        /// </summary>
        void IEmbeddedForm.F3()
        {
        }

        void IEmbeddedForm.F4()
        {
            mEmbeddedFormController.HideEmbeddedForm();
        }

        void IEmbeddedForm.UpdateContent()
        {
            // Read before the buttons are reset so the previous selection can be marked again
            // afterwards; on first use it may be null and nothing is marked.
            var control = this.marker1.LastSelectedControl;

            this.InitNavigationButtons();

            if (control != null)
            {
                this.marker1.MarkControl(control);
            }
        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            return this.marker1;
        }
        #endregion // Embedded form interface

        // init the buttons according to the actual form
        private void InitNavigationButtons()
        {
            // F1 button
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("SettingsChannelOnlyF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            // F2 button
            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("SettingsChannelOnlyF2", "");
            // default(Image) is null, which clears any icon left by the previous page.
            mEmbeddedFormController.GetButtonF2().Image = default(Image);
            mEmbeddedFormController.GetButtonF2().Enabled = false;

            // F3 button
            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("SettingsChannelOnlyF3", "");
            mEmbeddedFormController.GetButtonF3().Image = default(Image);
            mEmbeddedFormController.GetButtonF3().Enabled = false;

            // F4 button
            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("SettingsChannelOnlyF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;
        }

        #region form handling
        // Draws the background memoryImage (original for speed)
        private void DrawBackground(Graphics g)
        {
            // The source rectangle is the client size in pixels from the image's top-left corner.
            // With a 680x440 client, the top-left 680x440 pixels of the image fill the form.
            g.DrawImage(Resources.QUADELIA_FollowUpPage_wp, this.ClientRectangle, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height, GraphicsUnit.Pixel);

            g.DrawImage(Resources.Channel_48px, 6, 10);
            // The title starts at x 55, just right of the 48px icon drawn at x 6.
            g.DrawString(_formTitle, new Font(Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // With ControlStyles.Opaque set, the background is not erased first; the full buffer
            // copy covers the whole client area.
            _backSurface.Render(e.Graphics);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The buffer is not part of components, so it is released here separately.
            _backSurface.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each click constructs a new page instance and passes the shared controller along.
        /// </summary>
        private void BtnSettingsExcitation_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new ExcitationSettings(this.mEmbeddedFormController));
        }

        private void BtnSettingsFilter_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new FilterSettings(this.mEmbeddedFormController));
        }

        private void SettingsChannelOnlyBtnName_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new ChannelNameSettings(this.mEmbeddedFormController));
        }

        private void SettingsChannelOnlyBtnScaling_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new ScalingLinearSettings(this.mEmbeddedFormController));
        }

        private void SettingsChannelOnlyBtnPrecision_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new Precision(this.mEmbeddedFormController));
        }

        private void SettingsChannelOnlyBtnZero_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new Zero2(this.mEmbeddedFormController));
        }

        private void SettingsChannelOnlyBtnMinMax_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new MinMax(this.mEmbeddedFormController));
        }

        private void SettingsChannelOnlyBtnSaveSettings_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new SaveChannelSettings(this.mEmbeddedFormController));
        }

        private void SettingsChannelOnlyBtnCopy_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new CopyChannelSettings(this.mEmbeddedFormController));
        }

        private void SettingsChannelOnlyBtnInfo_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new ChannelInformation(this.mEmbeddedFormController));
        }

        private void SettingsChannelOnlyBtnLoadSettings_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new LoadChannelSettings(this.mEmbeddedFormController));
        }

        private void SettingsChannelOnlyBtnTID_Click(object sender, EventArgs e)
        {
            mEmbeddedFormController.ShowEmbeddedForm(new TID(this.mEmbeddedFormController));
        }

        /// <summary>
        /// Wired to both Enter and MouseEnter, so the marker follows keyboard focus as well as
        /// mouse hover.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            this.marker1.MarkControl((Control)sender);
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            // On first display the Range button (the lowest TabIndex, 34) is marked and focused so
            // keyboard navigation starts there.
            this.marker1.MarkControl(SettingsChannelOnlyBtnExcitation);
            this.SettingsChannelOnlyBtnExcitation.Focus();
        }

        #endregion // form handling

        #region Windows form designer code
        /// <summary>
        /// The buttons sit in three columns at x 1, 230 and 460 and rows at y 70, 150, 230 and 310,
        /// 80px apart. The LimitValues button is disabled, hidden and has no Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.SettingsChannelOnlyBtnScaling = new System.Windows.Forms.Button();
            this.SettingsChannelOnlyBtnFilter = new System.Windows.Forms.Button();
            this.SettingsChannelOnlyBtnExcitation = new System.Windows.Forms.Button();
            this.SettingsChannelOnlyBtnName = new System.Windows.Forms.Button();
            this.SettingsChannelOnlyBtnZero = new System.Windows.Forms.Button();
            this.SettingsChannelOnlyBtnPrecision = new System.Windows.Forms.Button();
            this.SettingsChannelOnlyBtnCopy = new System.Windows.Forms.Button();
            this.SettingsChannelOnlyBtnSaveSettings = new System.Windows.Forms.Button();
            this.SettingsChannelOnlyBtnMinMax = new System.Windows.Forms.Button();
            this.SettingsChannelOnlyBtnLimitValues = new System.Windows.Forms.Button();
            this.SettingsChannelOnlyBtnLoadSettings = new System.Windows.Forms.Button();
            this.marker1 = new QUADELIA.Marker();
            this.SettingsChannelOnlyBtnInfo = new System.Windows.Forms.Button();
            this.SettingsChannelOnlyBtnTID = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SettingsChannelOnlyBtnScaling
            // 
            this.SettingsChannelOnlyBtnScaling.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsChannelOnlyBtnScaling.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsChannelOnlyBtnScaling.FlatAppearance.BorderSize = 0;
            this.SettingsChannelOnlyBtnScaling.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsChannelOnlyBtnScaling.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsChannelOnlyBtnScaling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsChannelOnlyBtnScaling.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsChannelOnlyBtnScaling.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsChannelOnlyBtnScaling.Image = global::QUADELIA.Properties.Resources.Scaling_32px;
            this.SettingsChannelOnlyBtnScaling.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnScaling.Location = new System.Drawing.Point(1, 230);
            this.SettingsChannelOnlyBtnScaling.Name = "SettingsChannelOnlyBtnScaling";
            this.SettingsChannelOnlyBtnScaling.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsChannelOnlyBtnScaling.Size = new System.Drawing.Size(219, 60);
            this.SettingsChannelOnlyBtnScaling.TabIndex = 36;
            this.SettingsChannelOnlyBtnScaling.Text = "  Scaling";
            this.SettingsChannelOnlyBtnScaling.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnScaling.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsChannelOnlyBtnScaling.UseCompatibleTextRendering = true;
            this.SettingsChannelOnlyBtnScaling.UseVisualStyleBackColor = false;
            this.SettingsChannelOnlyBtnScaling.Click += new System.EventHandler(this.SettingsChannelOnlyBtnScaling_Click);
            this.SettingsChannelOnlyBtnScaling.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsChannelOnlyBtnScaling.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsChannelOnlyBtnFilter
            // 
            this.SettingsChannelOnlyBtnFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsChannelOnlyBtnFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsChannelOnlyBtnFilter.FlatAppearance.BorderSize = 0;
            this.SettingsChannelOnlyBtnFilter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsChannelOnlyBtnFilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsChannelOnlyBtnFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsChannelOnlyBtnFilter.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsChannelOnlyBtnFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsChannelOnlyBtnFilter.Image = global::QUADELIA.Properties.Resources.Filter_32px;
            this.SettingsChannelOnlyBtnFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnFilter.Location = new System.Drawing.Point(1, 150);
            this.SettingsChannelOnlyBtnFilter.Name = "SettingsChannelOnlyBtnFilter";
            this.SettingsChannelOnlyBtnFilter.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsChannelOnlyBtnFilter.Size = new System.Drawing.Size(219, 60);
            this.SettingsChannelOnlyBtnFilter.TabIndex = 35;
            this.SettingsChannelOnlyBtnFilter.Text = "  Filter";
            this.SettingsChannelOnlyBtnFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsChannelOnlyBtnFilter.UseCompatibleTextRendering = true;
            this.SettingsChannelOnlyBtnFilter.UseVisualStyleBackColor = false;
            this.SettingsChannelOnlyBtnFilter.Click += new System.EventHandler(this.BtnSettingsFilter_Click);
            this.SettingsChannelOnlyBtnFilter.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsChannelOnlyBtnFilter.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsChannelOnlyBtnExcitation
            // 
            this.SettingsChannelOnlyBtnExcitation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsChannelOnlyBtnExcitation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsChannelOnlyBtnExcitation.FlatAppearance.BorderSize = 0;
            this.SettingsChannelOnlyBtnExcitation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsChannelOnlyBtnExcitation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsChannelOnlyBtnExcitation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsChannelOnlyBtnExcitation.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsChannelOnlyBtnExcitation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsChannelOnlyBtnExcitation.Image = global::QUADELIA.Properties.Resources.Range_32px;
            this.SettingsChannelOnlyBtnExcitation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnExcitation.Location = new System.Drawing.Point(1, 70);
            this.SettingsChannelOnlyBtnExcitation.Name = "SettingsChannelOnlyBtnExcitation";
            this.SettingsChannelOnlyBtnExcitation.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsChannelOnlyBtnExcitation.Size = new System.Drawing.Size(219, 60);
            this.SettingsChannelOnlyBtnExcitation.TabIndex = 34;
            this.SettingsChannelOnlyBtnExcitation.Text = "  Range";
            this.SettingsChannelOnlyBtnExcitation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnExcitation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsChannelOnlyBtnExcitation.UseCompatibleTextRendering = true;
            this.SettingsChannelOnlyBtnExcitation.UseVisualStyleBackColor = false;
            this.SettingsChannelOnlyBtnExcitation.Click += new System.EventHandler(this.BtnSettingsExcitation_Click);
            this.SettingsChannelOnlyBtnExcitation.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsChannelOnlyBtnExcitation.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsChannelOnlyBtnName
            // 
            this.SettingsChannelOnlyBtnName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsChannelOnlyBtnName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsChannelOnlyBtnName.FlatAppearance.BorderSize = 0;
            this.SettingsChannelOnlyBtnName.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsChannelOnlyBtnName.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsChannelOnlyBtnName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsChannelOnlyBtnName.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsChannelOnlyBtnName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsChannelOnlyBtnName.Image = global::QUADELIA.Properties.Resources.ChannelName_32px;
            this.SettingsChannelOnlyBtnName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnName.Location = new System.Drawing.Point(1, 310);
            this.SettingsChannelOnlyBtnName.Name = "SettingsChannelOnlyBtnName";
            this.SettingsChannelOnlyBtnName.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsChannelOnlyBtnName.Size = new System.Drawing.Size(219, 60);
            this.SettingsChannelOnlyBtnName.TabIndex = 37;
            this.SettingsChannelOnlyBtnName.Text = "  Name";
            this.SettingsChannelOnlyBtnName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsChannelOnlyBtnName.UseCompatibleTextRendering = true;
            this.SettingsChannelOnlyBtnName.UseVisualStyleBackColor = false;
            this.SettingsChannelOnlyBtnName.Click += new System.EventHandler(this.SettingsChannelOnlyBtnName_Click);
            this.SettingsChannelOnlyBtnName.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsChannelOnlyBtnName.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsChannelOnlyBtnZero
            // 
            this.SettingsChannelOnlyBtnZero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsChannelOnlyBtnZero.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsChannelOnlyBtnZero.FlatAppearance.BorderSize = 0;
            this.SettingsChannelOnlyBtnZero.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsChannelOnlyBtnZero.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsChannelOnlyBtnZero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsChannelOnlyBtnZero.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsChannelOnlyBtnZero.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsChannelOnlyBtnZero.Image = global::QUADELIA.Properties.Resources.zero_32px2;
            this.SettingsChannelOnlyBtnZero.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnZero.Location = new System.Drawing.Point(230, 150);
            this.SettingsChannelOnlyBtnZero.Name = "SettingsChannelOnlyBtnZero";
            this.SettingsChannelOnlyBtnZero.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsChannelOnlyBtnZero.Size = new System.Drawing.Size(220, 60);
            this.SettingsChannelOnlyBtnZero.TabIndex = 40;
            this.SettingsChannelOnlyBtnZero.Text = "  Zero";
            this.SettingsChannelOnlyBtnZero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnZero.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsChannelOnlyBtnZero.UseCompatibleTextRendering = true;
            this.SettingsChannelOnlyBtnZero.UseVisualStyleBackColor = false;
            this.SettingsChannelOnlyBtnZero.Click += new System.EventHandler(this.SettingsChannelOnlyBtnZero_Click);
            this.SettingsChannelOnlyBtnZero.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsChannelOnlyBtnZero.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsChannelOnlyBtnPrecision
            // 
            this.SettingsChannelOnlyBtnPrecision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsChannelOnlyBtnPrecision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsChannelOnlyBtnPrecision.FlatAppearance.BorderSize = 0;
            this.SettingsChannelOnlyBtnPrecision.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsChannelOnlyBtnPrecision.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsChannelOnlyBtnPrecision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsChannelOnlyBtnPrecision.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsChannelOnlyBtnPrecision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsChannelOnlyBtnPrecision.Image = global::QUADELIA.Properties.Resources.Step_32px;
            this.SettingsChannelOnlyBtnPrecision.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnPrecision.Location = new System.Drawing.Point(230, 70);
            this.SettingsChannelOnlyBtnPrecision.Name = "SettingsChannelOnlyBtnPrecision";
            this.SettingsChannelOnlyBtnPrecision.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsChannelOnlyBtnPrecision.Size = new System.Drawing.Size(220, 60);
            this.SettingsChannelOnlyBtnPrecision.TabIndex = 39;
            this.SettingsChannelOnlyBtnPrecision.Text = "  Resolution";
            this.SettingsChannelOnlyBtnPrecision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnPrecision.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsChannelOnlyBtnPrecision.UseCompatibleTextRendering = true;
            this.SettingsChannelOnlyBtnPrecision.UseVisualStyleBackColor = false;
            this.SettingsChannelOnlyBtnPrecision.Click += new System.EventHandler(this.SettingsChannelOnlyBtnPrecision_Click);
            this.SettingsChannelOnlyBtnPrecision.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsChannelOnlyBtnPrecision.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsChannelOnlyBtnCopy
            // 
            this.SettingsChannelOnlyBtnCopy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsChannelOnlyBtnCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsChannelOnlyBtnCopy.FlatAppearance.BorderSize = 0;
            this.SettingsChannelOnlyBtnCopy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsChannelOnlyBtnCopy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsChannelOnlyBtnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsChannelOnlyBtnCopy.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsChannelOnlyBtnCopy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsChannelOnlyBtnCopy.Image = global::QUADELIA.Properties.Resources.Copy_32px;
            this.SettingsChannelOnlyBtnCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnCopy.Location = new System.Drawing.Point(230, 310);
            this.SettingsChannelOnlyBtnCopy.Name = "SettingsChannelOnlyBtnCopy";
            this.SettingsChannelOnlyBtnCopy.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsChannelOnlyBtnCopy.Size = new System.Drawing.Size(220, 60);
            this.SettingsChannelOnlyBtnCopy.TabIndex = 45;
            this.SettingsChannelOnlyBtnCopy.Text = "  Copy";
            this.SettingsChannelOnlyBtnCopy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsChannelOnlyBtnCopy.UseCompatibleTextRendering = true;
            this.SettingsChannelOnlyBtnCopy.UseVisualStyleBackColor = false;
            this.SettingsChannelOnlyBtnCopy.Click += new System.EventHandler(this.SettingsChannelOnlyBtnCopy_Click);
            this.SettingsChannelOnlyBtnCopy.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsChannelOnlyBtnCopy.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsChannelOnlyBtnSaveSettings
            // 
            this.SettingsChannelOnlyBtnSaveSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsChannelOnlyBtnSaveSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsChannelOnlyBtnSaveSettings.FlatAppearance.BorderSize = 0;
            this.SettingsChannelOnlyBtnSaveSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsChannelOnlyBtnSaveSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsChannelOnlyBtnSaveSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsChannelOnlyBtnSaveSettings.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsChannelOnlyBtnSaveSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsChannelOnlyBtnSaveSettings.Image = global::QUADELIA.Properties.Resources.SaveChannelSettings_32px_short;
            this.SettingsChannelOnlyBtnSaveSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnSaveSettings.Location = new System.Drawing.Point(460, 70);
            this.SettingsChannelOnlyBtnSaveSettings.Name = "SettingsChannelOnlyBtnSaveSettings";
            this.SettingsChannelOnlyBtnSaveSettings.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsChannelOnlyBtnSaveSettings.Size = new System.Drawing.Size(219, 60);
            this.SettingsChannelOnlyBtnSaveSettings.TabIndex = 44;
            this.SettingsChannelOnlyBtnSaveSettings.Text = "  Save";
            this.SettingsChannelOnlyBtnSaveSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnSaveSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsChannelOnlyBtnSaveSettings.UseCompatibleTextRendering = true;
            this.SettingsChannelOnlyBtnSaveSettings.UseVisualStyleBackColor = false;
            this.SettingsChannelOnlyBtnSaveSettings.Click += new System.EventHandler(this.SettingsChannelOnlyBtnSaveSettings_Click);
            this.SettingsChannelOnlyBtnSaveSettings.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsChannelOnlyBtnSaveSettings.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsChannelOnlyBtnMinMax
            // 
            this.SettingsChannelOnlyBtnMinMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsChannelOnlyBtnMinMax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsChannelOnlyBtnMinMax.FlatAppearance.BorderSize = 0;
            this.SettingsChannelOnlyBtnMinMax.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsChannelOnlyBtnMinMax.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsChannelOnlyBtnMinMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsChannelOnlyBtnMinMax.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsChannelOnlyBtnMinMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsChannelOnlyBtnMinMax.Image = global::QUADELIA.Properties.Resources.MinMaxStorage_32px;
            this.SettingsChannelOnlyBtnMinMax.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnMinMax.Location = new System.Drawing.Point(230, 230);
            this.SettingsChannelOnlyBtnMinMax.Name = "SettingsChannelOnlyBtnMinMax";
            this.SettingsChannelOnlyBtnMinMax.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsChannelOnlyBtnMinMax.Size = new System.Drawing.Size(220, 60);
            this.SettingsChannelOnlyBtnMinMax.TabIndex = 43;
            this.SettingsChannelOnlyBtnMinMax.Text = "  Min/Max ";
            this.SettingsChannelOnlyBtnMinMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnMinMax.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsChannelOnlyBtnMinMax.UseCompatibleTextRendering = true;
            this.SettingsChannelOnlyBtnMinMax.UseVisualStyleBackColor = false;
            this.SettingsChannelOnlyBtnMinMax.Click += new System.EventHandler(this.SettingsChannelOnlyBtnMinMax_Click);
            this.SettingsChannelOnlyBtnMinMax.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsChannelOnlyBtnMinMax.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsChannelOnlyBtnLimitValues
            // 
            this.SettingsChannelOnlyBtnLimitValues.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsChannelOnlyBtnLimitValues.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsChannelOnlyBtnLimitValues.Enabled = false;
            this.SettingsChannelOnlyBtnLimitValues.FlatAppearance.BorderSize = 0;
            this.SettingsChannelOnlyBtnLimitValues.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsChannelOnlyBtnLimitValues.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsChannelOnlyBtnLimitValues.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsChannelOnlyBtnLimitValues.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsChannelOnlyBtnLimitValues.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsChannelOnlyBtnLimitValues.Image = global::QUADELIA.Properties.Resources.LimitValues_32px;
            this.SettingsChannelOnlyBtnLimitValues.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnLimitValues.Location = new System.Drawing.Point(460, 376);
            this.SettingsChannelOnlyBtnLimitValues.Name = "SettingsChannelOnlyBtnLimitValues";
            this.SettingsChannelOnlyBtnLimitValues.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsChannelOnlyBtnLimitValues.Size = new System.Drawing.Size(219, 60);
            this.SettingsChannelOnlyBtnLimitValues.TabIndex = 42;
            this.SettingsChannelOnlyBtnLimitValues.Text = "  Limit Values";
            this.SettingsChannelOnlyBtnLimitValues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnLimitValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsChannelOnlyBtnLimitValues.UseCompatibleTextRendering = true;
            this.SettingsChannelOnlyBtnLimitValues.UseVisualStyleBackColor = false;
            this.SettingsChannelOnlyBtnLimitValues.Visible = false;
            this.SettingsChannelOnlyBtnLimitValues.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsChannelOnlyBtnLimitValues.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsChannelOnlyBtnLoadSettings
            // 
            this.SettingsChannelOnlyBtnLoadSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsChannelOnlyBtnLoadSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsChannelOnlyBtnLoadSettings.FlatAppearance.BorderSize = 0;
            this.SettingsChannelOnlyBtnLoadSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsChannelOnlyBtnLoadSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsChannelOnlyBtnLoadSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsChannelOnlyBtnLoadSettings.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsChannelOnlyBtnLoadSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsChannelOnlyBtnLoadSettings.Image = global::QUADELIA.Properties.Resources.LoadChannelSettings_32px_short;
            this.SettingsChannelOnlyBtnLoadSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnLoadSettings.Location = new System.Drawing.Point(460, 150);
            this.SettingsChannelOnlyBtnLoadSettings.Name = "SettingsChannelOnlyBtnLoadSettings";
            this.SettingsChannelOnlyBtnLoadSettings.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsChannelOnlyBtnLoadSettings.Size = new System.Drawing.Size(219, 60);
            this.SettingsChannelOnlyBtnLoadSettings.TabIndex = 46;
            this.SettingsChannelOnlyBtnLoadSettings.Text = "  Load";
            this.SettingsChannelOnlyBtnLoadSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnLoadSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsChannelOnlyBtnLoadSettings.UseCompatibleTextRendering = true;
            this.SettingsChannelOnlyBtnLoadSettings.UseVisualStyleBackColor = false;
            this.SettingsChannelOnlyBtnLoadSettings.Click += new System.EventHandler(this.SettingsChannelOnlyBtnLoadSettings_Click);
            this.SettingsChannelOnlyBtnLoadSettings.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsChannelOnlyBtnLoadSettings.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.marker1.Location = new System.Drawing.Point(439, 484);
            this.marker1.MarkerSize = 1;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(73, 43);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 4;
            // 
            // SettingsChannelOnlyBtnInfo
            // 
            this.SettingsChannelOnlyBtnInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsChannelOnlyBtnInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsChannelOnlyBtnInfo.FlatAppearance.BorderSize = 0;
            this.SettingsChannelOnlyBtnInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsChannelOnlyBtnInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsChannelOnlyBtnInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsChannelOnlyBtnInfo.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsChannelOnlyBtnInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsChannelOnlyBtnInfo.Image = global::QUADELIA.Properties.Resources.Info_32px;
            this.SettingsChannelOnlyBtnInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnInfo.Location = new System.Drawing.Point(460, 230);
            this.SettingsChannelOnlyBtnInfo.Name = "SettingsChannelOnlyBtnInfo";
            this.SettingsChannelOnlyBtnInfo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsChannelOnlyBtnInfo.Size = new System.Drawing.Size(219, 60);
            this.SettingsChannelOnlyBtnInfo.TabIndex = 50;
            this.SettingsChannelOnlyBtnInfo.Text = "  Info";
            this.SettingsChannelOnlyBtnInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsChannelOnlyBtnInfo.UseCompatibleTextRendering = true;
            this.SettingsChannelOnlyBtnInfo.UseVisualStyleBackColor = false;
            this.SettingsChannelOnlyBtnInfo.Click += new System.EventHandler(this.SettingsChannelOnlyBtnInfo_Click);
            this.SettingsChannelOnlyBtnInfo.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsChannelOnlyBtnInfo.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsChannelOnlyBtnTID
            // 
            this.SettingsChannelOnlyBtnTID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SettingsChannelOnlyBtnTID.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsChannelOnlyBtnTID.FlatAppearance.BorderSize = 0;
            this.SettingsChannelOnlyBtnTID.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
            this.SettingsChannelOnlyBtnTID.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SettingsChannelOnlyBtnTID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsChannelOnlyBtnTID.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsChannelOnlyBtnTID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SettingsChannelOnlyBtnTID.Image = global::QUADELIA.Properties.Resources.tid_32px;
            this.SettingsChannelOnlyBtnTID.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnTID.Location = new System.Drawing.Point(460, 310);
            this.SettingsChannelOnlyBtnTID.Name = "SettingsChannelOnlyBtnTID";
            this.SettingsChannelOnlyBtnTID.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.SettingsChannelOnlyBtnTID.Size = new System.Drawing.Size(219, 60);
            this.SettingsChannelOnlyBtnTID.TabIndex = 51;
            this.SettingsChannelOnlyBtnTID.Text = "  TID";
            this.SettingsChannelOnlyBtnTID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingsChannelOnlyBtnTID.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SettingsChannelOnlyBtnTID.UseCompatibleTextRendering = true;
            this.SettingsChannelOnlyBtnTID.UseVisualStyleBackColor = false;
            this.SettingsChannelOnlyBtnTID.Click += new System.EventHandler(this.SettingsChannelOnlyBtnTID_Click);
            this.SettingsChannelOnlyBtnTID.Enter += new System.EventHandler(this.Control_Enter);
            this.SettingsChannelOnlyBtnTID.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SettingsChannelOnly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.SettingsChannelOnlyBtnTID);
            this.Controls.Add(this.SettingsChannelOnlyBtnInfo);
            this.Controls.Add(this.SettingsChannelOnlyBtnLoadSettings);
            this.Controls.Add(this.SettingsChannelOnlyBtnCopy);
            this.Controls.Add(this.SettingsChannelOnlyBtnSaveSettings);
            this.Controls.Add(this.SettingsChannelOnlyBtnMinMax);
            this.Controls.Add(this.SettingsChannelOnlyBtnLimitValues);
            this.Controls.Add(this.SettingsChannelOnlyBtnZero);
            this.Controls.Add(this.SettingsChannelOnlyBtnPrecision);
            this.Controls.Add(this.SettingsChannelOnlyBtnName);
            this.Controls.Add(this.SettingsChannelOnlyBtnScaling);
            this.Controls.Add(this.SettingsChannelOnlyBtnFilter);
            this.Controls.Add(this.SettingsChannelOnlyBtnExcitation);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SettingsChannelOnly";
            this.Text = "SettingsChannel";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
        }
        #endregion // Windows form designer code
    }
}
