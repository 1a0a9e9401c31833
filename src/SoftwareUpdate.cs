/*
 * Embeds a firmware and FPGA update screen into a host controller. On first display it lists the
 * update packages that CommunicationManager finds and shows the device's current versions. It then
 * either waits for the user or, when exactly one package exists, starts the update itself after
 * one timer tick. The soft keys F1–F4 are driven through the controller, and F3 calls
 * UpdateFirmware after admin and confirmation checks. UpdateFirmware parses an Intel HEX file into
 * bit-reversed 32-bit words at word addresses, streams them over the controller's TCP client as
 * UPD commands, closes each contiguous run with a sum and finishes with RES. The background is
 * drawn once into a buffer in the constructor and only copied out in OnPaint.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace QUADELIA
{
    /// <summary>
    /// Form hosted as a non-top-level child; it implements IEmbeddedForm so the controller can
    /// drive its soft keys, refresh it and get its focus marker.
    /// </summary>
    public class SoftwareUpdate : Form, IEmbeddedForm
    {
        /// <summary>
        /// Order matters here. The controller must be stored before UpdateContent runs at the end,
        /// because that call reaches the TCP client and the buttons through it. InitializeComponent
        /// must run before the client area is used to size the back buffer.
        /// </summary>
        public SoftwareUpdate(IEmbeddedFormController formController)
        {
            mEmbeddedFormController = formController; //wichtig für die gemeinsame Nutzung des Interface Speichers!
            InitializeComponent();
            NumberOfChannels = CommunicationManager.GetChannelCount();
            _formTitle = Translator.GetTranslation("SoftwareUpdateTitle", "Software Update");

            // Cleared so the form can be placed inside another control instead of being its own
            // window.
            TopLevel = false;
            _backSurfaceContext = System.Drawing.BufferedGraphicsManager.Current;
            // The buffer matches the 680×440 client area set by InitializeComponent; it is drawn
            // into once below and from then on only copied out in OnPaint.
            _backSurface = _backSurfaceContext.Allocate(CreateGraphics(), ClientRectangle);
            // Opaque stops the base class from erasing the background first, since OnPaint covers
            // the client area from the buffer anyway.
            SetStyle(ControlStyles.Opaque, true);
            DrawBackground(_backSurface.Graphics);
            Translator.TranslateControl(this);
            ((IEmbeddedForm)this).UpdateContent();
        }

        #region "Interface Methoden"

        /// <summary>
        /// F1 leaves for the measurement screen. With admin rights it first warns that nothing has
        /// been updated; the answer is read with GetLastDialogResult right after the warning form
        /// is shown, and only Yes moves on. Without rights it moves on at once.
        /// </summary>
        void IEmbeddedForm.F1()
        {
            if (CommunicationManager.HasAdminRights())
            {
                mEmbeddedFormController.ShowEmbeddedForm(
                    new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Warning,
                        Properties.Resources.load_48px, _formTitle, Translator.GetTranslation("SoftwareUpdateExitWithoutUpdate", "Firware has not been updated! Do you really want to exit this dialog without updating your DMP?"),
                                         false, true, true, false));
                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                }
            }
            else
            {
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
            }

        }

        /// <summary>
        /// F2 is blanked and disabled by UpdateContent, so it has nothing to do.
        /// </summary>
        void IEmbeddedForm.F2()
        {
            //no action
        }

        /// <summary>
        /// Starts a manual update. Without admin rights the user is offered to regain them: Yes
        /// opens the password form, No hides this form, and any other answer leaves the screen as
        /// it is. With rights a confirmation is shown, and only Yes starts the update.
        /// </summary>
        void IEmbeddedForm.F3()
        {
            bool adminRightsOk = CommunicationManager.HasAdminRights();

            if (!adminRightsOk)
            {
                mEmbeddedFormController.ShowGetBackAdminRightsDialog(Properties.Resources.load_48px, _formTitle);
                DialogResult dialogResult = mEmbeddedFormController.GetLastDialogResult();
                if (dialogResult == DialogResult.Yes)
                {
                    mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
                }
                else if (dialogResult == DialogResult.No)
                {
                    mEmbeddedFormController.HideEmbeddedForm();
                }


            }
            else
            {
                mEmbeddedFormController.ShowEmbeddedForm(
                    new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Warning,
                        Properties.Resources.load_48px, _formTitle, Translator.GetTranslation("SoftwareUpdateAreYouSureYouWantToUpdate", "Do you really want to update the DMP with the selected package?"), false, true, true,
                                         true));

                if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                {
                    // F1, F3, F4 and the package list are disabled before the blocking
                    // UpdateFirmware call, which pumps messages with DoEvents, so these controls
                    // cannot be used while it runs; F2 is already disabled by UpdateContent.
                    mEmbeddedFormController.GetButtonF3().Enabled = false;
                    mEmbeddedFormController.GetButtonF1().Enabled = false;
                    mEmbeddedFormController.GetButtonF4().Enabled = false;
                    SoftwareUpdateChooseBundleComboBox.Enabled = false;

                    // Entry 0 was cut to its bare file name in UpdateContent, so its full path is
                    // rebuilt from the program folder; any other entry still holds the string the
                    // scan returned.
                    if (SoftwareUpdateChooseBundleComboBox.SelectedIndex == 0)
                        // Path.Combine: a "\\" joined name is no path on Linux
                        UpdateFirmware(Path.Combine(Application.StartupPath, SoftwareUpdateChooseBundleComboBox.Items[0].ToString()));
                    else
                        UpdateFirmware(SoftwareUpdateChooseBundleComboBox.Items[SoftwareUpdateChooseBundleComboBox.SelectedIndex].ToString());
                }

            }
        }

        /// <summary>
        /// Back key. With admin rights it asks the same exit-without-update question as F1 and
        /// hides this form only on Yes; without rights it hides at once.
        /// </summary>
        void IEmbeddedForm.F4()
        {
            bool adminRightsOk = CommunicationManager.HasAdminRights();

            if (adminRightsOk)
            {
                if (CommunicationManager.HasAdminRights())
                {
                    mEmbeddedFormController.ShowEmbeddedForm(
                        new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Warning,
                            Properties.Resources.load_48px, _formTitle,
                                             Translator.GetTranslation("SoftwareUpdateExitWithoutUpdate", "Firware has not been updated! Do you really want to exit this dialog without updating your DMP?"), false, true, true,
                                             false));
                    if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
                    {
                        mEmbeddedFormController.HideEmbeddedForm();
                    }
                }
            }
            else
            {
                mEmbeddedFormController.HideEmbeddedForm();
            }
        }

        /// <summary>
        /// Called at the end of the constructor and through IEmbeddedForm. Every call reassigns the
        /// four soft keys. The package scan, the version read and a possible unattended update run
        /// only on the first call.
        /// </summary>
        void IEmbeddedForm.UpdateContent()
        {
            // Only a reply of exactly "1" to RAR? counts as having rights. This cached value only
            // decides whether F3 is enabled below; the key handlers ask
            // CommunicationManager.HasAdminRights again.
            HasAdminRights = mEmbeddedFormController.GetTCPClient().WriteLine("RAR?") == "1";

            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("SoftwareUpdateF1", "Measure");
            mEmbeddedFormController.GetButtonF1().Image = Properties.Resources.measure;
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            mEmbeddedFormController.GetButtonF2().Text = "";
            mEmbeddedFormController.GetButtonF2().Image = null;
            mEmbeddedFormController.GetButtonF2().Enabled = false;

            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("SoftwareUpdatesF3", "Update");
            mEmbeddedFormController.GetButtonF3().Image = Properties.Resources.load;
            // Later calls reset F3 to this field's value; only the first call's block below can
            // enable it, when a package is listed and HasAdminRights is true.
            mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;

            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("SoftwareUpdateF4", "Back");
            mEmbeddedFormController.GetButtonF4().Image = Properties.Resources.back;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            if (!contentHasAlreadyBeenUpdated)
            {
                //Packete einlesen und prüfen
                List<string> listPackages = CommunicationManager.ScanForUpdatePackages();

                //Liste aller gefundenen Packete anzeigen
                SoftwareUpdateChooseBundleComboBox.Items.Clear();
                // Replaces the designer's placeholder entries with the scanned package strings.
                SoftwareUpdateChooseBundleComboBox.Items.AddRange(listPackages.ToArray());

                // With no packages, SelectedIndex stays -1 after the Clear, so F3 keeps the state
                // set above and the name-trimming step below is skipped.
                if (SoftwareUpdateChooseBundleComboBox.Items.Count > 0)
                {
                    SoftwareUpdateChooseBundleComboBox.SelectedIndex = 0;
                    if (HasAdminRights)
                        mEmbeddedFormController.GetButtonF3().Enabled = true;

                }
                if (SoftwareUpdateChooseBundleComboBox.SelectedIndex == 0)    // Fall: Datei im Programmverzeichnis
                {
                    // Only entry 0 is shortened, to its file name with extension, for display; F3
                    // later joins that name back onto Application.StartupPath.
                    FileInfo Fi = new FileInfo(SoftwareUpdateChooseBundleComboBox.Items[0].ToString());
                    SoftwareUpdateChooseBundleComboBox.Items[0] = Fi.Name;
                }

                //aktuelle Firmware anzeigen
                string[] CurrentVersion = CommunicationManager.ReadCurrentVersionInfo();
                // ReadCurrentVersionInfo must return at least four entries: index 2 is shown as
                // the FPGA version and index 3 as the firmware version, and a shorter array throws
                // here.
                SoftwareUpdateFPGAVersionLabel.Text = CurrentVersion[2];
                SoftwareUpdateFirmwareVersionLabel.Text = CurrentVersion[3];

                // With exactly one package the screen switches to unattended mode. All four keys
                // are blanked and disabled, the list is locked, and the update is handed to the
                // timer, whose 1000 ms interval lets this call and the constructor return before
                // UpdateFirmware starts.
                if (listPackages.Count == 1)   //auto-update, wenn in der Software ein paket vorliegt!
                {
                    mEmbeddedFormController.GetButtonF1().Text = "";
                    mEmbeddedFormController.GetButtonF1().Image = null;
                    mEmbeddedFormController.GetButtonF1().Enabled = false;

                    mEmbeddedFormController.GetButtonF2().Text = "";
                    mEmbeddedFormController.GetButtonF2().Image = null;
                    mEmbeddedFormController.GetButtonF2().Enabled = false;

                    mEmbeddedFormController.GetButtonF3().Text = "";
                    mEmbeddedFormController.GetButtonF3().Image = null;
                    mEmbeddedFormController.GetButtonF3().Enabled = false;

                    mEmbeddedFormController.GetButtonF4().Text = "";
                    mEmbeddedFormController.GetButtonF4().Image = null;
                    mEmbeddedFormController.GetButtonF4().Enabled = false;

                    SoftwareUpdateChooseBundleLabel.Text = Translator.GetTranslation("SoftwareUpdateAutomaticUpdatePleaseWait", "Please wait until update process has finished...");
                    SoftwareUpdateChooseBundleComboBox.Enabled = false;
                    SoftwareUpdateChooseBundleLabel2.Visible = true;
                    // Pumps pending messages so the new label text and the blank keys are
                    // repainted before this call returns.
                    Application.DoEvents();
                    // Takes the string from the scan list rather than the combo entry, so the
                    // untrimmed value is passed to UpdateFirmware.
                    FirmwareUpdateFileForAutomaticUpdateProcess = listPackages[0];
                    StartFirmwareupdateTimer.Enabled = true;

                }
                // Set even when no package was found, so later calls never scan again.
                contentHasAlreadyBeenUpdated = true;
            }
        }

        /// <summary>
        /// Gives the controller the focus-marker control that Control_Enter and the Shown handler
        /// move between controls.
        /// </summary>
        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        #endregion
        #region fields
        /// <summary>
        /// Host controller used for navigation, soft keys, dialog results and the TCP client; set
        /// once in the constructor.
        /// </summary>
        private IEmbeddedFormController mEmbeddedFormController;
        /// <summary>
        /// False until the first UpdateContent has scanned for packages; after that, UpdateContent
        /// only refreshes the keys.
        /// </summary>
        bool contentHasAlreadyBeenUpdated;
        int NumberOfChannels;
        Button[] ChannelButtons;
        private string SaveConditionWhenStarted = "";
        /// <summary>
        /// Package string handed from UpdateContent to the timer tick for the unattended update.
        /// </summary>
        private string FirmwareUpdateFileForAutomaticUpdateProcess = "";
        private bool AnySettingHasBeenChanged;
        /// <summary>
        /// Result of the RAR? query made by the most recent UpdateContent call.
        /// </summary>
        private bool HasAdminRights;
        private BufferedGraphicsContext _backSurfaceContext;
        /// <summary>
        /// Off-screen copy of the background, drawn once in the constructor, copied out by OnPaint
        /// and released by Dispose.
        /// </summary>
        private BufferedGraphics _backSurface;
        private string _formTitle;

        private System.ComponentModel.IContainer components;
        private Marker marker1;
        private ComboBox SoftwareUpdateChooseBundleComboBox;
        private Label SoftwareUpdateHintLabel;
        private Label SoftwareUpdateChooseBundleLabel;
        private DevComponents.DotNetBar.Controls.CircularProgress SoftwareUpdateCircularProgress;
        private Label SoftwareUpdateFirmwareVersionLabel;
        private Label SoftwareUpdateFirmwareLabel;
        private Label SoftwareUpdateFPGAVersionLabel;
        private Label SoftwareUpdateFPGALabel;
        private DevComponents.DotNetBar.Controls.ProgressBarX SoftwareUpdateProgressBarX;
        private Timer StartFirmwareupdateTimer;
        private Label SoftwareUpdateChooseBundleLabel2;

        #endregion

        /// <summary>
        /// Copies the pre-drawn background to the screen; the child controls paint themselves over
        /// it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            _backSurface.Render(e.Graphics);
        }

        /// <summary>
        /// Designer components are disposed only on explicit disposal, but the back buffer is
        /// released on every call before the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            _backSurface.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shared handler for the package list's Enter and MouseEnter events; it moves the marker
        /// to whichever control raised the event, and the sender must be a Control or the cast
        /// throws.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            marker1.MarkControl((Control)sender);
        }

        /// <summary>
        /// When the form is first shown, both the marker and the keyboard focus start on the
        /// package list.
        /// </summary>
        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            marker1.MarkControl(SoftwareUpdateChooseBundleComboBox);
            SoftwareUpdateChooseBundleComboBox.Focus();
        }

        /// <summary>
        /// Paints, in this order, the wallpaper stretched over the client area, the 48 px icon at
        /// (6,10) and the white title at (55,10), so each later item lies on top of the earlier
        /// ones.
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            g.DrawImage(Properties.Resources.QUADELIA_FollowUpPage_wp, ClientRectangle, 0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);
            g.DrawImage(Properties.Resources.load_48px, 6, 10);
            g.DrawString(_formTitle, new Font(Properties.Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
        }

        /// <summary>
        /// Runs the whole update synchronously on the UI thread in two passes. First the entire
        /// file is parsed and checked into parallel lists of word addresses and data words, so
        /// nothing is sent unless every record up to end-of-file is valid. Then the words are
        /// streamed to the device, with DoEvents keeping labels and bars repainted. Every outcome
        /// shows a message and returns to Measvals if it is on the stack; any exception, such as
        /// from a too short line, ends in the catch block.
        /// </summary>
        private void UpdateFirmware(string FileName)
        {

            try
            {

                // Running sum of the words sent since the last packet end. Each packet is closed
                // by sending this sum plus one, and the sum then restarts at 0.
                int PPPcrc = 0;
                // Used below as a threshold on word addresses: words at an address below 16384 are
                // not sent.
                const int MAX_DATA_SIZE_PER_PACKET_IN_BYTE = 16 * 1024; //MUSS 16kB sein!
                // Index of the first list entry at or above that threshold; it is the base of the
                // percentage calculation.
                int NumberOfHexFileEntryBeforeFirstAddressOfNeededMemoryArea = 0;
                int NewPercent = 0;
                // Starts at -1 so the first computed percentage, even 0, updates the bars.
                int ActualPercent = -1;
                // HighNibble holds the upper 16 address bits from the last type-4 record and
                // starts at 0.
                int ByteCount, RecordType, Offset16Bit, HighNibble = 0, Data, EndOfFileRecord = 0, Checksum, SumOfBytes;
                ArrayList DataAddrList = new ArrayList();
                ArrayList DataList = new ArrayList();
                string SendString = "";
                SoftwareUpdateProgressBarX.Visible = true;

                SoftwareUpdateHintLabel.Text = Translator.GetTranslation("SoftwareUpdateReadFile", "Reading and checking update file...");
                Application.DoEvents();
                //Datei einlesen
                string FC = File.ReadAllText(FileName);
                // Records are split on CRLF only. A trailing CRLF leaves an empty last element,
                // which the loop never reaches because it stops at the end-of-file record.
                FC = FC.Replace("\r\n", ";");
                string[] FileContent = FC.Split(';');
                #region "HEX-Datei interpretieren"
                for (int i = 0; i < FileContent.Length; i++)
                {
                    // Fixed Intel HEX layout after the leading colon: characters 1–2 are the byte
                    // count, 3–6 the address offset, 7–8 the record type, then the data, and the
                    // last two characters the checksum.
                    ByteCount = Int32.Parse(FileContent[i].Substring(1, 2), NumberStyles.HexNumber);
                    Offset16Bit = Int32.Parse(FileContent[i].Substring(3, 4), NumberStyles.HexNumber);
                    RecordType = Int32.Parse(FileContent[i].Substring(7, 2), NumberStyles.HexNumber);
                    Checksum = Int32.Parse(FileContent[i].Substring(FileContent[i].Length - 2, 2), NumberStyles.HexNumber);
                    //Checksumme berechnen
                    SumOfBytes = 0;
                    // Adds every byte pair after the colon, including the checksum itself; a valid
                    // record sums to 0 modulo 256. For example, :00000001FF gives
                    // 0x00+0x00+0x00+0x01+0xFF = 0x100, whose low byte is 0.
                    for (int j = 1; j < FileContent[i].Length; j = j + 2)
                    {
                        SumOfBytes = SumOfBytes +
                                     (Int32.Parse(FileContent[i].Substring(j, 2), NumberStyles.HexNumber));
                    }
                    if (((SumOfBytes) & 0xFF) != 0)
                    {
                        mEmbeddedFormController.ShowEmbeddedForm(
                            new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Warning,
                                Properties.Resources.load_48px, _formTitle, Translator.GetTranslation("SoftwareUpdateWrongChecksum", "Wrong checksum! Update is not valid. DMP has not been updated!"), true, false,false,false));
                        mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                        return;
                    }

                    if (RecordType == 0) // Data
                    {
                        Data = 0;
                        #region "Write flash"
                        // Only whole 4-byte groups are taken: a 16-byte record yields j = 0..3,
                        // and a remainder of 1 to 3 bytes adds no word.
                        for (int j = 0; (j + 1) * 4 <= ByteCount; j++)
                        {
                            // Eight hex digits parse into one Int32; a value with the top bit set,
                            // such as FFFFFFFF, becomes negative and is later sent as a negative
                            // decimal.
                            Data = Int32.Parse(FileContent[i].Substring(9 + j * 8, 8), NumberStyles.HexNumber);
                            int Shifter = 0;
                            // Data bit-reversed, jeweils 4 Byte
                            for (int k = 0; k < 4; k++)
                            {
                                // Mirrors the bit order inside each of the four bytes while
                                // keeping the bytes in place: bit l of byte k moves to bit 7-l of
                                // the same byte, so 0x01000080 becomes 0x80000001.
                                for (int l = 0; l < 8; l++)
                                {
                                    if ((Data & (1 << ((8 * k) + l))) != 0)
                                    {
                                        Shifter = Shifter | (1 << ((8 * k) + (7 - l)));
                                    }
                                }
                            }
                            // Byte address = upper half from the last type-4 record + record
                            // offset + 4 per word, divided by 4 to give a word address. For
                            // example, upper 0x0001, offset 0x0010 and j = 1 give 0x10014 >> 2 =
                            // 0x4005.
                            DataAddrList.Add(((HighNibble << 16) + Offset16Bit + (j << 2)) >> 2);
                            DataList.Add(Shifter);
                        }
                        #endregion //write to flash
                    }
                    else if (ByteCount == 2 && Offset16Bit == 0 && RecordType == 4) //Extended linear address - obere 16 BIT berechnen.
                    {
                        // Accepted only in this exact shape, 2 data bytes at offset 0; its four
                        // hex digits become the upper address half for all following data records.
                        HighNibble = Int32.Parse(FileContent[i].Substring(9, 4), NumberStyles.HexNumber);
                    }
                    else if (ByteCount == 0 && Offset16Bit == 0 && RecordType == 1) //end of file
                    {
                        // End-of-file must have 0 bytes at offset 0; any other record type or
                        // shape falls into the error branch below.
                        EndOfFileRecord = 1;
                    }
                    else
                    {
                        mEmbeddedFormController.ShowEmbeddedForm(
                            new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Warning,
                                Properties.Resources.load_48px, _formTitle, Translator.GetTranslation("SoftwareUpdateUnknownType","Unknown file type! Error occurred during FPGA/Firmware update. DMP has not been updated!"), true, false,false,false));
                        mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                        return;
                    }
                    // Stops at the end-of-file record, so any text after it is ignored.
                    if (EndOfFileRecord == 1)
                        break;
                }
                #endregion //FW-Datei interpretieren

                // A file that runs out without that record is rejected before anything is sent.
                if (EndOfFileRecord == 0)
                {
                    mEmbeddedFormController.ShowEmbeddedForm(
                       new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Warning,
                           Properties.Resources.load_48px, _formTitle, Translator.GetTranslation("SoftwareUpdateNoEndOfFileRecord", "No end of file record found! Error occurred during FPGA/Firmware update. DMP has not been updated!"), true, false, false, false));
                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                    return;
                }

                #region "Datenübertragung"
                SoftwareUpdateHintLabel.Text = Translator.GetTranslation("SoftwareUpdateDownloading", "Downloading update file to DMP...");
                // A bare UPD is sent before the first data word; its reply is not checked.
                mEmbeddedFormController.GetTCPClient().WriteLine("UPD");
                for (int i = 0; i < DataAddrList.Count; i++) //Ziel-Adresse 
                {
                    // Entries below the threshold are skipped entirely and are neither sent nor
                    // added to the sum.
                    if ((int)DataAddrList[i] >= (MAX_DATA_SIZE_PER_PACKET_IN_BYTE)) // jetzt geht's richtig los:))
                    {
                        // Records the index of the first entry that is sent; if that index is 0
                        // the value stays 0 anyway, so the result is the same.
                        if (NumberOfHexFileEntryBeforeFirstAddressOfNeededMemoryArea == 0)
                            NumberOfHexFileEntryBeforeFirstAddressOfNeededMemoryArea = i;
                        // A new packet begins when this word does not directly follow the previous
                        // list entry, unless it sits at exactly 16384. The sum so far is then sent
                        // as UPD<sum+1>, so words 5 and 7 give UPD13, and the sum is reset.
                        if (i > 0)
                            if ((((int)DataAddrList[i] != MAX_DATA_SIZE_PER_PACKET_IN_BYTE) && ((((int)DataAddrList[i]) != (int)DataAddrList[i - 1] + 1))))   //neues Paket beginnen
                            {
                                //vorher noch entstandenes ans Gerät abschicken
                                SoftwareUpdateHintLabel.Text = Translator.GetTranslation("SoftwareUpdateFlashNow", "Flashing...");
                                mEmbeddedFormController.GetTCPClient().WriteLine("UPD" + (PPPcrc + 1));
                                PPPcrc = 0;
                                SoftwareUpdateHintLabel.Text = Translator.GetTranslation("SoftwareUpdateDownloading", "Downloading update file to DMP...");
                            }
                        // A block is only tried while an entry at i+16 exists, so words near the
                        // end of the list go out singly.
                        if ((DataAddrList.Count - 1 - i) >= 16) // Anzahl der Datenwörter...?!
                        {
                            // Compares the first address with the one 16 entries later. If it is
                            // exactly 16 higher, entries i..i+15 go out as one command
                            // UPD<addr>,v0,...,v15, and all 16 values join the running sum.
                            if (((int)DataAddrList[i] + 16) == (int)DataAddrList[i + 16]) //es müssen 16 Werte hintereinander liegen
                            {//jeweils 16 Wörter in einem Befehl verschicken!
                                SendString = "UPD" + (DataAddrList[i]);
                                #region "Schleife 0..15: 16 Werte zusammenpacken" 
                                for (int j = 0; j < 16; j++)
                                {
                                    SendString = (SendString + "," + DataList[(i + j)]);
                                    PPPcrc = PPPcrc + (int)DataList[(i + j)];
                                }
                                // Together with the loop's own increment, this moves i to the
                                // first word after the block.
                                i = i + 15;
                                // Any block reply other than "0" aborts the update; a following
                                // RAR? reply of "0" selects the lost-admin-rights message, and any
                                // other reply the general one.
                                if (mEmbeddedFormController.GetTCPClient().WriteLine(SendString) != "0")
                                {
                                   if(mEmbeddedFormController.GetTCPClient().WriteLine("RAR?")=="0")
                                    {
                                          mEmbeddedFormController.ShowEmbeddedForm(
                                        new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error,
                                            Properties.Resources.load_48px, _formTitle, Translator.GetTranslation("SoftwareUpdateNotUpdatedDueToLostAdminRights", "DMP has NOT been updated because another user required admin rights. Please restart your DMP and assert that no other user requires admin rights during update process! "), true, false, false, false));
                                    }
                                   else
                                  {
                                    mEmbeddedFormController.ShowEmbeddedForm(
                                        new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error,
                                            Properties.Resources.load_48px, _formTitle, Translator.GetTranslation("SoftwareUpdateNotUpdated", "An error occurred during update process. Please restart your DMP to repeat the update process!"), true, false, false, false));
                                   }
                                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                                    return;
                                }
                                #endregion
                            }
                            else
                            {
                                // Single-word commands UPD<addr>,<value> are sent without checking
                                // the reply.
                                mEmbeddedFormController.GetTCPClient().WriteLine("UPD" + DataAddrList[i] + "," + DataList[i]);
                                PPPcrc = PPPcrc + (int)DataList[i];
                            }
                        }
                        else
                        {
                            mEmbeddedFormController.GetTCPClient().WriteLine("UPD" + DataAddrList[i] + "," + DataList[i]);
                            PPPcrc = PPPcrc + (int)DataList[i];
                        }
                        // Percentage of entries sent, counted from the first one above the
                        // threshold. For example, 1000 entries with the first at 200 give 100/800
                        // = 0.125 per entry, so at i = 599 the bars show 50. After a block, i
                        // already points at its last word.
                        NewPercent = (int)(100 / (double)(DataAddrList.Count - NumberOfHexFileEntryBeforeFirstAddressOfNeededMemoryArea) * (((i - NumberOfHexFileEntryBeforeFirstAddressOfNeededMemoryArea)) + 1));
                        // The bars are updated and messages pumped only when the whole-number
                        // percentage changes, which limits the DoEvents calls.
                        if (ActualPercent != NewPercent)
                        {
                            ActualPercent = NewPercent;
                            SoftwareUpdateCircularProgress.Value = NewPercent;
                            SoftwareUpdateProgressBarX.Value = NewPercent;
                            Application.DoEvents();

                        }
                    }
                }
                #endregion //übertragen

                SoftwareUpdateHintLabel.Text = Translator.GetTranslation("SoftwareUpdateFlashNow", "Flashing...");
                Application.DoEvents();
                // Closes the last packet with its sum plus one; the reply to this command decides
                // success or failure below.
                string Returnvalue = (mEmbeddedFormController.GetTCPClient().WriteLine("UPD" + (PPPcrc + 1)));

                // Sent before the reply is evaluated, so the reset is issued on both outcomes.
                mEmbeddedFormController.GetTCPClient().WriteLine("RES");  //RESET muss gemacht werden, sonst funktioniert die Verbindung nicht mehr!
                // Only a reply of "?" counts as failure; any other reply is reported as success.
                if (Returnvalue == "?")
                {
                    mEmbeddedFormController.ShowEmbeddedForm(
                        new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error,
                            Properties.Resources.load_48px, _formTitle, Translator.GetTranslation("SoftwareUpdateNotUpdated", "An error occurred during update process. DMP has NOT been updated!"),true,false,false,false));
                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                }
                else
                {
                     mEmbeddedFormController.ShowEmbeddedForm(
                        new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Information,
                            Properties.Resources.load_48px, _formTitle, Translator.GetTranslation("SoftwareUpdateUpdated", "DMP has been updated successfully!"), true, false, false, false));
                    mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
                }
            }
            catch (Exception)
            {
                // Reached by any exception from reading, parsing or sending, at either stage.
                mEmbeddedFormController.ShowEmbeddedForm(
                        new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Error,
                            Properties.Resources.load_48px, _formTitle, Translator.GetTranslation("SoftwareUpdateUnexpectedError","An unexpected error occurred during update process. DMP has NOT been updated!"), true, false, false, false));
                mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
            }
        }

        /// <summary>
        /// Disabled first so the timer fires only once; UpdateFirmware pumps messages while it
        /// runs, and a timer still enabled could tick and start it a second time.
        /// </summary>
        private void StartFirmwareupdateTimer_Tick(object sender, EventArgs e)
        {
            StartFirmwareupdateTimer.Enabled = false;
            UpdateFirmware(FirmwareUpdateFileForAutomaticUpdateProcess);
        }

        /// <summary>
        /// Designer layout for a 680×440 client area. The five placeholder entries in the package
        /// list are cleared by the first UpdateContent. The progress controls and the second label
        /// start hidden, and the timer's 1000 ms interval sets the delay before the unattended
        /// update.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SoftwareUpdateChooseBundleComboBox = new System.Windows.Forms.ComboBox();
            this.SoftwareUpdateHintLabel = new System.Windows.Forms.Label();
            this.marker1 = new Marker();
            this.SoftwareUpdateChooseBundleLabel = new System.Windows.Forms.Label();
            this.SoftwareUpdateCircularProgress = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.SoftwareUpdateFirmwareVersionLabel = new System.Windows.Forms.Label();
            this.SoftwareUpdateFirmwareLabel = new System.Windows.Forms.Label();
            this.SoftwareUpdateFPGAVersionLabel = new System.Windows.Forms.Label();
            this.SoftwareUpdateFPGALabel = new System.Windows.Forms.Label();
            this.SoftwareUpdateProgressBarX = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.StartFirmwareupdateTimer = new System.Windows.Forms.Timer(this.components);
            this.SoftwareUpdateChooseBundleLabel2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // SoftwareUpdateChooseBundleComboBox
            // 
            this.SoftwareUpdateChooseBundleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SoftwareUpdateChooseBundleComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SoftwareUpdateChooseBundleComboBox.Font = new System.Drawing.Font("Roboto", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SoftwareUpdateChooseBundleComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SoftwareUpdateChooseBundleComboBox.FormattingEnabled = true;
            this.SoftwareUpdateChooseBundleComboBox.Items.AddRange(new object[] {
            "  2.5 V,    5.0 mV/V",
            "  2.5 V,  10.0 mV/V",
            "  5.0 V,    2.5 mV/V",
            "  5.0 V,    5.0 mV/V",
            "10.0 V,    2.5 mV/V"});
            this.SoftwareUpdateChooseBundleComboBox.Location = new System.Drawing.Point(23, 178);
            this.SoftwareUpdateChooseBundleComboBox.MaxDropDownItems = 7;
            this.SoftwareUpdateChooseBundleComboBox.Name = "SoftwareUpdateChooseBundleComboBox";
            this.SoftwareUpdateChooseBundleComboBox.Size = new System.Drawing.Size(644, 41);
            this.SoftwareUpdateChooseBundleComboBox.TabIndex = 121;
            this.SoftwareUpdateChooseBundleComboBox.Enter += new System.EventHandler(this.Control_Enter);
            this.SoftwareUpdateChooseBundleComboBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // SoftwareUpdateHintLabel
            // 
            this.SoftwareUpdateHintLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SoftwareUpdateHintLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SoftwareUpdateHintLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SoftwareUpdateHintLabel.Location = new System.Drawing.Point(18, 359);
            this.SoftwareUpdateHintLabel.Name = "SoftwareUpdateHintLabel";
            this.SoftwareUpdateHintLabel.Size = new System.Drawing.Size(648, 45);
            this.SoftwareUpdateHintLabel.TabIndex = 128;
            this.SoftwareUpdateHintLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.marker1.Location = new System.Drawing.Point(591, 444);
            this.marker1.MarkerSize = 1;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(68, 69);
            this.marker1.Steps = 15;
            this.marker1.TabIndex = 0;
            // 
            // SoftwareUpdateChooseBundleLabel
            // 
            this.SoftwareUpdateChooseBundleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SoftwareUpdateChooseBundleLabel.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SoftwareUpdateChooseBundleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SoftwareUpdateChooseBundleLabel.Location = new System.Drawing.Point(18, 75);
            this.SoftwareUpdateChooseBundleLabel.Name = "SoftwareUpdateChooseBundleLabel";
            this.SoftwareUpdateChooseBundleLabel.Size = new System.Drawing.Size(644, 95);
            this.SoftwareUpdateChooseBundleLabel.TabIndex = 129;
            this.SoftwareUpdateChooseBundleLabel.Text = "Choose an update package to update various programmable parts (like firmware and FPGA) of your QUADELIA. ";
            // 
            // SoftwareUpdateCircularProgress
            // 
            this.SoftwareUpdateCircularProgress.BackColor = System.Drawing.Color.Transparent;
            this.SoftwareUpdateCircularProgress.BackgroundStyle.Class = "";
            this.SoftwareUpdateCircularProgress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SoftwareUpdateCircularProgress.Location = new System.Drawing.Point(69, 277);
            this.SoftwareUpdateCircularProgress.Name = "SoftwareUpdateCircularProgress";
            this.SoftwareUpdateCircularProgress.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(51)))), ((int)(((byte)(95)))));
            this.SoftwareUpdateCircularProgress.ProgressTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SoftwareUpdateCircularProgress.ProgressTextVisible = true;
            this.SoftwareUpdateCircularProgress.Size = new System.Drawing.Size(76, 62);
            this.SoftwareUpdateCircularProgress.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.SoftwareUpdateCircularProgress.TabIndex = 130;
            this.SoftwareUpdateCircularProgress.Visible = false;
            // 
            // SoftwareUpdateFirmwareVersionLabel
            // 
            this.SoftwareUpdateFirmwareVersionLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SoftwareUpdateFirmwareVersionLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SoftwareUpdateFirmwareVersionLabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SoftwareUpdateFirmwareVersionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SoftwareUpdateFirmwareVersionLabel.Location = new System.Drawing.Point(473, 238);
            this.SoftwareUpdateFirmwareVersionLabel.Name = "SoftwareUpdateFirmwareVersionLabel";
            this.SoftwareUpdateFirmwareVersionLabel.Size = new System.Drawing.Size(194, 31);
            this.SoftwareUpdateFirmwareVersionLabel.TabIndex = 139;
            this.SoftwareUpdateFirmwareVersionLabel.Text = "?";
            this.SoftwareUpdateFirmwareVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SoftwareUpdateFirmwareLabel
            // 
            this.SoftwareUpdateFirmwareLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SoftwareUpdateFirmwareLabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SoftwareUpdateFirmwareLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SoftwareUpdateFirmwareLabel.Location = new System.Drawing.Point(18, 238);
            this.SoftwareUpdateFirmwareLabel.Name = "SoftwareUpdateFirmwareLabel";
            this.SoftwareUpdateFirmwareLabel.Size = new System.Drawing.Size(449, 31);
            this.SoftwareUpdateFirmwareLabel.TabIndex = 138;
            this.SoftwareUpdateFirmwareLabel.Text = "Current firmware version:";
            this.SoftwareUpdateFirmwareLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SoftwareUpdateFPGAVersionLabel
            // 
            this.SoftwareUpdateFPGAVersionLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SoftwareUpdateFPGAVersionLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SoftwareUpdateFPGAVersionLabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SoftwareUpdateFPGAVersionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SoftwareUpdateFPGAVersionLabel.Location = new System.Drawing.Point(473, 277);
            this.SoftwareUpdateFPGAVersionLabel.Name = "SoftwareUpdateFPGAVersionLabel";
            this.SoftwareUpdateFPGAVersionLabel.Size = new System.Drawing.Size(194, 31);
            this.SoftwareUpdateFPGAVersionLabel.TabIndex = 137;
            this.SoftwareUpdateFPGAVersionLabel.Text = "?";
            this.SoftwareUpdateFPGAVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SoftwareUpdateFPGALabel
            // 
            this.SoftwareUpdateFPGALabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SoftwareUpdateFPGALabel.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SoftwareUpdateFPGALabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SoftwareUpdateFPGALabel.Location = new System.Drawing.Point(18, 277);
            this.SoftwareUpdateFPGALabel.Name = "SoftwareUpdateFPGALabel";
            this.SoftwareUpdateFPGALabel.Size = new System.Drawing.Size(449, 31);
            this.SoftwareUpdateFPGALabel.TabIndex = 136;
            this.SoftwareUpdateFPGALabel.Text = "Current FPGA version:";
            this.SoftwareUpdateFPGALabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SoftwareUpdateProgressBarX
            // 
            this.SoftwareUpdateProgressBarX.BackColor = System.Drawing.Color.Transparent;
            this.SoftwareUpdateProgressBarX.BackgroundStyle.Class = "";
            this.SoftwareUpdateProgressBarX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SoftwareUpdateProgressBarX.ChunkColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(51)))), ((int)(((byte)(95)))));
            this.SoftwareUpdateProgressBarX.ChunkColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(196)))), ((int)(((byte)(228)))));
            this.SoftwareUpdateProgressBarX.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SoftwareUpdateProgressBarX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(51)))), ((int)(((byte)(95)))));
            this.SoftwareUpdateProgressBarX.Location = new System.Drawing.Point(18, 408);
            this.SoftwareUpdateProgressBarX.Name = "SoftwareUpdateProgressBarX";
            this.SoftwareUpdateProgressBarX.Size = new System.Drawing.Size(646, 23);
            this.SoftwareUpdateProgressBarX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.SoftwareUpdateProgressBarX.TabIndex = 140;
            this.SoftwareUpdateProgressBarX.Text = "progressBarX1";
            this.SoftwareUpdateProgressBarX.Visible = false;
            // 
            // StartFirmwareupdateTimer
            // 
            this.StartFirmwareupdateTimer.Interval = 1000;
            this.StartFirmwareupdateTimer.Tick += new System.EventHandler(this.StartFirmwareupdateTimer_Tick);
            // 
            // SoftwareUpdateChooseBundleLabel2
            // 
            this.SoftwareUpdateChooseBundleLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.SoftwareUpdateChooseBundleLabel2.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SoftwareUpdateChooseBundleLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.SoftwareUpdateChooseBundleLabel2.Location = new System.Drawing.Point(18, 142);
            this.SoftwareUpdateChooseBundleLabel2.Name = "SoftwareUpdateChooseBundleLabel2";
            this.SoftwareUpdateChooseBundleLabel2.Size = new System.Drawing.Size(644, 33);
            this.SoftwareUpdateChooseBundleLabel2.TabIndex = 141;
            this.SoftwareUpdateChooseBundleLabel2.Text = "Update package to install:";
            this.SoftwareUpdateChooseBundleLabel2.Visible = false;
            // 
            // SoftwareUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.SoftwareUpdateChooseBundleLabel2);
            this.Controls.Add(this.SoftwareUpdateProgressBarX);
            this.Controls.Add(this.SoftwareUpdateFirmwareVersionLabel);
            this.Controls.Add(this.SoftwareUpdateFirmwareLabel);
            this.Controls.Add(this.SoftwareUpdateFPGAVersionLabel);
            this.Controls.Add(this.SoftwareUpdateFPGALabel);
            this.Controls.Add(this.SoftwareUpdateCircularProgress);
            this.Controls.Add(this.SoftwareUpdateChooseBundleLabel);
            this.Controls.Add(this.SoftwareUpdateHintLabel);
            this.Controls.Add(this.SoftwareUpdateChooseBundleComboBox);
            this.Controls.Add(this.marker1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SoftwareUpdate";
            this.Text = "Precision";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.ResumeLayout(false);

        }
    }
}
