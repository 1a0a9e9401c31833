/*
 * Sends a typed command to a device through the controller's TCP client and appends each command
 * and its reply to a scrolling protocol box. The host drives the page through IEmbeddedForm: F1 to
 * F4 act on its soft keys, UpdateContent labels them, and the marker shows which control is
 * highlighted. The background is drawn once into an off-screen buffer at construction and is only
 * copied to the screen when painting.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QUADELIA
{
	public partial class Terminal : Form, IEmbeddedForm
	{
		#region Form control functions

		void IEmbeddedForm.F1()
		{
			mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
		}

		void IEmbeddedForm.F2()
		{
			marker1.MarkControl(TerminalCommandTextBox);
			// The marker is set first so that LastSelectedControl is the command box, which the
			// text input form then edits.
			mEmbeddedFormController.ShowEmbeddedForm(new TextInputForm(mEmbeddedFormController, marker1.LastSelectedControl as MaskedTextBox));
		}

		void IEmbeddedForm.F3()
		{
		}

		void IEmbeddedForm.F4()
		{
			mEmbeddedFormController.HideEmbeddedForm();
		}

		void IEmbeddedForm.UpdateContent()
		{
			mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("TerminalF1", "Measure");
			mEmbeddedFormController.GetButtonF1().Image = Properties.Resources.measure;
			mEmbeddedFormController.GetButtonF1().Enabled = true;

			mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("TerminalF2", "Keys");
			mEmbeddedFormController.GetButtonF2().Image = Properties.Resources.keyboard;
			mEmbeddedFormController.GetButtonF2().Enabled = true;

			mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("TerminalF3", "");
			mEmbeddedFormController.GetButtonF3().Image = null;
			// F3 has no action, so its button is blanked and disabled.
			mEmbeddedFormController.GetButtonF3().Enabled = false;

			mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("TerminalF4", "Back");
			mEmbeddedFormController.GetButtonF4().Image = Properties.Resources.back;
			mEmbeddedFormController.GetButtonF4().Enabled = true;
		}

		Control IEmbeddedForm.GetMarkerControl()
		{
			return this.marker1;
		}

		#endregion

		#region constructor and properties

		public Terminal(IEmbeddedFormController formController)
			: base()
		{
			// This must run first, because the steps below use the designer-created controls and
			// client size.
			this.InitializeComponent();

			// initialize
			this.mEmbeddedFormController = formController;
			this._formTitle = Translator.GetTranslation("TerminalTitle", "Terminal");
			// Not a top-level window, so the controller can host it inside another control.
			this.TopLevel = false;

			// set up double bufferung
			this._backSurfaceContext = BufferedGraphicsManager.Current;
			// The buffer takes the client rectangle as it is at this moment. DrawBackground fills
			// it once, and OnPaint copies it on every paint.
			this._backSurface = this._backSurfaceContext.Allocate(this.CreateGraphics(), this.ClientRectangle);
			// Opaque skips erasing the background before OnPaint, which covers the whole area from
			// the buffer.
			this.SetStyle(ControlStyles.Opaque, true);

			// draw the background into the working surface
			DrawBackground(_backSurface.Graphics);

			Translator.TranslateControl(this);

			(this as IEmbeddedForm).UpdateContent();
		}

		private IEmbeddedFormController mEmbeddedFormController;

		/// <summary>
		/// Overrides base method to draw this forms graphical content onto the form.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaint(PaintEventArgs e)
		{
			_backSurface.Render(e.Graphics);
		}

		/// <summary>
		/// Overrides base method to dispose managed and unmanaged resources.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			// The buffer is released whether or not disposing is true.
			_backSurface.Dispose();
			base.Dispose(disposing);
		}

		private BufferedGraphicsContext _backSurfaceContext;
		private BufferedGraphics _backSurface;
		private string _formTitle;

		#endregion

		#region Event handler

		private void Control_Enter(object sender, EventArgs e)
		{
			marker1.MarkControl((Control)sender);
		}

		private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
		{
			marker1.MarkControl(TerminalCommandTextBox);
			TerminalCommandTextBox.Focus();
		}

		private void TerminalSendButton_Click(object sender, EventArgs e)
		{
			string szCmd = TerminalCommandTextBox.Text;
			// A command starting with MSV? is cut at its first comma, so "MSV? 3,5" becomes "MSV?
			// 3". The prefix test ignores case and leading spaces.
			if (szCmd.Trim().ToUpper().StartsWith("MSV?") && (true == szCmd.Contains(",")))
			{
				szCmd = szCmd.Substring(0, szCmd.IndexOf(","));
				TerminalCommandTextBox.Text = szCmd;
			}
			// Everything from the first semicolon on is dropped, so "idn?;*rst" sends only "idn?".
			// The box is updated so the protocol shows what was actually sent.
			if (szCmd.Contains(";"))
			{
				szCmd = szCmd.Substring(0, szCmd.IndexOf(";"));
				TerminalCommandTextBox.Text = szCmd;
			}
			TextBox protocol = this.TerminalProtocolTextBox;
			// Writes ">command", then a new line with the string WriteLine returns. The call runs
			// on the UI thread, so the form waits for it.
			protocol.Text = protocol.Text + Environment.NewLine + ">" + TerminalCommandTextBox.Text + Environment.NewLine + mEmbeddedFormController.GetTCPClient().WriteLine(TerminalCommandTextBox.Text);
			// Moving the caret to the end and scrolling keeps the newest entry visible.
			TerminalProtocolTextBox.Select(TerminalProtocolTextBox.Text.Length, 0);
			TerminalProtocolTextBox.ScrollToCaret();
		}

		private void TerminalClearButton_Click(object sender, EventArgs e)
		{
			TerminalProtocolTextBox.Clear();
		}

		/// <summary>
		/// Sends the current command 1000 times in a row and logs the total elapsed milliseconds.
		/// The form does not respond until the loop ends.
		/// </summary>
		private void TerminalHiddenCommandButton_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
			long elapsedMilliseconds = 0;

			DisplayInformation di = new DisplayInformation();

			stopWatch.Reset();
			stopWatch.Start();
			for (int i = 0; i < 1000; i++)
			{
				string szAntwort = mEmbeddedFormController.GetTCPClient().WriteLine(TerminalCommandTextBox.Text);

				// update the internal display reading too!
				if (TerminalCommandTextBox.Text == "CIN?")
				{
					// For exactly "CIN?", each reply is also passed to a new DisplayInformation,
					// and that work is included in the timing.
					DisplayInformation di2 = new DisplayInformation(szAntwort);
				}
			}
			elapsedMilliseconds = stopWatch.ElapsedMilliseconds;
			TextBox protocol = this.TerminalProtocolTextBox;
			protocol.Text = protocol.Text + Environment.NewLine + ">Asking device 1000 times \"" + TerminalCommandTextBox.Text + "\" takes " + elapsedMilliseconds + " ms.";
			TerminalProtocolTextBox.Select(TerminalProtocolTextBox.Text.Length, 0);
			TerminalProtocolTextBox.ScrollToCaret();
		}

		private void TerminalCommandLabel_Click(object sender, EventArgs e)
		{
			// The timing button starts hidden and appears only after a click on the command label,
			// and it stays visible from then on.
			TerminalHiddenCommandButton.Visible = true;
		}

		private void MaskedTextBoxMouseUpEventHandler(object sender, MouseEventArgs e)
		{
			this.mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
		}

		private void MaskedTextBoxMouseDownEventHandler(object sender, MouseEventArgs e)
		{
			this.mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
		}

		#endregion

		#region Miscellaneous functions

		/// <summary>
		/// Scales the page image to the client area, then draws the icon and the translated title
		/// in white on top of it.
		/// </summary>
		private void DrawBackground(Graphics g)
		{
			// the background image
			g.DrawImage(
				Properties.Resources.QUADELIA_FollowUpPage_wp,
				this.ClientRectangle,
				0,
				0,
				this.ClientRectangle.Width,
				this.ClientRectangle.Height,
				GraphicsUnit.Pixel);

			// draw the little pattern relict icon
			g.DrawImage(Properties.Resources.Terminal_48px, 6, 10);

			// the form title
			g.DrawString(_formTitle, new System.Drawing.Font(Properties.Resources.GuiFontName, 26.25F),
				System.Drawing.Brushes.White, 55.0F, 10.0F);
		}

		#endregion
	}
}
