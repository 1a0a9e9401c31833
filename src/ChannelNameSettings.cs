/*
 * Hosts an editor for up to six channel names as a borderless, non-top-level form that a
 * controller embeds and drives through the F1–F4 keys. The constructor builds the controls, paints
 * the background once into an off-screen buffer and calls UpdateContent. On its first run,
 * UpdateContent loads names from CommunicationManager, shows one label and text box per reported
 * channel and takes a comma-joined snapshot of their text. Each text change is compared with that
 * snapshot to enable or disable the save key. F3 checks that no name is empty and writes every
 * name, while F1 and F4 leave the form and ask first when there are unsaved edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{
    public class ChannelNameSettings : Form, IEmbeddedForm
    {
        #region member variables
        /// <summary>
        /// Snapshot taken at the end of the first UpdateContent; ChannelNameSettingsChanged
        /// compares the current text against it rather than tracking individual edits.
        /// </summary>
        private string SaveConditionWhenStarted = "";
        private IEmbeddedFormController mEmbeddedFormController;
        
        /// <summary>
        /// TBA and LBA list the six text boxes and labels in channel order, so index i belongs to
        /// channel i+1.
        /// </summary>
        private MaskedTextBox[] TBA;
        private Label[] LBA;
        /// <summary>
        /// Set by ShowControls; it bounds the validation, saving, selection and snapshot loops, so
        /// boxes beyond it are ignored.
        /// </summary>
        private int _channelCount;
        /// <summary>
        /// The background is rendered once into this buffer and OnPaint only copies it to the
        /// screen.
        /// </summary>
        private BufferedGraphicsContext _backSurfaceContext;
        private BufferedGraphics _backSurface;

        private string _formTitle;

        /// <summary>
        /// Kept false while FillControls writes text, so the TextChanged events it raises do not
        /// count as user edits.
        /// </summary>
        private bool RecognizingChangesActivated;
        private bool AnySettingHasBeenChanged;
        /// <summary>
        /// Set by the first UpdateContent; later calls only refresh the navigation buttons and keep
        /// the current text and snapshot.
        /// </summary>
        private bool contentHasAlreadyBeenUpdated;

        private IContainer components;
        private Label ChannelNamesSettingsDescriptionLabel;
        private Label ChannelNameSettingsLabel1;
        private MaskedTextBox ChannelNameSettingsTextBox1;
        private Label ChannelNameSettingsLabel2;
        private MaskedTextBox ChannelNameSettingsTextBox2;
        private Label ChannelNameSettingsLabel3;
        private MaskedTextBox ChannelNameSettingsTextBox3;
        private Label ChannelNameSettingsLabel4;
        private MaskedTextBox ChannelNameSettingsTextBox4;
        private Label ChannelNameSettingsLabel5;
        private MaskedTextBox ChannelNameSettingsTextBox5;
        private Label ChannelNameSettingsLabel6;
        private MaskedTextBox ChannelNameSettingsTextBox6;
        private Marker marker1;
        #endregion

        #region IEmbeddedForm methods

        /// <summary>
        /// With no pending change, switches straight to the Measvals form if it is already on the
        /// stack; otherwise it does so only when the discard dialog returns Yes.
        /// </summary>
        void IEmbeddedForm.F1()
        {
            if (!AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
            }
            else
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.ChannelName_48px, _formTitle);

                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                }
            }
        }

        /// <summary>
        /// Does nothing without admin rights; otherwise opens a TextInputForm for the last marked
        /// control, or for the first box when nothing has been marked.
        /// </summary>
        void IEmbeddedForm.F2()
        {
            if (!CommunicationManager.HasAdminRights()) return;
            if (marker1.LastSelectedControl == null)
            {
                mEmbeddedFormController.ShowEmbeddedForm(new TextInputForm(mEmbeddedFormController, ChannelNameSettingsTextBox1));
            } else
            {
                mEmbeddedFormController.ShowEmbeddedForm(new TextInputForm(mEmbeddedFormController, (marker1.LastSelectedControl as MaskedTextBox)));
            }
        }

        void IEmbeddedForm.F3()
        {
            // The button's Enabled state follows AnySettingHasBeenChanged, so F3 does nothing
            // while there is no change from the snapshot.
            if (!mEmbeddedFormController.GetButtonF3().Enabled) return;
            SaveSettings();
        }

        /// <summary>
        /// Same discard rule as F1, but it hides this form instead of switching to another.
        /// </summary>
        void IEmbeddedForm.F4()
        {
            if (!AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.HideEmbeddedForm();
            } else
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.ChannelName_48px, _formTitle);

                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                }
            }
        }

        void IEmbeddedForm.UpdateContent()
        {
            // The buttons are refreshed on every call because other embedded forms reuse the same
            // controller buttons.
            InitNavigationButtons();

            if (contentHasAlreadyBeenUpdated == true)
            {
                return;
            }
            contentHasAlreadyBeenUpdated = true;
            RecognizingChangesActivated = false;
            AnySettingHasBeenChanged = false;
            
            FillControls();
            ShowControls();

            RecognizingChangesActivated = true;
            // Taken after ShowControls because GetCurrentSaveCondition loops over _channelCount,
            // which is still 0 before that call.
            SaveConditionWhenStarted = GetCurrentSaveCondition();
        }

        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }
        #endregion

        #region constructor
        public ChannelNameSettings(IEmbeddedFormController formController)
        {
            InitializeComponent();
            mEmbeddedFormController = formController;
            _formTitle = Translator.GetTranslation("ChannelNameSettingsTitle", "Channel Names");
            TopLevel = false; //to be able to lay this panel ontop of other controls
            _backSurfaceContext = BufferedGraphicsManager.Current;
            // The buffer keeps the client size from construction time.
            _backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(), ClientRectangle);
            // With Opaque set, the background is not erased before painting, and OnPaint's
            // full-buffer copy covers the surface instead.
            SetStyle(ControlStyles.Opaque, true);
            DrawBackground(_backSurface.Graphics);
            // Built after InitializeComponent, since the controls only exist from that point on.
            TBA = new MaskedTextBox[] { ChannelNameSettingsTextBox1, ChannelNameSettingsTextBox2, ChannelNameSettingsTextBox3, ChannelNameSettingsTextBox4, ChannelNameSettingsTextBox5, ChannelNameSettingsTextBox6 };
            LBA = new Label[] { ChannelNameSettingsLabel1, ChannelNameSettingsLabel2, ChannelNameSettingsLabel3, ChannelNameSettingsLabel4, ChannelNameSettingsLabel5, ChannelNameSettingsLabel6 };
            Translator.TranslateControl(this);
            ((IEmbeddedForm)this).UpdateContent();

        }
        #endregion

        #region private functions
        /// <summary>
        /// F2 is enabled only with admin rights, and F3 only while there is an unsaved change.
        /// </summary>
        private void InitNavigationButtons()
        {
            bool adminRights = CommunicationManager.HasAdminRights();
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("ChannelNameSettingsF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("ChannelNameSettingsF2", "Keys");
            mEmbeddedFormController.GetButtonF2().Image = Properties.Resources.keyboard;
            mEmbeddedFormController.GetButtonF2().Enabled = adminRights;

            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("ChannelNameSettingsF3", "Save");
            mEmbeddedFormController.GetButtonF3().Image = Properties.Resources.SaveChannelSettings_32px;
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;

            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("ChannelNameSettingsF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;
        }

        private void ShowControls()
        {
            // Example: a count of 4 shows channels 1–4 and hides 5 and 6. Boxes are editable only
            // with admin rights, and a count above six still shows only six.
            _channelCount = CommunicationManager.GetChannelCount();
            bool adminRights = CommunicationManager.HasAdminRights();
            SuspendLayout();
            for (int i = 0; i < TBA.Length; i++)
            {
                bool visible = i < _channelCount;
                TBA[i].Visible = visible;
                LBA[i].Visible = visible;
                TBA[i].Enabled = visible && adminRights;
            }
            ResumeLayout();
        }

        /// <summary>
        /// Names are assigned by position. Each assignment raises TextChanged, so every loaded name
        /// also passes through the string check in ChannelNameSettingsChanged.
        /// </summary>
        private void FillControls()
        {
            List<string> channelNames = CommunicationManager.GetAllChannelNames();

            for (int i=0;i<channelNames.Count;i++)
            {
                TBA[i].Text = channelNames[i];
            }
        }

        private void SaveSettings()
        {
            bool adminRights = CommunicationManager.HasAdminRights();
            // Without admin rights, Yes opens the password form and No closes this form. Any other
            // dialog result leaves the form open with the edits kept.
            if (!adminRights)
            {
                mEmbeddedFormController.ShowGetBackAdminRightsDialog(Properties.Resources.ChannelName_48px, _formTitle);
                var messageBoxResult = mEmbeddedFormController.GetLastDialogResult();
                if (messageBoxResult == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
                    return;
                } else if (messageBoxResult == DialogResult.No)
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                    return;
                }                
            } else
            {
                // Validation finishes before anything is written, so one empty name cancels the
                // whole save and the marker moves to that box.
                for (int i = 0; i < _channelCount; i++)
                {
                    if (System.String.IsNullOrEmpty(TBA[i].Text))
                    {
                        mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error, Properties.Resources.ChannelName_48px, _formTitle, Translator.GetTranslation("ChannelNameSettingsEmptyNamesNotAllowed","Empty channel names are not allowed! Please enter a valid name (space is vaild!) to be able to save the channel names!"), true, false, false, false));
                        marker1.MarkControl(TBA[i]);
                        return;
                    }
                }

                for (int i = 0; i < _channelCount; i++)
                {
                    string newName = TBA[i].Text;
                    // Each channel is addressed by a single bit: channel 1 → 1, channel 3 → 4,
                    // channel 6 → 32.
                    int channel = 1 << i;
                    CommunicationManager.SetChannelName(channel, newName);
                }
                mEmbeddedFormController.HideEmbeddedForm();
            }
            
        }

        private void DrawBackground(Graphics g)
        {
            // The wallpaper is stretched over the client area, with the icon and the translated
            // title drawn at the top left.
            g.DrawImage(Properties.Resources.QUADELIA_FollowUpPage_wp, ClientRectangle, 0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);
            g.DrawImage(Properties.Resources.ChannelName_48px, 6, 10);
            g.DrawString(_formTitle, new Font(Properties.Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }

        #endregion

        #region form events overrides
        protected override void OnPaint(PaintEventArgs e)
        {
            // Only the buffer is copied and the base OnPaint is not called; child controls paint
            // themselves.
            _backSurface.Render(e.Graphics);
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The buffer is disposed regardless of the disposing flag.
            _backSurface.Dispose();
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Wired to both Enter and MouseEnter of every text box, so hovering also moves the marker.
        /// The controller stores a 1-based channel number found by matching the control's Name
        /// among the visible boxes.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl((Control)sender);
            if (sender.GetType() == typeof(MaskedTextBox))
            {
                for (int i = 0; i < _channelCount; i++) 
                {
                    if ((sender as MaskedTextBox).Name == TBA[i].Name)
                    {
                        mEmbeddedFormController.SetLastSelectedChannelNumber(i + 1);
                        break;
                    }
                }
            }
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            // Restores the marker to the last selected channel when it lies within the current
            // count, and otherwise to the first box.
            if (mEmbeddedFormController.GetLastSelectedChannelNumber() <= _channelCount)
            {
                marker1.MarkControl(TBA[mEmbeddedFormController.GetLastSelectedChannelNumber()-1]);
            } else
            {
                marker1.MarkControl(ChannelNameSettingsTextBox1);

            }
        }

        private void MaskedTextBoxMouseUpEventHandler(object sender, MouseEventArgs e)
        {
            mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }

        private void MaskedTextBoxMouseDownEventHandler(object sender, MouseEventArgs e)
        {
            // Mouse down is forwarded to the same controller handler as mouse up.
            mEmbeddedFormController.HandleMouseUpEventOfMaskedTextBoxControls(sender, e);
        }

        private string GetCurrentSaveCondition()
        {
            // Example: with two channels named "A" and "B" the result is "A,B,".
            string SaveConditionStr = "";
            for (int i = 0; i < _channelCount; i++)
            {
                SaveConditionStr += TBA[i].Text + ",";
            }
            return SaveConditionStr;
        }

        /// <summary>
        /// Runs the text through DMP41StringChecker and moves the caret to the end, so typing
        /// continues after the sanitized text.
        /// </summary>
        private void ChannelNameSettingsChanged(object sender, EventArgs e)
        {
            (sender as MaskedTextBox).Text = DMP41StringChecker.MakeStringValid((sender as MaskedTextBox).Text);
            (sender as MaskedTextBox).SelectionStart = (sender as MaskedTextBox).Text.Length;

            if (RecognizingChangesActivated)
            {
                // Editing a name back to its starting value makes the strings equal again and
                // disables F3.
                AnySettingHasBeenChanged = SaveConditionWhenStarted != GetCurrentSaveCondition();
                mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
            }
        }
        #endregion

        /// <summary>
        /// Every label and box starts hidden until ShowControls reveals the channels that exist,
        /// and all six boxes share the same event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.ChannelNamesSettingsDescriptionLabel = new System.Windows.Forms.Label();
            this.ChannelNameSettingsLabel1 = new System.Windows.Forms.Label();
            this.ChannelNameSettingsTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.ChannelNameSettingsLabel2 = new System.Windows.Forms.Label();
            this.ChannelNameSettingsTextBox2 = new System.Windows.Forms.MaskedTextBox();
            this.ChannelNameSettingsLabel3 = new System.Windows.Forms.Label();
            this.ChannelNameSettingsTextBox3 = new System.Windows.Forms.MaskedTextBox();
            this.ChannelNameSettingsLabel4 = new System.Windows.Forms.Label();
            this.ChannelNameSettingsTextBox4 = new System.Windows.Forms.MaskedTextBox();
            this.ChannelNameSettingsLabel5 = new System.Windows.Forms.Label();
            this.ChannelNameSettingsTextBox5 = new System.Windows.Forms.MaskedTextBox();
            this.ChannelNameSettingsLabel6 = new System.Windows.Forms.Label();
            this.ChannelNameSettingsTextBox6 = new System.Windows.Forms.MaskedTextBox();
            this.marker1 = new Marker();
            this.SuspendLayout();
            // 
            // ChannelNamesSettingsDescriptionLabel
            // 
            this.ChannelNamesSettingsDescriptionLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelNamesSettingsDescriptionLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelNamesSettingsDescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelNamesSettingsDescriptionLabel.Location = new System.Drawing.Point(18, 82);
            this.ChannelNamesSettingsDescriptionLabel.Name = "ChannelNamesSettingsDescriptionLabel";
            this.ChannelNamesSettingsDescriptionLabel.Size = new System.Drawing.Size(644, 37);
            this.ChannelNamesSettingsDescriptionLabel.TabIndex = 111;
            this.ChannelNamesSettingsDescriptionLabel.Text = "Set name for each channel.";
            this.ChannelNamesSettingsDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChannelNameSettingsLabel1
            // 
            this.ChannelNameSettingsLabel1.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelNameSettingsLabel1.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelNameSettingsLabel1.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelNameSettingsLabel1.Location = new System.Drawing.Point(18, 147);
            this.ChannelNameSettingsLabel1.Name = "ChannelNameSettingsLabel1";
            this.ChannelNameSettingsLabel1.Size = new System.Drawing.Size(200, 40);
            this.ChannelNameSettingsLabel1.TabIndex = 113;
            this.ChannelNameSettingsLabel1.Text = "Channel 1:";
            this.ChannelNameSettingsLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ChannelNameSettingsLabel1.Visible = false;
            // 
            // ChannelNameSettingsTextBox1
            // 
            this.ChannelNameSettingsTextBox1.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelNameSettingsTextBox1.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelNameSettingsTextBox1.Location = new System.Drawing.Point(224, 147);
            this.ChannelNameSettingsTextBox1.Name = "ChannelNameSettingsTextBox1";
            this.ChannelNameSettingsTextBox1.Size = new System.Drawing.Size(438, 40);
            this.ChannelNameSettingsTextBox1.TabIndex = 112;
            this.ChannelNameSettingsTextBox1.Tag = "Name for channel 1";
            this.ChannelNameSettingsTextBox1.Visible = false;
            this.ChannelNameSettingsTextBox1.TextChanged += new System.EventHandler(this.ChannelNameSettingsChanged);
            this.ChannelNameSettingsTextBox1.Enter += new System.EventHandler(this.Control_Enter);
            this.ChannelNameSettingsTextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.ChannelNameSettingsTextBox1.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.ChannelNameSettingsTextBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // ChannelNameSettingsLabel2
            // 
            this.ChannelNameSettingsLabel2.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelNameSettingsLabel2.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelNameSettingsLabel2.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelNameSettingsLabel2.Location = new System.Drawing.Point(18, 193);
            this.ChannelNameSettingsLabel2.Name = "ChannelNameSettingsLabel2";
            this.ChannelNameSettingsLabel2.Size = new System.Drawing.Size(200, 40);
            this.ChannelNameSettingsLabel2.TabIndex = 115;
            this.ChannelNameSettingsLabel2.Text = "Channel 2:";
            this.ChannelNameSettingsLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ChannelNameSettingsLabel2.Visible = false;
            // 
            // ChannelNameSettingsTextBox2
            // 
            this.ChannelNameSettingsTextBox2.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelNameSettingsTextBox2.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelNameSettingsTextBox2.Location = new System.Drawing.Point(224, 193);
            this.ChannelNameSettingsTextBox2.Name = "ChannelNameSettingsTextBox2";
            this.ChannelNameSettingsTextBox2.Size = new System.Drawing.Size(438, 40);
            this.ChannelNameSettingsTextBox2.TabIndex = 114;
            this.ChannelNameSettingsTextBox2.Tag = "Name for channel 2";
            this.ChannelNameSettingsTextBox2.Visible = false;
            this.ChannelNameSettingsTextBox2.TextChanged += new System.EventHandler(this.ChannelNameSettingsChanged);
            this.ChannelNameSettingsTextBox2.Enter += new System.EventHandler(this.Control_Enter);
            this.ChannelNameSettingsTextBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.ChannelNameSettingsTextBox2.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.ChannelNameSettingsTextBox2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // ChannelNameSettingsLabel3
            // 
            this.ChannelNameSettingsLabel3.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelNameSettingsLabel3.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelNameSettingsLabel3.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelNameSettingsLabel3.Location = new System.Drawing.Point(18, 239);
            this.ChannelNameSettingsLabel3.Name = "ChannelNameSettingsLabel3";
            this.ChannelNameSettingsLabel3.Size = new System.Drawing.Size(200, 40);
            this.ChannelNameSettingsLabel3.TabIndex = 117;
            this.ChannelNameSettingsLabel3.Text = "Channel 3:";
            this.ChannelNameSettingsLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ChannelNameSettingsLabel3.Visible = false;
            // 
            // ChannelNameSettingsTextBox3
            // 
            this.ChannelNameSettingsTextBox3.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelNameSettingsTextBox3.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelNameSettingsTextBox3.Location = new System.Drawing.Point(224, 239);
            this.ChannelNameSettingsTextBox3.Name = "ChannelNameSettingsTextBox3";
            this.ChannelNameSettingsTextBox3.Size = new System.Drawing.Size(438, 40);
            this.ChannelNameSettingsTextBox3.TabIndex = 116;
            this.ChannelNameSettingsTextBox3.Tag = "Name for channel 3";
            this.ChannelNameSettingsTextBox3.Visible = false;
            this.ChannelNameSettingsTextBox3.TextChanged += new System.EventHandler(this.ChannelNameSettingsChanged);
            this.ChannelNameSettingsTextBox3.Enter += new System.EventHandler(this.Control_Enter);
            this.ChannelNameSettingsTextBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.ChannelNameSettingsTextBox3.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.ChannelNameSettingsTextBox3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // ChannelNameSettingsLabel4
            // 
            this.ChannelNameSettingsLabel4.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelNameSettingsLabel4.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelNameSettingsLabel4.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelNameSettingsLabel4.Location = new System.Drawing.Point(18, 285);
            this.ChannelNameSettingsLabel4.Name = "ChannelNameSettingsLabel4";
            this.ChannelNameSettingsLabel4.Size = new System.Drawing.Size(200, 40);
            this.ChannelNameSettingsLabel4.TabIndex = 119;
            this.ChannelNameSettingsLabel4.Text = "Channel 4:";
            this.ChannelNameSettingsLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ChannelNameSettingsLabel4.Visible = false;
            // 
            // ChannelNameSettingsTextBox4
            // 
            this.ChannelNameSettingsTextBox4.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelNameSettingsTextBox4.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelNameSettingsTextBox4.Location = new System.Drawing.Point(224, 285);
            this.ChannelNameSettingsTextBox4.Name = "ChannelNameSettingsTextBox4";
            this.ChannelNameSettingsTextBox4.Size = new System.Drawing.Size(438, 40);
            this.ChannelNameSettingsTextBox4.TabIndex = 118;
            this.ChannelNameSettingsTextBox4.Tag = "Name for channel 4";
            this.ChannelNameSettingsTextBox4.Visible = false;
            this.ChannelNameSettingsTextBox4.TextChanged += new System.EventHandler(this.ChannelNameSettingsChanged);
            this.ChannelNameSettingsTextBox4.Enter += new System.EventHandler(this.Control_Enter);
            this.ChannelNameSettingsTextBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.ChannelNameSettingsTextBox4.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.ChannelNameSettingsTextBox4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // ChannelNameSettingsLabel5
            // 
            this.ChannelNameSettingsLabel5.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelNameSettingsLabel5.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelNameSettingsLabel5.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelNameSettingsLabel5.Location = new System.Drawing.Point(18, 331);
            this.ChannelNameSettingsLabel5.Name = "ChannelNameSettingsLabel5";
            this.ChannelNameSettingsLabel5.Size = new System.Drawing.Size(200, 40);
            this.ChannelNameSettingsLabel5.TabIndex = 121;
            this.ChannelNameSettingsLabel5.Text = "Channel 5:";
            this.ChannelNameSettingsLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ChannelNameSettingsLabel5.Visible = false;
            // 
            // ChannelNameSettingsTextBox5
            // 
            this.ChannelNameSettingsTextBox5.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelNameSettingsTextBox5.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelNameSettingsTextBox5.Location = new System.Drawing.Point(224, 331);
            this.ChannelNameSettingsTextBox5.Name = "ChannelNameSettingsTextBox5";
            this.ChannelNameSettingsTextBox5.Size = new System.Drawing.Size(438, 40);
            this.ChannelNameSettingsTextBox5.TabIndex = 120;
            this.ChannelNameSettingsTextBox5.Tag = "Name for channel 5";
            this.ChannelNameSettingsTextBox5.Visible = false;
            this.ChannelNameSettingsTextBox5.TextChanged += new System.EventHandler(this.ChannelNameSettingsChanged);
            this.ChannelNameSettingsTextBox5.Enter += new System.EventHandler(this.Control_Enter);
            this.ChannelNameSettingsTextBox5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.ChannelNameSettingsTextBox5.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.ChannelNameSettingsTextBox5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // ChannelNameSettingsLabel6
            // 
            this.ChannelNameSettingsLabel6.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.ChannelNameSettingsLabel6.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelNameSettingsLabel6.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelNameSettingsLabel6.Location = new System.Drawing.Point(18, 377);
            this.ChannelNameSettingsLabel6.Name = "ChannelNameSettingsLabel6";
            this.ChannelNameSettingsLabel6.Size = new System.Drawing.Size(200, 40);
            this.ChannelNameSettingsLabel6.TabIndex = 123;
            this.ChannelNameSettingsLabel6.Text = "Channel 6:";
            this.ChannelNameSettingsLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ChannelNameSettingsLabel6.Visible = false;
            // 
            // ChannelNameSettingsTextBox6
            // 
            this.ChannelNameSettingsTextBox6.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChannelNameSettingsTextBox6.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.ChannelNameSettingsTextBox6.Location = new System.Drawing.Point(224, 377);
            this.ChannelNameSettingsTextBox6.Name = "ChannelNameSettingsTextBox6";
            this.ChannelNameSettingsTextBox6.Size = new System.Drawing.Size(438, 40);
            this.ChannelNameSettingsTextBox6.TabIndex = 122;
            this.ChannelNameSettingsTextBox6.Tag = "Name for channel 6";
            this.ChannelNameSettingsTextBox6.Visible = false;
            this.ChannelNameSettingsTextBox6.TextChanged += new System.EventHandler(this.ChannelNameSettingsChanged);
            this.ChannelNameSettingsTextBox6.Enter += new System.EventHandler(this.Control_Enter);
            this.ChannelNameSettingsTextBox6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseDownEventHandler);
            this.ChannelNameSettingsTextBox6.MouseEnter += new System.EventHandler(this.Control_Enter);
            this.ChannelNameSettingsTextBox6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MaskedTextBoxMouseUpEventHandler);
            // 
            // marker1
            // 
            this.marker1.FocusColor = Color.FromArgb(27, 50, 95);
            this.marker1.Location = new System.Drawing.Point(617, 461);
            this.marker1.MarkerSize = 1;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(89, 66);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 124;
            // 
            // ChannelNameSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.marker1);
            this.Controls.Add(this.ChannelNameSettingsLabel6);
            this.Controls.Add(this.ChannelNameSettingsTextBox6);
            this.Controls.Add(this.ChannelNameSettingsLabel5);
            this.Controls.Add(this.ChannelNameSettingsTextBox5);
            this.Controls.Add(this.ChannelNameSettingsLabel4);
            this.Controls.Add(this.ChannelNameSettingsTextBox4);
            this.Controls.Add(this.ChannelNameSettingsLabel3);
            this.Controls.Add(this.ChannelNameSettingsTextBox3);
            this.Controls.Add(this.ChannelNameSettingsLabel2);
            this.Controls.Add(this.ChannelNameSettingsTextBox2);
            this.Controls.Add(this.ChannelNameSettingsLabel1);
            this.Controls.Add(this.ChannelNameSettingsTextBox1);
            this.Controls.Add(this.ChannelNamesSettingsDescriptionLabel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ChannelNameSettings";
            this.Text = "ChannelNameSettings";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
