/*
 * Shows the devices that answer a UDP multicast scan and lets the user connect to one over TCP, or
 * send that device a flash request. The designer-enabled timer fires once, 500 ms after start, and
 * runs ScanForDevices. ScanForDevices sends an XML Scan request carrying a per-scan id, waits
 * about one second while animating the progress ring, and keeps the replies that match. It
 * deserializes those replies into myResponses and adds one combo-box entry per response in the
 * same order. F3, F4 and the selection handler all rely on that order: a combo index is also an
 * index into myResponses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using QUADELIA.Properties;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Threading;

namespace QUADELIA
{
    public partial class ChooseDMPToConnectWith : Form, IEmbeddedForm
    {
        private const string _multicastIP = "239.255.77.76";
        private const int _multicastPort = 31416;
        /// <summary>
        /// Passed to Multicaster.Send by both the scan and the flash request. The scan then waits
        /// 51 × 20 ms ≈ 1020 ms before it reads replies.
        /// </summary>
        private const int _multicastReceiveTimeout = 1000;

        #region CTOR
        /// <summary>
        /// Runs InitializeComponent first so the controls exist for translation and UpdateContent.
        /// No scan happens here: the timer that InitializeComponent enabled starts the first scan
        /// about 500 ms later.
        /// </summary>
        public ChooseDMPToConnectWith(IEmbeddedFormController formController)
        {
            //ctor

            InitializeComponent();

            // Must be set before UpdateContent at the end of the constructor, which calls the
            // controller for every button.
            mEmbeddedFormController = formController;

            // Must be assigned before DrawBackground, which paints it into the buffer. The error
            // forms also reuse it as their title.
            _formTitle = Translator.GetTranslation("ChooseDMPToConnectWithTitle", "Connect to DMP");

            // With TopLevel off, the form can be added as a child control inside the host
            // controller's window.
            TopLevel = false; // Wichtig für Embedded !
            _backSurfaceContext = BufferedGraphicsManager.Current;
            // The buffer is allocated once, at the client size at this moment (680×440 from the
            // designer), and is never reallocated.
            _backSurface = _backSurfaceContext.Allocate(CreateGraphics(), ClientRectangle);
            // Opaque stops the form from erasing its own background, so the buffer that OnPaint
            // renders supplies every background pixel.
            SetStyle(ControlStyles.Opaque, true);
            // The background is drawn only once. OnPaint just copies the finished buffer.
            DrawBackground(_backSurface.Graphics);

            // Runs after InitializeComponent so that the designer texts exist and can be replaced.
            Translator.TranslateControl(this);

            (this as IEmbeddedForm).UpdateContent();
        }

        #endregion

        /// <summary>
        /// Rescan: puts the placeholder back in all seven readouts and empties the list before the
        /// blocking scan, so the old device data is not shown while it runs.
        /// </summary>
        void IEmbeddedForm.F1()
        {
            ChooseDMPToConnectWithAdapterNameEmptyLbl.Text = ".....";
            ChooseDMPToConnectWithIPAddressEmptyLbl.Text = ".....";
            ChooseDMPToConnectWithIPSubnetMaskEmptyLbl.Text = ".....";
            ChooseDMPToConnectWithConfigMethodEmptyLbl.Text = ".....";
            ChooseDMPToConnectWithDeviceNameEmptyLbl.Text = ".....";
            ChooseDMPToConnectWithDeviceTypeEmptyLbl.Text = ".....";
            ChooseDMPToConnectWithFirmwareVersionEmptyLbl.Text = ".....";
            ChooseDMPToConnectWithDevicesComboBox.Items.Clear();

            ScanForDevices(); //rescan!
        }

        /// <summary>
        /// Does nothing. UpdateContent disables and blanks this button.
        /// </summary>
        void IEmbeddedForm.F2()
        {
        }

        /// <summary>
        /// Connect. Returns without doing anything when no entry is selected, which is the case
        /// while the list is empty.
        /// </summary>
        void IEmbeddedForm.F3()
        {
            // Connect with Client:      
            if (ChooseDMPToConnectWithDevicesComboBox.SelectedIndex != -1)
            {
                try
                {
                    // The IP address comes from the response at the selected index; the port comes
                    // from the controller.
                    TCPClient client = new TCPClient(myResponses[ChooseDMPToConnectWithDevicesComboBox.SelectedIndex].Scan.Interface.CurrentIpAddress, mEmbeddedFormController.GetTCPPort());

                    // The same client is handed both to the controller and to
                    // CommunicationManager.
                    mEmbeddedFormController.SetTCPClient(client);
                    CommunicationManager.CommunicationClient = client;

                    // Swaps this form for Measvals, then sets the window caption to the chosen
                    // entry text, for example "Name (IP)", followed by the help hint.
                    mEmbeddedFormController.HideEmbeddedForm();
                    mEmbeddedFormController.ShowEmbeddedForm(new Measvals(mEmbeddedFormController));
                    (mEmbeddedFormController as Form).Text = ChooseDMPToConnectWithDevicesComboBox.Items[ChooseDMPToConnectWithDevicesComboBox.SelectedIndex].ToString() + Translator.GetTranslation("ChooseDMPToConnectWithBorderHelpHint", "  (Press F5 for Help)");
                }
                catch (Exception e)
                {
                    // Any exception thrown in the try block shows a warning form instead. Its text
                    // combines the translated hint with the exception message.
                    mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Warning, Resources.connect_48px, _formTitle,
                        Translator.GetTranslation("ChooseDMPToConnectWithCouldNotConnect", "Could not connect to selected client! Please check network mask and IP settings of your PC and of the QUADELIA")
                            + Environment.NewLine + Translator.GetTranslation("(Error message: ", "(Error message: ") + e.Message + ")",
                        false, false, false, true));

                }
            }
        }

        /// <summary>
        /// Flash: multicasts a Flash request addressed by the selected device's UUID. No reply is
        /// read.
        /// </summary>
        void IEmbeddedForm.F4()
        {
            //Flash the DMP hardware to flash one specific DMP of many in the network

            Multicaster messageClient = null;

            try
            {
                // Returns before a Multicaster exists, so the catch has nothing to close.
                if (ChooseDMPToConnectWithDevicesComboBox.SelectedIndex == -1)
                {
                    return; // nothing to flash, return silently
                }

                // Kept as text because it is inserted verbatim into the <Ttl> element, and it is
                // also converted to int for the constructor and for Send.
                string timeToLive = "10";
                messageClient = new Multicaster(_multicastIP, _multicastPort, Convert.ToInt32(timeToLive));
                // With a UUID u, the request reads
                // <Request><Flash><UUID>u</UUID><Ttl>10</Ttl></Flash></Request> after the XML
                // declaration.
                string msg = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>" +
                    "<Request>" + "<Flash>" + "<UUID>" + myResponses[ChooseDMPToConnectWithDevicesComboBox.SelectedIndex].Scan.Device.Uuid.ToString() + "</UUID>" + "<Ttl>" + timeToLive + "</Ttl>"  + "</Flash>" + "</Request>";
                messageClient.Send(msg, _multicastReceiveTimeout, Convert.ToInt32(timeToLive));
                messageClient.Close();
            }
            catch (Exception ex)
            {
                // Silently close connection and ignore everything
                if (messageClient != null)
                {
                    // Every exception is swallowed. The client is closed only when it was created.
                    messageClient.Close();
                }

            }
        }

        /// <summary>
        /// Configures the host's four buttons for this page. Button F4 takes key …F3 ("Flash") and
        /// button F3 takes key …F4 ("Connect"), which matches F4() flashing and F3() connecting. F3
        /// and F4 are enabled even before any scan; their own handlers ignore an empty selection.
        /// </summary>
        void IEmbeddedForm.UpdateContent() // kommt von Interface 
        {
            mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("ChooseDMPToConnectWithF1", "Rescan");
            mEmbeddedFormController.GetButtonF1().Image = Properties.Resources.Rescan;
            mEmbeddedFormController.GetButtonF1().Enabled = true;

            mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("ChooseDMPToConnectWithF2", "");
            mEmbeddedFormController.GetButtonF2().Image = null;
            mEmbeddedFormController.GetButtonF2().Enabled = false;

            mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("ChooseDMPToConnectWithF3", "Flash");
            mEmbeddedFormController.GetButtonF4().Image = Properties.Resources.Flash;
            mEmbeddedFormController.GetButtonF4().Enabled = true;

            mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("ChooseDMPToConnectWithF4", "Connect");
            mEmbeddedFormController.GetButtonF3().Image = Properties.Resources.Connect;
            mEmbeddedFormController.GetButtonF3().Enabled = true;

            (mEmbeddedFormController as Form).Text = GetTextForWindowBorder(); // with Connect-Help;

            // Reuses the Shown handler to put the marker and keyboard focus on the device list. It
            // reads neither argument, so null is passed for both.
            this.EmbeddedFormPattern_Shown(null, null);
        }

        /// <summary>
        /// Gives the controller the marker control that this page moves between its focused
        /// controls.
        /// </summary>
        Control IEmbeddedForm.GetMarkerControl()
        {
            return marker1;
        }

        #region Infrastruktur

        /// <summary>
        /// Host that owns the function-key buttons, the TCP port and the switching between embedded
        /// forms.
        /// </summary>
        private IEmbeddedFormController mEmbeddedFormController;
        /// <summary>
        /// Shared context obtained from BufferedGraphicsManager.Current.
        /// </summary>
        BufferedGraphicsContext _backSurfaceContext;
        /// <summary>
        /// Holds the fully drawn background that OnPaint copies to the screen.
        /// </summary>
        BufferedGraphics _backSurface;
        /// <summary>
        /// Translated page title, drawn in the header and passed to the error forms.
        /// </summary>
        string _formTitle;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the scan timer, so the timer is disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The buffer is freed when disposing. The context is the shared one and is not owned here.
            if (disposing)
            {
                _backSurface.Dispose();
            }

            base.Dispose(disposing);
        }

        private void DrawBackground(Graphics g)
        {
            // Copies the top-left client-sized region of the wallpaper without scaling: a 680×440
            // client takes pixels 0..679 × 0..439.
            g.DrawImage(Resources.QUADELIA_FollowUpPage_wp, ClientRectangle, 0, 0,
                        ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);
            // The 48-px icon at x=6 ends at x=54, so the title drawn at x=55 starts just to its
            // right.
            g.DrawImage(Resources.connect_48px, 6, 10);    // +5 
            g.DrawString(_formTitle, new Font(Resources.GuiFontName, 26.25f), Brushes.White, 55.0f, 10.0f);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Does not call base.OnPaint, so no Paint event handlers run for this form. Child
            // controls still paint themselves.
            _backSurface.Render(e.Graphics);
        }

        private void Control_Enter(object sender, System.EventArgs e)
        {
            // Wired to the combo box's Enter event, so the marker follows keyboard focus.
            marker1.MarkControl((Control)sender);
        }

        /// <summary>
        /// Runs both on the Shown event and from UpdateContent.
        /// </summary>
        private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
        {
            marker1.MarkControl(ChooseDMPToConnectWithDevicesComboBox);
            ChooseDMPToConnectWithDevicesComboBox.Focus();
        }

        #endregion


        /// <summary>
        /// Runs on the UI thread and blocks it, apart from the DoEvents calls during the wait. The
        /// three buttons are disabled first because DoEvents would otherwise let clicks start a
        /// second scan, a connect or a flash in the middle of this one.
        /// </summary>
        private void ScanForDevices()
        {
            //16.12.2013: Programmflow des Client-Scans:

            //Scan-Request (multicast, Ethernet, TCPIP) an netlistening server
            //Liste wird dem Anwender angezeigt, der das gewünschte Equipment per Index oder Namen auswählt, 
            //danach findet mit dem gewählten Equipment die verbindung statt!
            //Optional: Flash des Equipments visuell OHNE Ethernet (anhand Index oder Names des Equipments)


            Multicaster messageClient = null;

            mEmbeddedFormController.GetButtonF1().Enabled = false; // ausblenden des Rescannbuttons für Zeit des Scannvorgangs, (Rest wird automatisch disabled)
            mEmbeddedFormController.GetButtonF3().Enabled = false;
            mEmbeddedFormController.GetButtonF4().Enabled = false;

            try
            {
                string timeToLive = "10";
                messageClient = new Multicaster(_multicastIP, _multicastPort, Convert.ToInt32(timeToLive));
                // Millisecond gives 0 to 999. A reply is kept only if its text contains this
                // number as a substring and also contains "Response" and "QUADELIA".
                int myScanId = DateTime.Now.Millisecond;
                // With scan id 123 the request is
                // <Request><Scan><Id>123</Id><Ttl>10</Ttl></Scan></Request>, preceded by the XML
                // declaration.
                string msg = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>" +
                    "<Request>" + "<Scan>" + "<Id>" + myScanId + "</Id>" + "<Ttl>" + timeToLive + "</Ttl>" + "</Scan>" + "</Request>";
                messageClient.Send(msg, _multicastReceiveTimeout, Convert.ToInt32(timeToLive));

                // Recieve-Loop:
                int ring = 0;
                circularProgress1.Value = 0;
                circularProgress1.Visible = true;

                // Ring 0..50 gives progress values 0, 2, …, 100, one step every 20 ms.
                for (ring = 0; ring < 51; ring++)
                {
                    circularProgress1.Value = ring * 2;
                    System.Threading.Thread.Sleep(20); // warten bis 1000ms vorbei
                    Application.DoEvents();
                }

                List<string> msgRecList = new List<string>();
                List<string> filteredMsgRecList = new List<string>();
                // Replies are collected only once the wait loop has finished.
                msgRecList = messageClient.ReceiveAll(1, false);

                foreach (string mystr in msgRecList)
                {
                    // The id test is a plain substring match. With id 5, any reply containing the
                    // character "5" anywhere, for example in an IP address, passes this test.
                    if (mystr.Contains(myScanId.ToString()))
                    {
                        if (mystr.Contains("Response"))
                        {
                            if (mystr.Contains("QUADELIA"))
                            {
                                filteredMsgRecList.Add(mystr); // ready to add!
                            }
                        }
                    }
                }

                // myResponses is replaced only once replies have arrived. An exception earlier in
                // the try block leaves the previous list in place.
                myResponses.Clear();  // Liste der Responses von DMPs alle neu scannen!
                foreach (string myXML in filteredMsgRecList)
                {
                    try
                    {
                        // A reply that fails to deserialize is skipped. Because the combo box is
                        // built from myResponses and not from the filtered strings, the two keep
                        // equal counts.
                        myResponses.Add((Response)XMLToObject(myXML, typeof(Response)));
                    }
                    catch (Exception)
                    {
                        // wird übersprungen, wenn egal welches XML installiert wird! Anwender sieht das evtl. Problem später im Scann-Vorgang selbst!
                    }
                }

                //update comboBox:

                ChooseDMPToConnectWithDevicesComboBox.Items.Clear();

                foreach (Response scannedResponse in myResponses)
                {
                    // Entry text is the device name followed by its IP in parentheses. The entry's
                    // position equals its response's index.
                    ChooseDMPToConnectWithDevicesComboBox.Items.Add(scannedResponse.Scan.Device.Name + " (" + scannedResponse.Scan.Interface.CurrentIpAddress + ")");
                }

                messageClient.Close();

                circularProgress1.Visible = false;

                if (ChooseDMPToConnectWithDevicesComboBox.Items.Count > 0)
                {
                    // Setting the index raises SelectedIndexChanged, which fills the readouts from
                    // response 0.
                    ChooseDMPToConnectWithDevicesComboBox.SelectedIndex = 0;
                    mEmbeddedFormController.GetButtonF3().Enabled = true;
                    mEmbeddedFormController.GetButtonF4().Enabled = true;
                }
                else
                {
                    // Invalidate Buttons:
                    mEmbeddedFormController.GetButtonF3().Enabled = false;
                    mEmbeddedFormController.GetButtonF4().Enabled = false;
                }

                mEmbeddedFormController.GetButtonF1().Enabled = true;  // Rescan Button wieder aktivieren

            }
            catch (Exception e)
            {

                // On any scan error only Rescan is re-enabled; the client is closed if it was
                // created, and a warning form shows the exception message.
                circularProgress1.Visible = false;
                mEmbeddedFormController.GetButtonF3().Enabled = false;
                mEmbeddedFormController.GetButtonF4().Enabled = false;
                mEmbeddedFormController.GetButtonF1().Enabled = true;  // Rescan Button wieder aktivieren 

                if (messageClient != null)
                {
                    messageClient.Close();
                }

                mEmbeddedFormController.ShowEmbeddedForm(new ErrorMessageForm(mEmbeddedFormController, ErrorMessageType.Warning, Resources.connect_48px, _formTitle,
                    Translator.GetTranslation("ChooseDMPToConnectWithScanErrorOccurred", "There was a problem during scan for QUADELIA devices. Please wait a moment and scan again.")
                        + Environment.NewLine + "(Errormessage: " + e.Message + ")",
                    false, false, false, true));

            }

        }

        #region XmlConversion

        // XML-ObjektHandling - müsste in eine Bibliothek einfliessen, damit die gesamtheit der Programme dies benutzen kann.

        /// <summary>
        /// Serializa un objeto en un xml
        /// </summary>
        /// <param name="SerializableObject">Objeto serializable</param>
        /// <param name="ObjectType">Tipo de objeto</param>
        /// <returns>Un xml de cadenas</returns>
        public string XMLFromObject(Object SerializableObject, Type ObjectType)
        {
            // Serializes through a StringWriter, so the text that comes back declares UTF-16
            // encoding.
            XmlSerializer xs = new XmlSerializer(ObjectType);

            TextWriter tw = new StringWriter();

            xs.Serialize(tw, SerializableObject);

            return tw.ToString();
        }

        /// <summary>
        /// Deserializa un objeto desde un XML
        /// </summary>
        /// <param name="Xml">Xml</param>
        /// <param name="ObjType">Tipo de objeto</param>
        /// <returns>Un objeto</returns>
        public object XMLToObject(string Xml, Type ObjType)
        {
            object obj = null;

            // Deserialization errors propagate to the caller; ScanForDevices catches them per
            // reply.
            XmlSerializer xs = new XmlSerializer(ObjType);
            StringReader reader = new StringReader(Xml);
            XmlTextReader textReader = new XmlTextReader(reader);
            // With no resolver, the reader does not fetch external DTDs or entities that a reply
            // refers to.
            textReader.XmlResolver = null;

            obj = xs.Deserialize(textReader);

            textReader.Close();
            reader.Close();
            return obj;
        }

        #endregion
        // end-of-infrastructure for XAL (XML)



        private void ChooseDMPToConnectWithDevicesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // update readouts in Info-Area:
            if (ChooseDMPToConnectWithDevicesComboBox.SelectedIndex != -1)
            {
                // Copies seven fields from the response at the selected index. This works only
                // because combo items and myResponses share their order.
                if (ChooseDMPToConnectWithDevicesComboBox.Items.Count > 0)
                {
                    ChooseDMPToConnectWithAdapterNameEmptyLbl.Text = myResponses[ChooseDMPToConnectWithDevicesComboBox.SelectedIndex].Scan.Interface.Type;
                    ChooseDMPToConnectWithIPAddressEmptyLbl.Text = myResponses[ChooseDMPToConnectWithDevicesComboBox.SelectedIndex].Scan.Interface.CurrentIpAddress;
                    ChooseDMPToConnectWithIPSubnetMaskEmptyLbl.Text = myResponses[ChooseDMPToConnectWithDevicesComboBox.SelectedIndex].Scan.Interface.CurrentSubnetMask;
                    ChooseDMPToConnectWithConfigMethodEmptyLbl.Text = myResponses[ChooseDMPToConnectWithDevicesComboBox.SelectedIndex].Scan.Interface.ConfigurationMethod;
                    ChooseDMPToConnectWithDeviceNameEmptyLbl.Text = myResponses[ChooseDMPToConnectWithDevicesComboBox.SelectedIndex].Scan.Device.Name;
                    // The UUID is shown in the row labelled "Serial number:".
                    ChooseDMPToConnectWithDeviceTypeEmptyLbl.Text = myResponses[ChooseDMPToConnectWithDevicesComboBox.SelectedIndex].Scan.Device.Uuid;
                    ChooseDMPToConnectWithFirmwareVersionEmptyLbl.Text = myResponses[ChooseDMPToConnectWithDevicesComboBox.SelectedIndex].Scan.Device.FirmwareVersion;
                }
            }
        }

        /// <summary>
        /// Parallel to the combo-box items: entry i describes response i. Only ScanForDevices
        /// refills it.
        /// </summary>
        private List<Response> myResponses = new List<Response>();
        private void StartDelayedScanTimer_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes it fire only once; left enabled, it would start a
            // new scan every 500 ms.
            StartDelayedScanTimer.Enabled = false;

            // Lets pending messages, such as painting the newly shown page, run before the scan
            // blocks the UI thread.
            Application.DoEvents();

            ScanForDevices();
        }

        private string GetTextForWindowBorder()
        {
            // Builds the caption from the translated title, the " Version " text,
            // Application.ProductVersion and the help hint, joined in that order.
            string windowBorderText = Translator.GetTranslation("ChooseDMPToConnectWithBorderTitle", "QUADELIA-Client");
            windowBorderText += Translator.GetTranslation("ChooseDMPToConnectWithBorderVersion", " Version ");
            windowBorderText += Application.ProductVersion.ToString();
            windowBorderText += Translator.GetTranslation("ChooseDMPToConnectWithBorderHelpHint", "  (Press F5 for Help)");
            return windowBorderText;
        }

    }
}
