using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QUADELIA.Controls.CustomEventArgs;
using QUADELIA.Properties;

namespace QUADELIA.Controls.ConfigurationBar {
	public partial class ConfigBar : UserControl {
		#region Constants
		private const int CHANNEL_NO_ID = -1;
		private const int CHANNEL_1_ID = 1;
		private const int CHANNEL_2_ID = 2;
		private const int CHANNEL_3_ID = 3;
		private const int CHANNEL_4_ID = 4;
		private const int CHANNEL_5_ID = 5;
		private const int CHANNEL_6_ID = 6;
		/// <summary>
		/// IDs repeat across categories (100 is a unit, a signal and an optional field), so the
		/// receiver must read the category along with the ID.
		/// </summary>
		private const int UNIT_DEFAULT_ID = 100;
		private const int UNIT_USER_ID = 101;
		private const int SIGNAL_ABS_ID = 100;
		private const int SIGNAL_GROSS_ID = 101;
		private const int SIGNAL_NET_ID = 102;
		/// <summary>
		/// Keep procedure IDs above 200. ctxMenuItemSignal_Click uses that threshold to tell
		/// commands from signal selections.
		/// </summary>
		private const int SIGNAL_CAL_ID = 201;
		private const int SIGNAL_NULL_ID = 202;
		private const int OPTIONAL_NONE_ID = 100;
		private const int OPTIONAL_MIN_ID = 101;
		private const int OPTIONAL_MAX_ID = 102;
		private const int OPTIONAL_MINMAX_ID = 103;
		private const int OPTIONAL_PEAK_TO_PEAK_ID = 104;
		private const int OPTIONAL_T1_ID = 105;
		private const int OPTIONAL_T2_ID = 106;
		private const int OPTIONAL_T3_ID = 107;
		private const int OPTIONAL_T4_ID = 108;
		#endregion

		private CustomMenuStripRenderer _customMenuRenderer;
		private int _channelCount;
		private bool _isOptionMenuEnabled;
		private bool _isExecButtonsEnabled;
		private bool _isSpecialSignalItemsEnabled;
		Color _seldavikColorVeryLightBlue = Color.FromArgb(233, 242, 249);
		Color _seldavikColorBlue = Color.FromArgb(130, 160, 219);

		#region Event Declaration

		/// <summary>
		/// Delegate Function Declaration
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public delegate void ConfigItemSelectedEventHandler(object sender, ConfigItemSelectedEventArgs e);
		/// <summary>
		/// Delegate Function Declaration
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public delegate void ExecCommandEventHandler(object sender, ExecCommandEventArgs e);
		private delegate void ParamMethodInvoker(bool param);
		/// <summary>
		/// Event Handler
		/// </summary>
		public event ExecCommandEventHandler ExecCommand;
		public event ConfigItemSelectedEventHandler ConfigItemSelected;
		#endregion


