/*
 * Builds a settings menu that is hosted inside an LCD window rather than shown as a top-level
 * form. The constructor creates the designer controls, reads the translated column headings and
 * draws a static background once into an off-screen buffer, which OnPaint then copies to the
 * screen. Most button clicks build a sub-form with the same controller and ask the controller to
 * show it. F1 hides this form, and UpdateContent relabels the host's four navigation buttons while
 * keeping the marker on the same control. Focus and mouse entry on every button move the marker
 * through Control_Enter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

namespace QUADELIA {
	/// <summary>
	/// Implements the settings form displayed on the LCD.
	/// </summary>
	public class Settings : Form, IEmbeddedForm {
		/// <summary>
		/// Host controller, used by every click handler and passed on to each sub-form so that
		/// sub-forms report to the same host.
		/// </summary>
		private IEmbeddedFormController mEmbeddedFormController;

		/// <summary>
		/// Created once in the constructor and released in Dispose. Nothing redraws the buffer
		/// after construction, so later heading or size changes do not appear on screen.
		/// </summary>
		private BufferedGraphicsContext _backSurfaceContext;
		private BufferedGraphics _backSurface;

		// Column headings:
		private string _colFirst;
		private string _colSecond;
		private string _colThird;

		/// <summary>
		/// Is called by the form pattern (plugin-pattern) and is used to initialize the LCD form.
		/// </summary>
		/// <param name="formController">Reference to generalized LCD interface (IEmbeddedFormController).</param>
		public Settings(IEmbeddedFormController formController)
		{
			// This must run first: it sets ClientSize to 680x440, which sizes the buffer below,
			// and it creates the buttons used later in the constructor.
			InitializeComponent();

			mEmbeddedFormController = formController;

			// The headings must be set before DrawBackground draws them into the buffer.
			_colFirst = Translator.GetTranslation("SettingsChannelTopHeader", "Channels");
			_colSecond = Translator.GetTranslation("SettingsSystemTopHeader", "Device");
			_colThird = Translator.GetTranslation("SettingsHardwareTopHeader", "Interfaces");
			
			//Embed this form to provide rendering on the lcd
			this.TopLevel = false;

			// update GUI:
			_backSurfaceContext = new BufferedGraphicsContext();
			// The buffer takes ClientRectangle after InitializeComponent, so it covers 680x440
			// pixels at origin 0,0.
			_backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(), ClientRectangle);
			// With Opaque set, the form does not erase its background before painting, so the
			// buffer copy in OnPaint is the only thing drawn for the form surface.
			this.SetStyle(ControlStyles.Opaque, true);
			DrawBackground(_backSurface.Graphics);

			Translator.TranslateControl(this);

			// The USB and Ethernet entries stay clickable only when the controller reports
			// IsRunningOnDMP; otherwise their click handlers cannot be reached.
			if (!mEmbeddedFormController.IsRunningOnDMP())
			{
				SettingsBtnUSB.Enabled = false;
				SettingsBtnEthernet.Enabled = false;
			}

			((IEmbeddedForm)this).UpdateContent();
		}

		#region Interface IEmbeddedForm

		/// <summary>
		/// Calls the handler being implemented by the related pattern-form (IEmbeddedForm-plugin).
		/// </summary>
		void IEmbeddedForm.F1()
		{
			// F1 is the only navigation key with an action here, matching InitNavigationButtons,
			// which enables only button F1.
			mEmbeddedFormController.HideEmbeddedForm();		// leave this form - display Start-Form		
		}

		/// <summary>
		/// Calls the handler being implemented by the related pattern-form (IEmbeddedForm-plugin).
		/// </summary>
		void IEmbeddedForm.F2()
		{
			
		}

		/// <summary>
		/// Calls the handler being implemented by the related pattern-form (IEmbeddedForm-plugin).
		/// </summary>
		void IEmbeddedForm.F3()
		{
			
		}

		/// <summary>
		/// Calls the handler being implemented by the related pattern-form (IEmbeddedForm-plugin).
		/// </summary>
		void IEmbeddedForm.F4()
		{
			
		}

		/// <summary>
		/// Refreshes the GUI.
		/// </summary>
		void IEmbeddedForm.UpdateContent()
		{
			// save last marked control:
			Control tMarkerControl = marker1.LastSelectedControl;

			// Refresh navigation button labels and images.
			InitNavigationButtons();
			
			// The saved control is null when nothing has been marked yet, as on the call from the
			// constructor, so no control is marked then.
			if (tMarkerControl != null)
				marker1.MarkControl(tMarkerControl);
		}

		/// <summary>
		/// Gives the host the marker control so it can work with the current highlight.
		/// </summary>
		Control IEmbeddedForm.GetMarkerControl()
		{
			return marker1;
		}
		#endregion

		#region Own methods

		/// <summary>
		/// Displays the navigation button labels and images (vertical navigation bar).
		/// </summary>
		private void InitNavigationButtons()
		{
			//LCD button 1
			mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("StartSettingsFormF1", "Measure");
			// F1 gets a label and an image. F2 to F4 get blank images and are disabled because
			// their handlers are empty.
			mEmbeddedFormController.GetButtonF1().Image = QUADELIA.Properties.Resources.measure;
			mEmbeddedFormController.GetButtonF1().Enabled = true;
			//LCD button 2
			mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("StartSettingsFormF2", "");
			mEmbeddedFormController.GetButtonF2().Image = null;
			mEmbeddedFormController.GetButtonF2().Enabled = false;
			//LCD button 3
			mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("StartSettingsFormF3", "");
			mEmbeddedFormController.GetButtonF3().Image = null;
			mEmbeddedFormController.GetButtonF3().Enabled = false;
			//LCD button 4
			mEmbeddedFormController.GetButtonF4().Enabled = false;
			mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("StartSettingsFormF4", "");
			mEmbeddedFormController.GetButtonF4().Image = null;
		}

		/// <summary>
		/// Renders the GUI.
		/// </summary>
		/// <param name="g">The graphics of the back surface.</param>
		private void DrawBackground(Graphics g)
		{
			// draw background:
			g.DrawImage(QUADELIA.Properties.Resources.QUADELIA_SettingsPage_wp, ClientRectangle, 0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);

			// draw header:
			g.DrawImage(QUADELIA.Properties.Resources.Channel_48px, 6, 10);
			// Each heading is drawn 51 pixels right of its 48-pixel icon: icons at x 6, 236 and
			// 467, text at 57, 288 and 519, all at y 14 in white.
			g.DrawString(_colFirst, new Font(QUADELIA.Properties.Resources.GuiFontName, 20.5f), Brushes.White, 57.0f, 14);
			
			g.DrawImage(QUADELIA.Properties.Resources.System_48px, 236, 10);
			g.DrawString(_colSecond, new Font(QUADELIA.Properties.Resources.GuiFontName, 20.5f), Brushes.White, 288.0f, 14);

			g.DrawImage(QUADELIA.Properties.Resources.Hardware_48px, 467, 10);
			g.DrawString(_colThird, new Font(QUADELIA.Properties.Resources.GuiFontName, 20.5f), Brushes.White, 519.0f, 14);
		}

		/// <summary>
		/// If OnPaint is fired the surface will be rendered.
		/// </summary>
		/// <remarks>The rendering is called by the LCD-system when it requests a form update.</remarks>
		/// <param name="e">The paint event arguments.</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			// This only copies the prebuilt buffer to the screen; no drawing happens at paint
			// time.
			_backSurface.Render(e.Graphics);
		}
		#endregion

		#region Auto-generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			Console.WriteLine("Dispose");
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}

			// The buffer is released before the context that allocated it, and both are released
			// whatever the value of disposing.
			_backSurface.Dispose();
			_backSurfaceContext.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Focus event handler.
		/// </summary>
		private void Control_Enter(object sender, EventArgs e)
		{
			// Mark the control where the focus arrived on.
			marker1.MarkControl((Control)sender);
		}

		/// <summary>
		/// Focus event handler - Pattern form is shown.
		/// </summary>
		private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
		{
			// Initially mark the upper left button.
			marker1.MarkControl(SettingsBtnRange);

			// Focus the upper left button.
			SettingsBtnRange.Focus();
		}

		/// <summary>
		/// Each click builds a new sub-form instance and passes it to the controller to display in
		/// place of this form.
		/// </summary>
		private void BtnSettingsPassword_Click(object sender, EventArgs e)
		{
			mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
		}

		private void BtnSettingsLogging_Click(object sender, EventArgs e)
		{
			mEmbeddedFormController.ShowEmbeddedForm(new LoggerSettings(mEmbeddedFormController));
		}

		private void BtnSettingsTerminal_Click(object sender, EventArgs e)
		{
			mEmbeddedFormController.ShowEmbeddedForm(new Terminal(mEmbeddedFormController));
		}

		private void BtnSettingsEthernet_Click(object sender, EventArgs e)
		{
			mEmbeddedFormController.ShowEmbeddedForm(new EthernetSettings(mEmbeddedFormController));
		}

		private void BtnSettingsFilter_Click(object sender, EventArgs e)
		{
			mEmbeddedFormController.ShowEmbeddedForm(new FilterSettings(mEmbeddedFormController));
		}

		/// <summary>
		/// The designer wires this handler to the Range button, so Range opens the excitation
		/// settings.
		/// </summary>
		private void BtnSettingsExcitation_Click(object sender, EventArgs e)
		{
			mEmbeddedFormController.ShowEmbeddedForm(new ExcitationSettings(mEmbeddedFormController));
		}

		private void BtnSettingsHardwareMore_Click(object sender, EventArgs e)
		{
			// The designer hides this button. When clicked, it tries to set a centered wallpaper,
			// ignores any failure, starts the shell and ends the process with exit code 0, so
			// nothing after Exit runs.
			Wallpaper wallpaper = new Wallpaper();
			try
			{
				wallpaper.SetWallpaper(@"c:\windows\wallpaper.bmp", Wallpaper.Style.Centered);
			}
			catch (Exception)
			{
				// we really don't want to care about the error - just start Windows CE shell on exit
			}
			System.Diagnostics.Process.Start("explorer.exe");
			System.Environment.Exit(0);
		}

		private void BtnSettingsInfo_Click(object sender, EventArgs e)
		{
		}

		private void BtnSettingsChannelMore_Click(object sender, EventArgs e)
		{
			mEmbeddedFormController.ShowEmbeddedForm(new SettingsChannelOnly(mEmbeddedFormController));
		}

		private void BtnSettingsScaling_Click(object sender, EventArgs e)
		{
			mEmbeddedFormController.ShowEmbeddedForm(new ScalingLinearSettings(mEmbeddedFormController));
		}

		private void BtnSettingsSystemMore_Click(object sender, EventArgs e)
		{
			mEmbeddedFormController.ShowEmbeddedForm(new SettingsSystemOnly(mEmbeddedFormController));
		}

		/// <summary>
		/// This handler is reached only when the USB button was not disabled by the constructor's
		/// IsRunningOnDMP check.
		/// </summary>
		private void SettingsBtnUSB_Click(object sender, EventArgs e)
		{
			mEmbeddedFormController.ShowEmbeddedForm(new USBNDISSettings(mEmbeddedFormController));
		}

		private void SettingsBtnRS232_Click(object sender, EventArgs e)
		{
			mEmbeddedFormController.ShowEmbeddedForm(new RS232Settings(mEmbeddedFormController));
		}

		private void SettingsBtnBrightness_Click(object sender, EventArgs e)
		{
			mEmbeddedFormController.ShowEmbeddedForm(new Brightness(mEmbeddedFormController));
		}

		private void SettingsBtnDeviceName_Click(object sender, EventArgs e)
		{
			mEmbeddedFormController.ShowEmbeddedForm(new RenameDevice(mEmbeddedFormController));
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SettingsBtnRange = new System.Windows.Forms.Button();
			this.SettingsBtnFilter = new System.Windows.Forms.Button();
			this.SettingsBtnScaling = new System.Windows.Forms.Button();
			this.SettingsBtnChannelMore = new System.Windows.Forms.Button();
			this.SettingsBtnPassword = new System.Windows.Forms.Button();
			this.SettingsBtnLogging = new System.Windows.Forms.Button();
			this.SettingsBtnSystemMore = new System.Windows.Forms.Button();
			this.SettingsBtnHardwareMore = new System.Windows.Forms.Button();
			this.SettingsBtnTempSensors = new System.Windows.Forms.Button();
			this.SettingsBtnEthernet = new System.Windows.Forms.Button();
			this.SettingsBtnRS232 = new System.Windows.Forms.Button();
			this.SettingsBtnUSB = new System.Windows.Forms.Button();
			this.SettingsBtnBrightness = new System.Windows.Forms.Button();
			this.marker1 = new QUADELIA.Marker();
			this.SettingsBtnDeviceName = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// SettingsBtnRange
			// 
			this.SettingsBtnRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.SettingsBtnRange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.SettingsBtnRange.FlatAppearance.BorderSize = 0;
			this.SettingsBtnRange.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
			this.SettingsBtnRange.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
			this.SettingsBtnRange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SettingsBtnRange.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SettingsBtnRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.SettingsBtnRange.Image = QUADELIA.Properties.Resources.Range_32px;
			this.SettingsBtnRange.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnRange.Location = new System.Drawing.Point(1, 70);
			this.SettingsBtnRange.Name = "SettingsBtnRange";
			this.SettingsBtnRange.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.SettingsBtnRange.Size = new System.Drawing.Size(219, 60);
			this.SettingsBtnRange.TabIndex = 0;
			this.SettingsBtnRange.Text = "  Range";
			this.SettingsBtnRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnRange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SettingsBtnRange.UseCompatibleTextRendering = true;
			this.SettingsBtnRange.UseVisualStyleBackColor = false;
			this.SettingsBtnRange.Click += new System.EventHandler(BtnSettingsExcitation_Click);
			this.SettingsBtnRange.Enter += new System.EventHandler(Control_Enter);
			this.SettingsBtnRange.MouseEnter += new System.EventHandler(Control_Enter);
			// 
			// SettingsBtnFilter
			// 
			this.SettingsBtnFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.SettingsBtnFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.SettingsBtnFilter.FlatAppearance.BorderSize = 0;
			this.SettingsBtnFilter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
			this.SettingsBtnFilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
			this.SettingsBtnFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SettingsBtnFilter.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SettingsBtnFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.SettingsBtnFilter.Image = QUADELIA.Properties.Resources.Filter_32px;
			this.SettingsBtnFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnFilter.Location = new System.Drawing.Point(1, 150);
			this.SettingsBtnFilter.Name = "SettingsBtnFilter";
			this.SettingsBtnFilter.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.SettingsBtnFilter.Size = new System.Drawing.Size(219, 60);
			this.SettingsBtnFilter.TabIndex = 31;
			this.SettingsBtnFilter.Text = "  Filter";
			this.SettingsBtnFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SettingsBtnFilter.UseCompatibleTextRendering = true;
			this.SettingsBtnFilter.UseVisualStyleBackColor = false;
			this.SettingsBtnFilter.Click += new System.EventHandler(BtnSettingsFilter_Click);
			this.SettingsBtnFilter.Enter += new System.EventHandler(Control_Enter);
			this.SettingsBtnFilter.MouseEnter += new System.EventHandler(Control_Enter);
			// 
			// SettingsBtnScaling
			// 
			this.SettingsBtnScaling.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.SettingsBtnScaling.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.SettingsBtnScaling.FlatAppearance.BorderSize = 0;
			this.SettingsBtnScaling.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
			this.SettingsBtnScaling.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
			this.SettingsBtnScaling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SettingsBtnScaling.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SettingsBtnScaling.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.SettingsBtnScaling.Image = QUADELIA.Properties.Resources.Scaling_32px;
			this.SettingsBtnScaling.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnScaling.Location = new System.Drawing.Point(1, 230);
			this.SettingsBtnScaling.Name = "SettingsBtnScaling";
			this.SettingsBtnScaling.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.SettingsBtnScaling.Size = new System.Drawing.Size(219, 60);
			this.SettingsBtnScaling.TabIndex = 32;
			this.SettingsBtnScaling.Text = "  Scaling";
			this.SettingsBtnScaling.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnScaling.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SettingsBtnScaling.UseCompatibleTextRendering = true;
			this.SettingsBtnScaling.UseVisualStyleBackColor = false;
			this.SettingsBtnScaling.Click += new System.EventHandler(BtnSettingsScaling_Click);
			this.SettingsBtnScaling.Enter += new System.EventHandler(Control_Enter);
			this.SettingsBtnScaling.MouseEnter += new System.EventHandler(Control_Enter);
			// 
			// SettingsBtnChannelMore
			// 
			this.SettingsBtnChannelMore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.SettingsBtnChannelMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.SettingsBtnChannelMore.FlatAppearance.BorderSize = 0;
			this.SettingsBtnChannelMore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
			this.SettingsBtnChannelMore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
			this.SettingsBtnChannelMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SettingsBtnChannelMore.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SettingsBtnChannelMore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.SettingsBtnChannelMore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnChannelMore.Location = new System.Drawing.Point(1, 310);
			this.SettingsBtnChannelMore.Name = "SettingsBtnChannelMore";
			this.SettingsBtnChannelMore.Size = new System.Drawing.Size(219, 60);
			this.SettingsBtnChannelMore.TabIndex = 33;
			this.SettingsBtnChannelMore.Text = "more...";
			this.SettingsBtnChannelMore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.SettingsBtnChannelMore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SettingsBtnChannelMore.UseCompatibleTextRendering = true;
			this.SettingsBtnChannelMore.UseVisualStyleBackColor = false;
			this.SettingsBtnChannelMore.Click += new System.EventHandler(BtnSettingsChannelMore_Click);
			this.SettingsBtnChannelMore.Enter += new System.EventHandler(Control_Enter);
			this.SettingsBtnChannelMore.MouseEnter += new System.EventHandler(Control_Enter);
			// 
			// SettingsBtnPassword
			// 
			this.SettingsBtnPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.SettingsBtnPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.SettingsBtnPassword.FlatAppearance.BorderSize = 0;
			this.SettingsBtnPassword.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
			this.SettingsBtnPassword.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
			this.SettingsBtnPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SettingsBtnPassword.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SettingsBtnPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.SettingsBtnPassword.Image = QUADELIA.Properties.Resources.Password_32px;
			this.SettingsBtnPassword.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnPassword.Location = new System.Drawing.Point(230, 70);
			this.SettingsBtnPassword.Name = "SettingsBtnPassword";
			this.SettingsBtnPassword.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.SettingsBtnPassword.Size = new System.Drawing.Size(220, 60);
			this.SettingsBtnPassword.TabIndex = 35;
			this.SettingsBtnPassword.Text = "  Password";
			this.SettingsBtnPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnPassword.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SettingsBtnPassword.UseCompatibleTextRendering = true;
			this.SettingsBtnPassword.UseVisualStyleBackColor = false;
			this.SettingsBtnPassword.Click += new System.EventHandler(BtnSettingsPassword_Click);
			this.SettingsBtnPassword.Enter += new System.EventHandler(Control_Enter);
			this.SettingsBtnPassword.MouseEnter += new System.EventHandler(Control_Enter);
			// 
			// SettingsBtnLogging
			// 
			this.SettingsBtnLogging.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.SettingsBtnLogging.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.SettingsBtnLogging.FlatAppearance.BorderSize = 0;
			this.SettingsBtnLogging.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
			this.SettingsBtnLogging.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
			this.SettingsBtnLogging.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SettingsBtnLogging.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SettingsBtnLogging.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.SettingsBtnLogging.Image = QUADELIA.Properties.Resources.Logging_32px;
			this.SettingsBtnLogging.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnLogging.Location = new System.Drawing.Point(230, 368);
			this.SettingsBtnLogging.Name = "SettingsBtnLogging";
			this.SettingsBtnLogging.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.SettingsBtnLogging.Size = new System.Drawing.Size(220, 60);
			this.SettingsBtnLogging.TabIndex = 37;
			this.SettingsBtnLogging.Text = "  Logging";
			this.SettingsBtnLogging.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnLogging.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SettingsBtnLogging.UseCompatibleTextRendering = true;
			this.SettingsBtnLogging.UseVisualStyleBackColor = false;
			this.SettingsBtnLogging.Visible = false;
			this.SettingsBtnLogging.Click += new System.EventHandler(BtnSettingsLogging_Click);
			this.SettingsBtnLogging.Enter += new System.EventHandler(Control_Enter);
			this.SettingsBtnLogging.MouseEnter += new System.EventHandler(Control_Enter);
			// 
			// SettingsBtnSystemMore
			// 
			this.SettingsBtnSystemMore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.SettingsBtnSystemMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.SettingsBtnSystemMore.FlatAppearance.BorderSize = 0;
			this.SettingsBtnSystemMore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
			this.SettingsBtnSystemMore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
			this.SettingsBtnSystemMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SettingsBtnSystemMore.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SettingsBtnSystemMore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.SettingsBtnSystemMore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnSystemMore.Location = new System.Drawing.Point(230, 310);
			this.SettingsBtnSystemMore.Name = "SettingsBtnSystemMore";
			this.SettingsBtnSystemMore.Size = new System.Drawing.Size(220, 60);
			this.SettingsBtnSystemMore.TabIndex = 38;
			this.SettingsBtnSystemMore.Text = "more...";
			this.SettingsBtnSystemMore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.SettingsBtnSystemMore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SettingsBtnSystemMore.UseCompatibleTextRendering = true;
			this.SettingsBtnSystemMore.UseVisualStyleBackColor = false;
			this.SettingsBtnSystemMore.Click += new System.EventHandler(BtnSettingsSystemMore_Click);
			this.SettingsBtnSystemMore.Enter += new System.EventHandler(Control_Enter);
			this.SettingsBtnSystemMore.MouseEnter += new System.EventHandler(Control_Enter);
			// 
			// SettingsBtnHardwareMore
			// 
			this.SettingsBtnHardwareMore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.SettingsBtnHardwareMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.SettingsBtnHardwareMore.FlatAppearance.BorderSize = 0;
			this.SettingsBtnHardwareMore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
			this.SettingsBtnHardwareMore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
			this.SettingsBtnHardwareMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SettingsBtnHardwareMore.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SettingsBtnHardwareMore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.SettingsBtnHardwareMore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnHardwareMore.Location = new System.Drawing.Point(460, 376);
			this.SettingsBtnHardwareMore.Name = "SettingsBtnHardwareMore";
			this.SettingsBtnHardwareMore.Size = new System.Drawing.Size(219, 60);
			this.SettingsBtnHardwareMore.TabIndex = 39;
			this.SettingsBtnHardwareMore.Text = "exit...";
			this.SettingsBtnHardwareMore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.SettingsBtnHardwareMore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SettingsBtnHardwareMore.UseCompatibleTextRendering = true;
			this.SettingsBtnHardwareMore.UseVisualStyleBackColor = false;
			this.SettingsBtnHardwareMore.Visible = false;
			this.SettingsBtnHardwareMore.Click += new System.EventHandler(BtnSettingsHardwareMore_Click);
			this.SettingsBtnHardwareMore.Enter += new System.EventHandler(Control_Enter);
			this.SettingsBtnHardwareMore.MouseEnter += new System.EventHandler(Control_Enter);
			// 
			// SettingsBtnTempSensors
			// 
			this.SettingsBtnTempSensors.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.SettingsBtnTempSensors.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.SettingsBtnTempSensors.FlatAppearance.BorderSize = 0;
			this.SettingsBtnTempSensors.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
			this.SettingsBtnTempSensors.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
			this.SettingsBtnTempSensors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SettingsBtnTempSensors.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SettingsBtnTempSensors.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.SettingsBtnTempSensors.Image = QUADELIA.Properties.Resources.TemperatureSensors_32px;
			this.SettingsBtnTempSensors.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnTempSensors.Location = new System.Drawing.Point(460, 310);
			this.SettingsBtnTempSensors.Name = "SettingsBtnTempSensors";
			this.SettingsBtnTempSensors.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.SettingsBtnTempSensors.Size = new System.Drawing.Size(219, 60);
			this.SettingsBtnTempSensors.TabIndex = 40;
			this.SettingsBtnTempSensors.Text = "  Temp.";
			this.SettingsBtnTempSensors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnTempSensors.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SettingsBtnTempSensors.UseCompatibleTextRendering = true;
			this.SettingsBtnTempSensors.UseVisualStyleBackColor = false;
			this.SettingsBtnTempSensors.Visible = false;
			this.SettingsBtnTempSensors.Enter += new System.EventHandler(Control_Enter);
			this.SettingsBtnTempSensors.MouseEnter += new System.EventHandler(Control_Enter);
			// 
			// SettingsBtnEthernet
			// 
			this.SettingsBtnEthernet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.SettingsBtnEthernet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.SettingsBtnEthernet.FlatAppearance.BorderSize = 0;
			this.SettingsBtnEthernet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
			this.SettingsBtnEthernet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
			this.SettingsBtnEthernet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SettingsBtnEthernet.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SettingsBtnEthernet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.SettingsBtnEthernet.Image = QUADELIA.Properties.Resources.Ethernet_32px;
			this.SettingsBtnEthernet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnEthernet.Location = new System.Drawing.Point(460, 70);
			this.SettingsBtnEthernet.Name = "SettingsBtnEthernet";
			this.SettingsBtnEthernet.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.SettingsBtnEthernet.Size = new System.Drawing.Size(219, 60);
			this.SettingsBtnEthernet.TabIndex = 42;
			this.SettingsBtnEthernet.Text = "  Ethernet";
			this.SettingsBtnEthernet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnEthernet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SettingsBtnEthernet.UseCompatibleTextRendering = true;
			this.SettingsBtnEthernet.UseVisualStyleBackColor = false;
			this.SettingsBtnEthernet.Click += new System.EventHandler(BtnSettingsEthernet_Click);
			this.SettingsBtnEthernet.Enter += new System.EventHandler(Control_Enter);
			this.SettingsBtnEthernet.MouseEnter += new System.EventHandler(Control_Enter);
			// 
			// SettingsBtnRS232
			// 
			this.SettingsBtnRS232.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.SettingsBtnRS232.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.SettingsBtnRS232.FlatAppearance.BorderSize = 0;
			this.SettingsBtnRS232.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
			this.SettingsBtnRS232.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
			this.SettingsBtnRS232.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SettingsBtnRS232.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SettingsBtnRS232.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.SettingsBtnRS232.Image = QUADELIA.Properties.Resources.RS232_32px;
			this.SettingsBtnRS232.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnRS232.Location = new System.Drawing.Point(460, 230);
			this.SettingsBtnRS232.Name = "SettingsBtnRS232";
			this.SettingsBtnRS232.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.SettingsBtnRS232.Size = new System.Drawing.Size(219, 60);
			this.SettingsBtnRS232.TabIndex = 43;
			this.SettingsBtnRS232.Text = "  RS-232";
			this.SettingsBtnRS232.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnRS232.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SettingsBtnRS232.UseCompatibleTextRendering = true;
			this.SettingsBtnRS232.UseVisualStyleBackColor = false;
			this.SettingsBtnRS232.Click += new System.EventHandler(SettingsBtnRS232_Click);
			this.SettingsBtnRS232.Enter += new System.EventHandler(Control_Enter);
			this.SettingsBtnRS232.MouseEnter += new System.EventHandler(Control_Enter);
			// 
			// SettingsBtnUSB
			// 
			this.SettingsBtnUSB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.SettingsBtnUSB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.SettingsBtnUSB.FlatAppearance.BorderSize = 0;
			this.SettingsBtnUSB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
			this.SettingsBtnUSB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
			this.SettingsBtnUSB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SettingsBtnUSB.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SettingsBtnUSB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.SettingsBtnUSB.Image = QUADELIA.Properties.Resources.USB_32px;
			this.SettingsBtnUSB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnUSB.Location = new System.Drawing.Point(460, 150);
			this.SettingsBtnUSB.Name = "SettingsBtnUSB";
			this.SettingsBtnUSB.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.SettingsBtnUSB.Size = new System.Drawing.Size(219, 60);
			this.SettingsBtnUSB.TabIndex = 44;
			this.SettingsBtnUSB.Text = "  USB";
			this.SettingsBtnUSB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnUSB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SettingsBtnUSB.UseCompatibleTextRendering = true;
			this.SettingsBtnUSB.UseVisualStyleBackColor = false;
			this.SettingsBtnUSB.Click += new System.EventHandler(SettingsBtnUSB_Click);
			this.SettingsBtnUSB.Enter += new System.EventHandler(Control_Enter);
			this.SettingsBtnUSB.MouseEnter += new System.EventHandler(Control_Enter);
			// 
			// SettingsBtnBrightness
			// 
			this.SettingsBtnBrightness.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.SettingsBtnBrightness.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.SettingsBtnBrightness.FlatAppearance.BorderSize = 0;
			this.SettingsBtnBrightness.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
			this.SettingsBtnBrightness.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
			this.SettingsBtnBrightness.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SettingsBtnBrightness.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SettingsBtnBrightness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.SettingsBtnBrightness.Image = QUADELIA.Properties.Resources.Brightness_32px;
			this.SettingsBtnBrightness.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnBrightness.Location = new System.Drawing.Point(230, 230);
			this.SettingsBtnBrightness.Name = "SettingsBtnBrightness";
			this.SettingsBtnBrightness.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.SettingsBtnBrightness.Size = new System.Drawing.Size(220, 60);
			this.SettingsBtnBrightness.TabIndex = 52;
			this.SettingsBtnBrightness.Text = "  Brightness";
			this.SettingsBtnBrightness.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnBrightness.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SettingsBtnBrightness.UseCompatibleTextRendering = true;
			this.SettingsBtnBrightness.UseVisualStyleBackColor = false;
			this.SettingsBtnBrightness.Click += new System.EventHandler(SettingsBtnBrightness_Click);
			this.SettingsBtnBrightness.Enter += new System.EventHandler(Control_Enter);
			this.SettingsBtnBrightness.MouseEnter += new System.EventHandler(Control_Enter);
			// 
			// marker1
			// 
			this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.marker1.Location = new System.Drawing.Point(680, 456);
			this.marker1.MarkerSize = 1;
			this.marker1.Name = "marker1";
			this.marker1.Size = new System.Drawing.Size(89, 68);
			this.marker1.Steps = 15;
			this.marker1.TabIndex = 9;
			// 
			// SettingsBtnDeviceName
			// 
			this.SettingsBtnDeviceName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
			this.SettingsBtnDeviceName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.SettingsBtnDeviceName.FlatAppearance.BorderSize = 0;
			this.SettingsBtnDeviceName.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(137)))), ((int)(((byte)(201)))));
			this.SettingsBtnDeviceName.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
			this.SettingsBtnDeviceName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SettingsBtnDeviceName.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SettingsBtnDeviceName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
			this.SettingsBtnDeviceName.Image = QUADELIA.Properties.Resources.ChannelName_32px;
			this.SettingsBtnDeviceName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnDeviceName.Location = new System.Drawing.Point(230, 150);
			this.SettingsBtnDeviceName.Name = "SettingsBtnDeviceName";
			this.SettingsBtnDeviceName.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.SettingsBtnDeviceName.Size = new System.Drawing.Size(220, 60);
			this.SettingsBtnDeviceName.TabIndex = 53;
			this.SettingsBtnDeviceName.Text = "  Name";
			this.SettingsBtnDeviceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SettingsBtnDeviceName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SettingsBtnDeviceName.UseCompatibleTextRendering = true;
			this.SettingsBtnDeviceName.UseVisualStyleBackColor = false;
			this.SettingsBtnDeviceName.Click += new System.EventHandler(SettingsBtnDeviceName_Click);
			this.SettingsBtnDeviceName.Enter += new System.EventHandler(Control_Enter);
			this.SettingsBtnDeviceName.MouseEnter += new System.EventHandler(Control_Enter);
			// 
			// Settings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(680, 440);
			this.Controls.Add(this.SettingsBtnDeviceName);
			this.Controls.Add(this.SettingsBtnBrightness);
			this.Controls.Add(this.SettingsBtnUSB);
			this.Controls.Add(this.SettingsBtnRS232);
			this.Controls.Add(this.SettingsBtnEthernet);
			this.Controls.Add(this.SettingsBtnTempSensors);
			this.Controls.Add(this.SettingsBtnHardwareMore);
			this.Controls.Add(this.SettingsBtnSystemMore);
			this.Controls.Add(this.SettingsBtnLogging);
			this.Controls.Add(this.SettingsBtnPassword);
			this.Controls.Add(this.SettingsBtnChannelMore);
			this.Controls.Add(this.SettingsBtnScaling);
			this.Controls.Add(this.SettingsBtnFilter);
			this.Controls.Add(this.SettingsBtnRange);
			this.Controls.Add(this.marker1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Settings";
			this.Text = "Settings";
			this.Shown += new System.EventHandler(EmbeddedFormPattern_Shown);
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Stays null here because InitializeComponent adds no components, so the components branch
		/// in Dispose does nothing.
		/// </summary>
		private IContainer components = null;
		/// <summary>
		/// The highlight control: Control_Enter and the Shown handler call MarkControl on it, and
		/// UpdateContent reads LastSelectedControl from it to restore the highlight.
		/// </summary>
		private Marker marker1;
		private Button SettingsBtnRange;
		private Button SettingsBtnFilter;
		private Button SettingsBtnScaling;
		private Button SettingsBtnChannelMore;
		private Button SettingsBtnPassword;
		private Button SettingsBtnLogging;
		private Button SettingsBtnSystemMore;
		private Button SettingsBtnHardwareMore;
		private Button SettingsBtnTempSensors;
		private Button SettingsBtnEthernet;
		private Button SettingsBtnRS232;
		private Button SettingsBtnUSB;
		private Button SettingsBtnBrightness;
		private Button SettingsBtnDeviceName;
	}

}
