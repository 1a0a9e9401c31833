/*
 * Shows a window-less, embedded page where the user picks a source channel in a combo box, toggles
 * destination channel buttons, and sends copy commands over the controller's TCP client. The
 * constructor builds the button array, paints the static background once into an off-screen
 * buffer, and then calls UpdateContent. Each UpdateContent call refreshes admin state and the
 * F1–F4 header buttons, but only the first call fills the combo box and records the baseline
 * selection string. Button clicks compare the current selection string with that baseline to
 * enable F3 (Copy), and F1 and F4 ask before discarding a changed selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using QUADELIA.Properties;
using DevComponents.DotNetBar.Controls;

namespace QUADELIA
    {
    public class CopyChannelSettings : Form, IEmbeddedForm
    {
        //*************************************
        //          constructor
        //*************************************
        public CopyChannelSettings(IEmbeddedFormController formController)
        {
            // Stored first because UpdateContent, called at the end of the constructor, uses the
            // controller.
            mEmbeddedFormController = formController;

            InitializeComponent();

            // Loops index this array from 0 to NumberOfChannels, so the channel count reported by
            // CommunicationManager must not exceed six.
            ChannelButtons = new Button[6] { CopyChannelSettingChannelButton1, CopyChannelSettingChannelButton2, CopyChannelSettingChannelButton3, CopyChannelSettingChannelButton4, CopyChannelSettingChannelButton5, CopyChannelSettingChannelButton6 };
            NumberOfChannels = CommunicationManager.GetChannelCount();            

            _formTitle = Translator.GetTranslation("CopyChannelSettingTitle", "Copy Channel Settings");

            TopLevel = false;       // so that the form does not appear its own window
            // The background is drawn a single time into a buffer sized to the client area set by
            // InitializeComponent (680x440); OnPaint only copies it, and the Opaque style stops
            // WinForms from erasing it first.
            _backSurfaceContext = BufferedGraphicsManager.Current;
            _backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(), this.ClientRectangle);
            this.SetStyle(ControlStyles.Opaque, true);                
            DrawBackground(_backSurface.Graphics);
            
            Translator.TranslateControl(this);

            // daraufhin holt man sich noch den Inhalt der embedded Form, z.B. die aktualisierten Textstrings
            ((IEmbeddedForm)this).UpdateContent();
        }
        /// <summary>
        /// Baseline selection string, in the GetCurrentSaveCondition format, captured on the first
        /// UpdateContent call.
        /// </summary>
        private string SaveConditionWhenStarted = "";

        //*************************************
        //          private data
        //*************************************
        private IEmbeddedFormController mEmbeddedFormController;        
        private bool RecognizingChangesActivated = false;
        private bool AnySettingHasBeenChanged = false;
        /// <summary>
        /// Guards the one-time part of UpdateContent, so later calls do not refill the combo box or
        /// reset the baseline.
        /// </summary>
        private bool contentHasAlreadyBeenUpdated = false;
        private int NumberOfChannels;
        private Button[] ChannelButtons;
        private bool HasAdminRights = false;
        private BufferedGraphicsContext _backSurfaceContext;
        private BufferedGraphics _backSurface;
        private string _formTitle;

        //*************************************
        //          Window Events
        //*************************************
        private void Control_Enter(object sender, EventArgs e)
        {             
            // Wired to both Enter and MouseEnter, so the marker frames a control on keyboard focus
            // and also on mouse hover.
            marker1.MarkControl((Control)sender);
        }

        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            marker1.MarkControl(CopyChannelSettingsChannelComboBox);
            CopyChannelSettingsChannelComboBox.Focus();
        }

        //*************************************
        //          update the interface
        //*************************************
        void IEmbeddedForm.F1()
        {
            // F1 switches to the Measvals page; with unsaved changes it goes only when the discard
            // dialog returns Yes.
            if (!AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
            }
            else
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Resources.Copy_48px, _formTitle);
                if(mEmbeddedFormController.GetLastDialogResult() == System.Windows.Forms.DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                }
            }
        }       

        void IEmbeddedForm.F2()
        {
            // Nothing implemented
        }

        void IEmbeddedForm.F3()
        {
            DoCopyChannelSettings();
        }

        void IEmbeddedForm.F4()
        {
            // F4 leaves the page the same way F1 does, but hides the embedded form instead.
            if (!AnySettingHasBeenChanged)
            {
                mEmbeddedFormController.HideEmbeddedForm();
            }
            else
            {
                mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Resources.Copy_48px, _formTitle);
                if (mEmbeddedFormController.GetLastDialogResult() == System.Windows.Forms.DialogResult.Yes)
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                }
            }
        }

        void IEmbeddedForm.UpdateContent()      
        {
            // The device answers "RAR?" with "1" for admin rights; any other reply disables the
            // channel buttons and the name switch below.
            HasAdminRights = (mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1");

            // update of the header buttons
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("CopyChannelSettingsF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Resources.measure;            
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("CopyChannelSettingsF2", "");
            mEmbeddedFormController.GetButtonF2().Image = null;
            mEmbeddedFormController.GetButtonF2().Enabled = false;

            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("CopyChannelSettingsF3", "Copy");
            mEmbeddedFormController.GetButtonF3().Image = Resources.Copy;
            // Copy is enabled only while the selection differs from the baseline.
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;

            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("CopyChannelSettingsF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            // Runs on every call, so a change in admin rights takes effect each time the page is
            // refreshed.
            for (int a = 0; a < NumberOfChannels; a++)
            {
                ChannelButtons[a].Enabled = HasAdminRights;
            }
            CopyChannelSettingsOverwriteNamesSwitchButton.Enabled = HasAdminRights;

            // Everything below runs only on the first call.
            if (contentHasAlreadyBeenUpdated) return;

            // fill the list of buttons
            for (int a = 0; a < NumberOfChannels; a++)
            {
                ChannelButtons[a].Visible = true;
            }
            // Clearing drops the placeholder items set in InitializeComponent; each entry becomes
            // "number: name", e.g. "1: Force".
            CopyChannelSettingsChannelComboBox.Items.Clear();            

            List<string> ChannelNames = CommunicationManager.GetAllChannelNames();

            CopyChannelSettingsChannelComboBox.Items.Clear();
            for (int a = 0; a < ChannelNames.Count; a++)
            {
                CopyChannelSettingsChannelComboBox.Items.Add((a+1).ToString() + ": " + ChannelNames[a]);
            }

            // At this point no button has an image yet, so with four channels the baseline is
            // "False,False,False,False,".
            SaveConditionWhenStarted = GetCurrentSaveCondition();

            // The stored channel number is 1-based: with four items and a stored 3, index 2 is
            // selected; a number above the count falls back to index 0, and a stored 0 gives index
            // -1, leaving nothing selected. Setting SelectedIndex also raises
            // SelectedIndexChanged, which writes the number back to the controller.
            if (mEmbeddedFormController.GetLastSelectedChannelNumber() <= CopyChannelSettingsChannelComboBox.Items.Count)
            {
                CopyChannelSettingsChannelComboBox.SelectedIndex = mEmbeddedFormController.GetLastSelectedChannelNumber() - 1;                
            }
            else
            {
                CopyChannelSettingsChannelComboBox.SelectedIndex = 0;
            }

            contentHasAlreadyBeenUpdated = true;
            RecognizingChangesActivated = true;
        }

        // provide the Control used on the embedded form for framing the current control
        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        //*************************************
        //          Draw operations
        //*************************************
        private void DrawBackground(Graphics g)
        {                        
            g.DrawImage(Resources.QUADELIA_FollowUpPage_wp, ClientRectangle, 0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);
            g.DrawImage(Resources.Copy_48px, 6, 10);
            g.DrawString(_formTitle, new Font(Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }

        private bool DoCopyChannelSettings()
        {
            // Admin rights are queried again here rather than taken from the HasAdminRights field.
            bool hasAdminRights = CommunicationManager.HasAdminRights();
           
            if(!hasAdminRights)
            {
                // On Yes the password page is shown, on No the page is hidden; any other dialog
                // result leaves this page open and returns false.
                mEmbeddedFormController.ShowGetBackAdminRightsDialog(Resources.Copy_48px, _formTitle);
                DialogResult dialogResult = mEmbeddedFormController.GetLastDialogResult();

                if(dialogResult == DialogResult.Yes)            // User wants to get Admin rights
                {
                    mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));                  
                }
                else if(dialogResult == DialogResult.No)        // User just wants to step back
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                }
            }
            else
            {                
                // Bit a is set for each checked button; with CH1 and CH3 checked the mask is 1 + 4
                // = 5, sent as "CHS5".
                int value = 0;
                for (int a = 0; a < NumberOfChannels; a++)
                {
                    if (ChannelButtons[a].Image != null)
                    {
                        value += 1 << a;
                    }
                }

                mEmbeddedFormController.GetTCPClient().WriteLine("CHS" + value.ToString());
                // The source channel goes as a 1-based number, e.g. index 2 sends "CPC3".
                mEmbeddedFormController.GetTCPClient().WriteLine("CPC" + (CopyChannelSettingsChannelComboBox.SelectedIndex + 1).ToString());

                if (CopyChannelSettingsOverwriteNamesSwitchButton.Value)
                {
                    string[] ChannelNames = CommunicationManager.GetAllChannelNames().ToArray();

                    // The channel mask is sent again before the name command; double quotes are
                    // removed from the source name so they cannot end the quoted argument, e.g.
                    // ab"c is sent as UCC"abc".
                    mEmbeddedFormController.GetTCPClient().WriteLine("CHS" + value.ToString());
                    mEmbeddedFormController.GetTCPClient().WriteLine("UCC\"" + ChannelNames[CopyChannelSettingsChannelComboBox.SelectedIndex].Replace("\"", "") + "\"");
                }

                // Replies from WriteLine are not checked; the page is hidden right after the
                // commands are sent.
                mEmbeddedFormController.HideEmbeddedForm();
                return true;
            }
            return false;
        }

        //*************************************
        //              Events
        //*************************************

        // handle double off screen buffering
        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint is not called, so handlers attached to the Paint event are not raised.
            _backSurface.Render(e.Graphics);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The back buffer is disposed whatever the disposing flag is.
            _backSurface.Dispose();
            base.Dispose(disposing);
        }

        //*************************************
        //           Clicked Events
        //*************************************                       
        private void CopyChannelSettingsChannelButton_Click(object sender, EventArgs e)
        {
            // The button's image is its checked state: the check icon means selected and null
            // means not selected.
            if((sender as Button).Image == null)
            {
                (sender as Button).Image = Resources.CheckMedium_icon_v2_48x48;                
            }
            else
            {
                (sender as Button).Image = null;
            }
            // Toggling the same button twice restores the baseline string, so F3 is disabled
            // again.
            AnySettingHasBeenChanged = (SaveConditionWhenStarted != GetCurrentSaveCondition());
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
        }

        private void LoadChannelSettingLoadSettingsButton_Click(object sender, EventArgs e)
        {
            DoCopyChannelSettings();
        }
                
        private void CopyChannelSettingsChannelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored 1-based, the same numbering UpdateContent reads back.
            mEmbeddedFormController.SetLastSelectedChannelNumber(CopyChannelSettingsChannelComboBox.SelectedIndex + 1);
        }

        private string GetCurrentSaveCondition()
        {
            string result = "";
            for(int a=0; a < NumberOfChannels; a++)
            {
                // With three channels and only CH2 checked the result is "False,True,False,".
                result = result + (!(ChannelButtons[a].Image == null)).ToString() + "," ;
            }
            return result;
        }

        //*************************************
        //          designer code
        //*************************************
        private System.ComponentModel.IContainer components = null;
        private Marker marker1;
        private ComboBox CopyChannelSettingsChannelComboBox;
        private Button CopyChannelSettingChannelButton1;
        private Button CopyChannelSettingChannelButton2;
        private Button CopyChannelSettingChannelButton3;
        private Button CopyChannelSettingChannelButton4;
        private Button CopyChannelSettingChannelButton5;
        private Button CopyChannelSettingChannelButton6;
        /// <summary>
        /// Its Value decides whether DoCopyChannelSettings also sends the source channel name.
        /// </summary>
        private SwitchButton CopyChannelSettingsOverwriteNamesSwitchButton;
        private Label CopyChannelSettingsChooseChannelLabel;
        private Label CopyChannelSettingsSelectChannelsLabel;
        private Label CopyChannelSettingsRestoreChannelNamesAlsoLabel;
        private Label CopyChannelSettingsChannelLabel;

        /// <summary>
        /// The channel buttons start hidden and disabled; UpdateContent shows the first
        /// NumberOfChannels of them and enables them for admins.
        /// </summary>
        private void InitializeComponent()
        {
            this.CopyChannelSettingsChannelComboBox = new System.Windows.Forms.ComboBox();
            this.CopyChannelSettingChannelButton1 = new System.Windows.Forms.Button();
            this.CopyChannelSettingChannelButton2 = new System.Windows.Forms.Button();
            this.CopyChannelSettingChannelButton3 = new System.Windows.Forms.Button();
            this.CopyChannelSettingChannelButton4 = new System.Windows.Forms.Button();
            this.CopyChannelSettingChannelButton5 = new System.Windows.Forms.Button();
            this.CopyChannelSettingChannelButton6 = new System.Windows.Forms.Button();
            this.CopyChannelSettingsOverwriteNamesSwitchButton = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.CopyChannelSettingsChooseChannelLabel = new System.Windows.Forms.Label();
            this.CopyChannelSettingsSelectChannelsLabel = new System.Windows.Forms.Label();
            this.CopyChannelSettingsRestoreChannelNamesAlsoLabel = new System.Windows.Forms.Label();
            this.CopyChannelSettingsChannelLabel = new System.Windows.Forms.Label();
            this.marker1 = new QUADELIA.Marker();
            this.SuspendLayout();
            // 
            // CopyChannelSettingsChannelComboBox
            // 
            this.CopyChannelSettingsChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CopyChannelSettingsChannelComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CopyChannelSettingsChannelComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyChannelSettingsChannelComboBox.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.CopyChannelSettingsChannelComboBox.FormattingEnabled = true;
            this.CopyChannelSettingsChannelComboBox.Items.AddRange(new object[] {
            "  2.5 V,    5.0 mV/V",
            "  2.5 V,  10.0 mV/V",
            "  5.0 V,    2.5 mV/V",
            "  5.0 V,    5.0 mV/V",
            "10.0 V,    2.5 mV/V"});
            this.CopyChannelSettingsChannelComboBox.Location = new System.Drawing.Point(194, 130);
            this.CopyChannelSettingsChannelComboBox.MaxDropDownItems = 7;
            this.CopyChannelSettingsChannelComboBox.Name = "CopyChannelSettingsChannelComboBox";
            this.CopyChannelSettingsChannelComboBox.Size = new System.Drawing.Size(468, 41);
            this.CopyChannelSettingsChannelComboBox.TabIndex = 121;
            this.CopyChannelSettingsChannelComboBox.SelectedIndexChanged += new System.EventHandler(this.CopyChannelSettingsChannelComboBox_SelectedIndexChanged);
            this.CopyChannelSettingsChannelComboBox.Enter += new System.EventHandler(this.Control_Enter);
            this.CopyChannelSettingsChannelComboBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // CopyChannelSettingChannelButton1
            // 
            this.CopyChannelSettingChannelButton1.Enabled = false;
            this.CopyChannelSettingChannelButton1.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyChannelSettingChannelButton1.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.CopyChannelSettingChannelButton1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CopyChannelSettingChannelButton1.Location = new System.Drawing.Point(167, 264);
            this.CopyChannelSettingChannelButton1.Name = "CopyChannelSettingChannelButton1";
            this.CopyChannelSettingChannelButton1.Size = new System.Drawing.Size(70, 70);
            this.CopyChannelSettingChannelButton1.TabIndex = 130;
            this.CopyChannelSettingChannelButton1.Text = "CH1";
            this.CopyChannelSettingChannelButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.CopyChannelSettingChannelButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CopyChannelSettingChannelButton1.UseCompatibleTextRendering = true;
            this.CopyChannelSettingChannelButton1.UseVisualStyleBackColor = false;
            this.CopyChannelSettingChannelButton1.Visible = false;
            this.CopyChannelSettingChannelButton1.Click += new System.EventHandler(this.CopyChannelSettingsChannelButton_Click);
            this.CopyChannelSettingChannelButton1.Enter += new System.EventHandler(this.Control_Enter);
            this.CopyChannelSettingChannelButton1.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // CopyChannelSettingChannelButton2
            // 
            this.CopyChannelSettingChannelButton2.Enabled = false;
            this.CopyChannelSettingChannelButton2.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyChannelSettingChannelButton2.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.CopyChannelSettingChannelButton2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CopyChannelSettingChannelButton2.Location = new System.Drawing.Point(252, 264);
            this.CopyChannelSettingChannelButton2.Name = "CopyChannelSettingChannelButton2";
            this.CopyChannelSettingChannelButton2.Size = new System.Drawing.Size(70, 70);
            this.CopyChannelSettingChannelButton2.TabIndex = 131;
            this.CopyChannelSettingChannelButton2.Text = "CH2";
            this.CopyChannelSettingChannelButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.CopyChannelSettingChannelButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CopyChannelSettingChannelButton2.UseCompatibleTextRendering = true;
            this.CopyChannelSettingChannelButton2.UseVisualStyleBackColor = false;
            this.CopyChannelSettingChannelButton2.Visible = false;
            this.CopyChannelSettingChannelButton2.Click += new System.EventHandler(this.CopyChannelSettingsChannelButton_Click);
            this.CopyChannelSettingChannelButton2.Enter += new System.EventHandler(this.Control_Enter);
            this.CopyChannelSettingChannelButton2.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // CopyChannelSettingChannelButton3
            // 
            this.CopyChannelSettingChannelButton3.Enabled = false;
            this.CopyChannelSettingChannelButton3.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyChannelSettingChannelButton3.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.CopyChannelSettingChannelButton3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CopyChannelSettingChannelButton3.Location = new System.Drawing.Point(337, 264);
            this.CopyChannelSettingChannelButton3.Name = "CopyChannelSettingChannelButton3";
            this.CopyChannelSettingChannelButton3.Size = new System.Drawing.Size(70, 70);
            this.CopyChannelSettingChannelButton3.TabIndex = 132;
            this.CopyChannelSettingChannelButton3.Text = "CH3";
            this.CopyChannelSettingChannelButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.CopyChannelSettingChannelButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CopyChannelSettingChannelButton3.UseCompatibleTextRendering = true;
            this.CopyChannelSettingChannelButton3.UseVisualStyleBackColor = false;
            this.CopyChannelSettingChannelButton3.Visible = false;
            this.CopyChannelSettingChannelButton3.Click += new System.EventHandler(this.CopyChannelSettingsChannelButton_Click);
            this.CopyChannelSettingChannelButton3.Enter += new System.EventHandler(this.Control_Enter);
            this.CopyChannelSettingChannelButton3.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // CopyChannelSettingChannelButton4
            // 
            this.CopyChannelSettingChannelButton4.Enabled = false;
            this.CopyChannelSettingChannelButton4.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyChannelSettingChannelButton4.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.CopyChannelSettingChannelButton4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CopyChannelSettingChannelButton4.Location = new System.Drawing.Point(422, 264);
            this.CopyChannelSettingChannelButton4.Name = "CopyChannelSettingChannelButton4";
            this.CopyChannelSettingChannelButton4.Size = new System.Drawing.Size(70, 70);
            this.CopyChannelSettingChannelButton4.TabIndex = 133;
            this.CopyChannelSettingChannelButton4.Text = "CH4";
            this.CopyChannelSettingChannelButton4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.CopyChannelSettingChannelButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CopyChannelSettingChannelButton4.UseCompatibleTextRendering = true;
            this.CopyChannelSettingChannelButton4.UseVisualStyleBackColor = false;
            this.CopyChannelSettingChannelButton4.Visible = false;
            this.CopyChannelSettingChannelButton4.Click += new System.EventHandler(this.CopyChannelSettingsChannelButton_Click);
            this.CopyChannelSettingChannelButton4.Enter += new System.EventHandler(this.Control_Enter);
            this.CopyChannelSettingChannelButton4.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // CopyChannelSettingChannelButton5
            // 
            this.CopyChannelSettingChannelButton5.Enabled = false;
            this.CopyChannelSettingChannelButton5.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyChannelSettingChannelButton5.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.CopyChannelSettingChannelButton5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CopyChannelSettingChannelButton5.Location = new System.Drawing.Point(507, 264);
            this.CopyChannelSettingChannelButton5.Name = "CopyChannelSettingChannelButton5";
            this.CopyChannelSettingChannelButton5.Size = new System.Drawing.Size(70, 70);
            this.CopyChannelSettingChannelButton5.TabIndex = 134;
            this.CopyChannelSettingChannelButton5.Text = "CH5";
            this.CopyChannelSettingChannelButton5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.CopyChannelSettingChannelButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CopyChannelSettingChannelButton5.UseCompatibleTextRendering = true;
            this.CopyChannelSettingChannelButton5.UseVisualStyleBackColor = false;
            this.CopyChannelSettingChannelButton5.Visible = false;
            this.CopyChannelSettingChannelButton5.Click += new System.EventHandler(this.CopyChannelSettingsChannelButton_Click);
            this.CopyChannelSettingChannelButton5.Enter += new System.EventHandler(this.Control_Enter);
            this.CopyChannelSettingChannelButton5.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // CopyChannelSettingChannelButton6
            // 
            this.CopyChannelSettingChannelButton6.Enabled = false;
            this.CopyChannelSettingChannelButton6.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyChannelSettingChannelButton6.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.CopyChannelSettingChannelButton6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CopyChannelSettingChannelButton6.Location = new System.Drawing.Point(592, 264);
            this.CopyChannelSettingChannelButton6.Name = "CopyChannelSettingChannelButton6";
            this.CopyChannelSettingChannelButton6.Size = new System.Drawing.Size(70, 70);
            this.CopyChannelSettingChannelButton6.TabIndex = 135;
            this.CopyChannelSettingChannelButton6.Text = "CH6";
            this.CopyChannelSettingChannelButton6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.CopyChannelSettingChannelButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CopyChannelSettingChannelButton6.UseCompatibleTextRendering = true;
            this.CopyChannelSettingChannelButton6.UseVisualStyleBackColor = false;
            this.CopyChannelSettingChannelButton6.Visible = false;
            this.CopyChannelSettingChannelButton6.Click += new System.EventHandler(this.CopyChannelSettingsChannelButton_Click);
            this.CopyChannelSettingChannelButton6.Enter += new System.EventHandler(this.Control_Enter);
            this.CopyChannelSettingChannelButton6.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // CopyChannelSettingsOverwriteNamesSwitchButton
            // 
            this.CopyChannelSettingsOverwriteNamesSwitchButton.BackgroundStyle.Class = "";
            this.CopyChannelSettingsOverwriteNamesSwitchButton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CopyChannelSettingsOverwriteNamesSwitchButton.BorderColor = System.Drawing.Color.Transparent;
            this.CopyChannelSettingsOverwriteNamesSwitchButton.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyChannelSettingsOverwriteNamesSwitchButton.Location = new System.Drawing.Point(555, 374);
            this.CopyChannelSettingsOverwriteNamesSwitchButton.Name = "CopyChannelSettingsOverwriteNamesSwitchButton";
            this.CopyChannelSettingsOverwriteNamesSwitchButton.OffBackColor = System.Drawing.SystemColors.Control;
            this.CopyChannelSettingsOverwriteNamesSwitchButton.OffText = "No";
            this.CopyChannelSettingsOverwriteNamesSwitchButton.OffTextColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.CopyChannelSettingsOverwriteNamesSwitchButton.OnBackColor = System.Drawing.Color.FromArgb(58, 137, 201);
            this.CopyChannelSettingsOverwriteNamesSwitchButton.OnText = "Yes";
            this.CopyChannelSettingsOverwriteNamesSwitchButton.OnTextColor = System.Drawing.Color.White;
            this.CopyChannelSettingsOverwriteNamesSwitchButton.Size = new System.Drawing.Size(107, 35);
            this.CopyChannelSettingsOverwriteNamesSwitchButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CopyChannelSettingsOverwriteNamesSwitchButton.SwitchWidth = 40;
            this.CopyChannelSettingsOverwriteNamesSwitchButton.TabIndex = 136;
            this.CopyChannelSettingsOverwriteNamesSwitchButton.Enter += new System.EventHandler(this.Control_Enter);
            this.CopyChannelSettingsOverwriteNamesSwitchButton.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // CopyChannelSettingsChooseChannelLabel
            // 
            this.CopyChannelSettingsChooseChannelLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.CopyChannelSettingsChooseChannelLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyChannelSettingsChooseChannelLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.CopyChannelSettingsChooseChannelLabel.Location = new System.Drawing.Point(18, 82);
            this.CopyChannelSettingsChooseChannelLabel.Name = "CopyChannelSettingsChooseChannelLabel";
            this.CopyChannelSettingsChooseChannelLabel.Size = new System.Drawing.Size(644, 33);
            this.CopyChannelSettingsChooseChannelLabel.TabIndex = 128;
            this.CopyChannelSettingsChooseChannelLabel.Text = "Choose source channel.";
            // 
            // CopyChannelSettingsSelectChannelsLabel
            // 
            this.CopyChannelSettingsSelectChannelsLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.CopyChannelSettingsSelectChannelsLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyChannelSettingsSelectChannelsLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.CopyChannelSettingsSelectChannelsLabel.Location = new System.Drawing.Point(18, 213);
            this.CopyChannelSettingsSelectChannelsLabel.Name = "CopyChannelSettingsSelectChannelsLabel";
            this.CopyChannelSettingsSelectChannelsLabel.Size = new System.Drawing.Size(650, 35);
            this.CopyChannelSettingsSelectChannelsLabel.TabIndex = 129;
            this.CopyChannelSettingsSelectChannelsLabel.Text = "Select destination channels.";
            // 
            // CopyChannelSettingsRestoreChannelNamesAlsoLabel
            // 
            this.CopyChannelSettingsRestoreChannelNamesAlsoLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.CopyChannelSettingsRestoreChannelNamesAlsoLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyChannelSettingsRestoreChannelNamesAlsoLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.CopyChannelSettingsRestoreChannelNamesAlsoLabel.Location = new System.Drawing.Point(18, 374);
            this.CopyChannelSettingsRestoreChannelNamesAlsoLabel.Name = "CopyChannelSettingsRestoreChannelNamesAlsoLabel";
            this.CopyChannelSettingsRestoreChannelNamesAlsoLabel.Size = new System.Drawing.Size(519, 35);
            this.CopyChannelSettingsRestoreChannelNamesAlsoLabel.TabIndex = 139;
            this.CopyChannelSettingsRestoreChannelNamesAlsoLabel.Text = "Overwrite destination channel names:";
            this.CopyChannelSettingsRestoreChannelNamesAlsoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CopyChannelSettingsChannelLabel
            // 
            this.CopyChannelSettingsChannelLabel.BackColor = System.Drawing.Color.FromArgb(233, 242, 249);
            this.CopyChannelSettingsChannelLabel.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyChannelSettingsChannelLabel.ForeColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.CopyChannelSettingsChannelLabel.Location = new System.Drawing.Point(18, 130);
            this.CopyChannelSettingsChannelLabel.Name = "CopyChannelSettingsChannelLabel";
            this.CopyChannelSettingsChannelLabel.Size = new System.Drawing.Size(166, 41);
            this.CopyChannelSettingsChannelLabel.TabIndex = 140;
            this.CopyChannelSettingsChannelLabel.Text = "Channel:";
            this.CopyChannelSettingsChannelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(27, 50, 95);
            this.marker1.Location = new System.Drawing.Point(591, 444);
            this.marker1.MarkerSize = 1;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(68, 69);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 0;
            // 
            // CopyChannelSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.CopyChannelSettingsChannelLabel);
            this.Controls.Add(this.CopyChannelSettingsRestoreChannelNamesAlsoLabel);
            this.Controls.Add(this.CopyChannelSettingsOverwriteNamesSwitchButton);
            this.Controls.Add(this.CopyChannelSettingChannelButton6);
            this.Controls.Add(this.CopyChannelSettingChannelButton5);
            this.Controls.Add(this.CopyChannelSettingChannelButton4);
            this.Controls.Add(this.CopyChannelSettingChannelButton3);
            this.Controls.Add(this.CopyChannelSettingChannelButton2);
            this.Controls.Add(this.CopyChannelSettingChannelButton1);
            this.Controls.Add(this.CopyChannelSettingsSelectChannelsLabel);
            this.Controls.Add(this.CopyChannelSettingsChooseChannelLabel);
            this.Controls.Add(this.CopyChannelSettingsChannelComboBox);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CopyChannelSettings";
            this.Text = "Precision";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);
        }
    }
}