		#region Constuctor, Destructor
		/// <summary>
		/// Constuctor
		/// </summary>
		public ConfigBar() {
			InitializeComponent();
			DoubleBuffered = true;

			_customMenuRenderer = new CustomMenuStripRenderer();
			mnuOptionalFields.Renderer = _customMenuRenderer;
			mnuChannel.Renderer = _customMenuRenderer;
			mnuMeasurementSignal.Renderer = _customMenuRenderer;
			mnuUnit.Renderer = _customMenuRenderer;

			// Init Feature Switches
			_isOptionMenuEnabled = true;
			_isExecButtonsEnabled = true;
			_isSpecialSignalItemsEnabled = true;

			// Init Tags
			ctxMenuItemChannelNone.Tag = CHANNEL_NO_ID;
			ctxMenuItemChannel1.Tag = CHANNEL_1_ID;
			ctxMenuItemChannel2.Tag = CHANNEL_2_ID;
			ctxMenuItemChannel3.Tag = CHANNEL_3_ID;
			ctxMenuItemChannel4.Tag = CHANNEL_4_ID;
			ctxMenuItemChannel5.Tag = CHANNEL_5_ID;
			ctxMenuItemChannel6.Tag = CHANNEL_6_ID;
			ctxMenuItemAbs.Tag = SIGNAL_ABS_ID; 
			ctxMenuItemGross.Tag = SIGNAL_GROSS_ID;
			ctxMenuItemNet.Tag = SIGNAL_NET_ID;
			ctxMenuItemCal.Tag = SIGNAL_CAL_ID;
			ctxMenuItemNull.Tag = SIGNAL_NULL_ID;
			ctxMenuItemDefault.Tag = UNIT_DEFAULT_ID;
			ctxMenuItemUser.Tag = UNIT_USER_ID;
			ctxMenuItemNone.Tag = OPTIONAL_NONE_ID;
			ctxMenuItemMin.Tag = OPTIONAL_MIN_ID;
			ctxMenuItemMax.Tag = OPTIONAL_MAX_ID;
			ctxMenuItemPeakToPeak.Tag = OPTIONAL_PEAK_TO_PEAK_ID;
			ctxMenuItemMinMax.Tag = OPTIONAL_MINMAX_ID;
			ctxMenuItemT1.Tag = OPTIONAL_T1_ID;
			ctxMenuItemT2.Tag = OPTIONAL_T2_ID;
			ctxMenuItemT3.Tag = OPTIONAL_T3_ID;
			ctxMenuItemT4.Tag = OPTIONAL_T4_ID;


			// connect all the focus events
			foreach (Control ctrl in Controls) {
				if (ctrl is Button) {
					ctrl.GotFocus += new EventHandler(ButtonGotFocus);
					ctrl.LostFocus += new EventHandler(ButtonLostFocus);
				}
			}
		}

		#endregion

		#region Overrides
		protected override void Dispose(bool disposing) {
			// components owns the four context menus, because they were created with
			// this.components, so they are disposed here.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Properties
		public int ChannelCount {
			get { return _channelCount; }
			set {
				// Every set rebuilds the channel menu's visibility, even when the value is
				// unchanged.
				_channelCount = value;
				AdjustChannelMenu();
			}
		}
		#endregion

		[Flags]
		private enum AnimateWindowFlags : uint {
			AW_HOR_POSITIVE = 0x00000001,
			AW_HOR_NEGATIVE = 0x00000002,
			AW_VER_POSITIVE = 0x00000004,
			AW_VER_NEGATIVE = 0x00000008,
			AW_CENTER = 0x00000010,
			AW_HIDE = 0x00010000,
			AW_ACTIVATE = 0x00020000,
			AW_SLIDE = 0x00040000,
			AW_BLEND = 0x00080000
		}

		[DllImport("user32")]
		private static extern bool AnimateWindow(IntPtr hwnd, int time, AnimateWindowFlags flags);

		#region Public Methods
		public void ShowAnimated() {
			// The animation runs before Visible is set. AW_VER_NEGATIVE slides the bar in from
			// bottom to top over 200 ms.
			AnimateWindow(Handle, 200, AnimateWindowFlags.AW_SLIDE | AnimateWindowFlags.AW_ACTIVATE | AnimateWindowFlags.AW_VER_NEGATIVE);
			// Added last, the bar lies beneath the slots it overlaps: it comes to the front, along
			// the bottom edge of its parent (its own height may differ from the designer's, since
			// Mono keeps its MinimumSize when scaling).
			Top = Parent.Height - Height;
			BringToFront();
			Visible = true;
		}

		public void HideAnimated() {
			// AW_HIDE with AW_VER_POSITIVE slides the bar down out of view. Visible is then set to
			// false so the control state matches the window.
			AnimateWindow(Handle, 200, AnimateWindowFlags.AW_SLIDE | AnimateWindowFlags.AW_VER_POSITIVE | AnimateWindowFlags.AW_HIDE);
			Visible = false;
		}

		/// <summary>
		/// Enable/Disable the optional menu
		/// </summary>
		/// <param name="show"></param>
		public void ShowOptionalMenu(bool show) {
			// The unchanged check runs before marshalling, so repeated calls with the same value
			// cost no Invoke. The marshalled call checks again on the UI thread.
			if (show != _isOptionMenuEnabled) {
				if (InvokeRequired) {
					// Invoke is synchronous, so the caller waits until the UI has been updated.
					Invoke(new ParamMethodInvoker(ShowOptionalMenu), show);
					return;
				}
				btnOptionalSelect.Enabled = show;
				_isOptionMenuEnabled = show;
				if (show) {
					btnOptionalSelect.BackColor = _seldavikColorVeryLightBlue;
				} else {
					btnOptionalSelect.BackColor = Color.DarkGray;
				}
				ChangeBackgroundImage();

			}
		}

		/// <summary>
		/// Enable/Disable the exec buttons(Zero, Tara, ResetPeaks)
		/// </summary>
		/// <param name="show"></param>
		public void ShowExecButtons(bool show) {
			if (show != _isExecButtonsEnabled) {
				if (InvokeRequired) {
					Invoke(new ParamMethodInvoker(ShowExecButtons), show);
					return;
				}
				btnTara.Enabled = show;
				btnZero.Enabled = show;
				btnZeroPeaks.Enabled = show;
				_isExecButtonsEnabled = show;

				if (show) {
					btnTara.BackColor = _seldavikColorVeryLightBlue;
					btnZero.BackColor = _seldavikColorVeryLightBlue;
					btnZeroPeaks.BackColor = _seldavikColorVeryLightBlue;
				} else {
					btnTara.BackColor = Color.DarkGray;
					btnZero.BackColor = Color.DarkGray;
					btnZeroPeaks.BackColor = Color.DarkGray;
				}
				ChangeBackgroundImage();

			}
		}

		/// <summary>
		/// Enable/Disable the special measurement signal items(Cal, Null)
		/// </summary>
		/// <param name="show"></param>
		public void ShowSpecialSignalItems(bool show)
		{
			if (show != _isSpecialSignalItemsEnabled) {
				if (InvokeRequired) {
					Invoke(new ParamMethodInvoker(ShowSpecialSignalItems), show);
					return;
				}
				ctxMenuItemNull.Enabled = show;
				ctxMenuItemCal.Enabled = show;
				_isSpecialSignalItemsEnabled = show;
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Event publisher to send events to subscriber
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnExecCommand(ExecCommandEventArgs e) {
			if (ExecCommand != null) {
				ExecCommand(this, e);
			}
		}

		protected virtual void OnConfigItemSelected(ConfigItemSelectedEventArgs e) {
			if (ConfigItemSelected != null) {
				ConfigItemSelected(this, e);
			}
		}
		#endregion

		#region private methods

		#region Event Handling
		/// <summary>
		/// Set the focus on the first button if visible
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ConfigBar_VisibleChanged(object sender, EventArgs e) {
			if (Visible) {
				// Moves focus onto a tab stop whenever the bar appears, so one button shows the
				// focus colour.
				SelectNextControl(this, false, true, false, false);
			}
		}

		/// <summary>
		/// Change button background color on lost focus event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void ButtonLostFocus(object sender, EventArgs e) {
			Button btn = sender as Button;
			btn.BackColor = _seldavikColorVeryLightBlue;
		}

		/// <summary>
		/// Change button background color on got focus event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void ButtonGotFocus(object sender, EventArgs e) {
			Button btn = sender as Button;
			btn.BackColor = _seldavikColorBlue;
		}

		/// <summary>
		/// Show the optional fields context menu
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOptionalSelect_Click(object sender, EventArgs e) {
			ShowContextMenu(btnOptionalSelect, mnuOptionalFields);
		}

		/// <summary>
		/// Show the unit context menu
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnUnitSelect_Click(object sender, EventArgs e) {
			ShowContextMenu(btnUnitSelect, mnuUnit);
		}

		/// <summary>
		/// Show the signal select context menu
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnMeasurementSignalSelect_Click(object sender, EventArgs e) {
			ShowContextMenu(btnMeasurementSignalSelect, mnuMeasurementSignal);
		}

		/// <summary>
		/// Show the channel list context menu
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnChannelSelect_Click(object sender, EventArgs e) {
			ShowContextMenu(btnChannelSelect, mnuChannel);
		}

		/// <summary>
		/// Exec Zero
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnZero_Click(object sender, EventArgs e) {
			// Any exception thrown by a subscriber is discarded here, so a failing handler never
			// propagates out of the click.
			try {
				OnExecCommand(new ExecCommandEventArgs(ExecCommandEventArgs.ExecCommandType.Zero));
			} catch {
			}
		}

		/// <summary>
		/// Exec Tara
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTara_Click(object sender, EventArgs e) {
			try {
				OnExecCommand(new ExecCommandEventArgs(ExecCommandEventArgs.ExecCommandType.Tare));
			} catch {
			}
		}

		/// <summary>
		/// Exec Peak Reset
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnZeroPeaks_Click(object sender, EventArgs e) {
			try {
				OnExecCommand(new ExecCommandEventArgs(ExecCommandEventArgs.ExecCommandType.ResetPeakValues));
			} catch {
			}
		}


		/// <summary>
		/// Channel select
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ctxMenuItemChannel_Click(object sender, EventArgs e) {
			try {
				ToolStripDropDownItem item = sender as ToolStripDropDownItem;
				OnConfigItemSelected(new ConfigItemSelectedEventArgs(
					ConfigItemSelectedEventArgs.ConfigCategory.Channel, item.Name, Convert.ToInt32(item.Tag)));

			} catch {
			}
		}

		/// <summary>
		/// Measurement signal selection
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ctxMenuItemSignal_Click(object sender, EventArgs e) {
			try {
				ToolStripDropDownItem item = sender as ToolStripDropDownItem;
				// A sender that is not a drop-down item, or that has no Tag, is ignored without
				// raising any event.
				if (item != null && item.Tag != null) {
					int procedure = Convert.ToInt32(item.Tag);

					// IDs above 200 (Cal 201, Null 202) start a procedure through ExecCommand and
					// are never reported as a signal selection. Only 100 to 102 reach
					// OnConfigItemSelected.
					if (procedure > 200) {
						switch (procedure) {
							case SIGNAL_CAL_ID:
								OnExecCommand(new ExecCommandEventArgs(
									ExecCommandEventArgs.ExecCommandType.Cal));
						    break;
							case SIGNAL_NULL_ID:
								OnExecCommand(new ExecCommandEventArgs(
									ExecCommandEventArgs.ExecCommandType.Null));
							break;
						}
					} else {
						OnConfigItemSelected(new ConfigItemSelectedEventArgs(
							ConfigItemSelectedEventArgs.ConfigCategory.Signal, item.Name, procedure));
					}
				}
			} catch {
			}
		}


		/// <summary>
		/// Unit selection
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ctxMenuItemUnit_Click(object sender, EventArgs e) {
			try {
				ToolStripDropDownItem item = sender as ToolStripDropDownItem;
				OnConfigItemSelected(new ConfigItemSelectedEventArgs(
					ConfigItemSelectedEventArgs.ConfigCategory.Unit, item.Name, Convert.ToInt32(item.Tag)));
			} catch {
			}
		}

		/// <summary>
		/// Optional fields selection
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ctxMenuItemOptional_Click(object sender, EventArgs e) {
			try {
				ToolStripDropDownItem item = sender as ToolStripDropDownItem;
				OnConfigItemSelected(new ConfigItemSelectedEventArgs(
					ConfigItemSelectedEventArgs.ConfigCategory.OptionalFields, item.Name, Convert.ToInt32(item.Tag)));
			} catch {
			}
		}
		#endregion
		/// <summary>
		/// Show popup menu
		/// </summary>
		/// <param name="ctl"></param>
		/// <param name="mnu"></param>
		private void ShowContextMenu(Control ctl, ContextMenuStrip mnu) {
			Point displacement;
			ToolStripDropDownDirection direction;

			// The button's Tag ("0" to "6") gives its place in the bar. The outer buttons pin the
			// menu to the bar's edge so it stays on the bar's side of the screen.
			if (Convert.ToInt32(ctl.Tag) == 0) {
				// for the first button
				displacement = new Point(0, 0);
				direction = ToolStripDropDownDirection.AboveRight;
			} else if (Convert.ToInt32(ctl.Tag) == 6) {
				// for the last button
				// Anchors at the bar's right edge (680) and opens AboveLeft, so the menu's right
				// edge lines up with the bar's right edge.
				displacement = new Point(Size.Width, 0);
				direction = ToolStripDropDownDirection.AboveLeft;
			} else {
				// Centres the menu over the button, in the bar's coordinates. For btnUnitSelect (X
				// 398, width 77) and mnuUnit (width 123) this gives 398 + (77 - 123) / 2 = 375; a
				// menu wider than its button gives a negative offset.
				displacement = new Point(ctl.Location.X + (ctl.Size.Width - mnu.Size.Width) / 2, 0);
				direction = ToolStripDropDownDirection.AboveRight;
			}

			// Y is 0, so every menu opens upward from the bar's top edge.
			Point point = PointToScreen(displacement);
			mnu.Show(point, direction);
		}

		/// <summary>
		/// Adjust the channel menu according to _channelCount;
		/// </summary>
		private void AdjustChannelMenu() {

			// The property may be set from a worker thread; menu items may only be changed on the
			// UI thread.
			if (InvokeRequired) {
				Invoke(new MethodInvoker(AdjustChannelMenu));
				return;
			}

			// Index 0 is "None" and always stays visible. Item i is Channel i, so ChannelCount 4
			// shows None plus Channels 1 to 4. A count of 0 or less leaves only None, and anything
			// above 6 shows all. This depends on the designer's item order.
			for (int i = 1; i < mnuChannel.Items.Count; i++) {
				mnuChannel.Items[i].Visible = (i <= _channelCount);
			}
		}

		/// <summary>
		/// Change the backgound image according to the enabled states
		/// </summary>
		private void ChangeBackgroundImage()
		{
			// The filled image is used only when both groups are enabled. A disabled option menu
			// takes precedence over the exec buttons' state.
			if (_isOptionMenuEnabled && _isExecButtonsEnabled) {
				BackgroundImage = Resources.ConfigBarBackgroundFilled;
			}   
			else if (!_isOptionMenuEnabled)	{
				BackgroundImage = Resources.ConfigBarBackgroundNoOpt;
			}

	}
		#endregion

		#region customization
		/// <summary>
		/// Paints the bar's context menus. Selected drop-down items get an outline instead of a
		/// filled highlight.
		/// </summary>
		class CustomMenuStripRenderer : ToolStripRenderer {

			Color _seldavikColorDarkBlue = Color.FromArgb(27, 50, 95);
			Color _seldavikColorBlue = Color.FromArgb(130, 160, 219);
			Color _seldavikColorLightBlue = Color.FromArgb(156, 196, 228);
			Color _seldavikColorVeryLightBlue = Color.FromArgb(233, 242, 249);
			Color _seldavikColorOrange = Color.FromArgb(242, 108, 79);

			protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e) {
				if (e.Item.Enabled && e.Item.IsOnDropDown && e.Item.Selected) {
					// Insets 6 px at the sides and 2 px top and bottom. A 234 x 34 item gets the
					// rectangle (6, 2, 222, 30).
					Rectangle rc = new Rectangle(6, 2, e.Item.Width - 12, e.Item.Height - 4);
					using (Pen p = new Pen(_seldavikColorLightBlue)) {
						e.Graphics.DrawRectangle(p, rc);
					}
				}
			}

			protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e) {
				if (e.Item.Enabled){
					if (e.Item.IsOnDropDown && e.Item.Selected) {
						// ForeColor is set before base draws the text, so the new colour is used.
						// Disabled items keep their own colour.
						e.Item.ForeColor = _seldavikColorDarkBlue;
					} else {
						e.Item.ForeColor = _seldavikColorVeryLightBlue;
					}
				}
				base.OnRenderItemText(e);
			}

			protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e) {
				base.OnRenderSeparator(e);

				using (Brush br = new SolidBrush(Color.DarkGray)) {
					// A 1 px line drawn along the top of the separator's content area, over the
					// default separator.
					Rectangle rc = new Rectangle(e.Item.ContentRectangle.X, e.Item.ContentRectangle.Y,
						e.Item.ContentRectangle.Width, 1);

					e.Graphics.FillRectangle(br, rc);
				}
			}

			protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e) {
				base.OnRenderToolStripBorder(e);

				using (Pen p = new Pen(_seldavikColorDarkBlue, 3f)) {
					Rectangle r = new Rectangle(e.ToolStrip.ClientRectangle.X, e.ToolStrip.ClientRectangle.Y,
						e.ToolStrip.ClientRectangle.Width - 1, e.ToolStrip.ClientRectangle.Height + 3);
					e.Graphics.DrawRectangle(p, r);
				}
			}
		}
		#endregion
	}
}
