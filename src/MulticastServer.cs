/*
 * Runs a worker thread that waits for multicast messages and answers discovery requests with this
 * device's identity and the network settings of the interface the message arrived on. The
 * constructor parses an identification string into a UUID and firmware version, creates the
 * Multicaster and starts the worker. AbortMulticastServer stops that thread and closes the
 * Multicaster. Each received message is tested separately against a JSON scan handler, an XML
 * Flash handler that pulses the display backlight when its UUID matches, and an XML Scan handler.
 * Device name and type are read from the ini file again for every reply.
 */
using System;
using System.Xml;
using System.Threading;
using System.Text;
using System.Net;

namespace QUADELIA
{
    class MulticastServer
    {
        /// <summary>
        /// Shared between the worker, which calls Receive and Send on it, and AbortMulticastServer,
        /// which closes it.
        /// </summary>
        private Multicaster mMulticaster;
        private Thread mMulticasterWorkerThread;
        /// <summary>
        /// Set once in the constructor before the worker starts and only read afterwards. When
        /// identification parsing fails, both hold the error text, so a Flash request matches only
        /// if it carries that exact text.
        /// </summary>
        private string mUUID = "";
        private string mFirmwareVersion = "";
        /// <summary>
        /// Absolute path, read again on every reply, so edits to the device name or type show up
        /// without a restart.
        /// </summary>
        private string mIniFile = "";

        /// <summary>
        /// Contructor
        /// </summary>
        public MulticastServer(string MulticastGroup, int MulticastPort, int MulticastTTL, string Identification)
        {
            mIniFile = "D:\\SELDAVIK_QUADELIA\\IniFiles\\DMP41CurrentSettings.ini";
            mMulticaster = new Multicaster(MulticastGroup, MulticastPort, MulticastTTL);

            // The identification must split into exactly four comma-separated fields: the third
            // becomes the UUID and the fourth the firmware version. For example, "A,B,C,D" gives
            // UUID "C" and firmware "D", while three or five fields give the error text.
            string[] splitString = Identification.Split(',');
            if (splitString.Length == 4)
            {
                mUUID = splitString[2];
                mFirmwareVersion = splitString[3];
            }
            else
            {
                mUUID = "ErrorOccurred IDN? failed!";
                mFirmwareVersion = "ErrorOccurred IDN? failed!";
            }

            // Started last, so both identity fields are already set when the worker first reads
            // them.
            mMulticasterWorkerThread = new Thread(MulticasterWorker);
            mMulticasterWorkerThread.Start();
        }

        /// <summary>
        /// Close the Multicast server and release all system resources
        /// </summary>
        public void AbortMulticastServer()
        {
            // Abort raises ThreadAbortException in the worker, whose finally block then restores
            // the backlight if a Flash request was ever handled.
            mMulticasterWorkerThread.Abort();
            mMulticaster.Close();
        }

        /// <summary>
        /// This thread worker function listens for Multicast messages
        /// and responds with own device information.
        /// </summary>
        private void MulticasterWorker()
        {
            // Filled in by Receive for each message and handed back to Send along with the reply.
            Multicaster.NetworkProperties networkProperties;
            int ttl = 1;
            // Declared outside the try so the finally block can put the backlight back to its
            // saved state.
            bool BacklightEnable = true;
            int BacklightIntensity = 100;
            int TargetIntensity = 100;
            // Set before Cgos.Open is called and never cleared afterwards, so once any Flash
            // request has matched, the finally block restores the backlight and calls Close on
            // exit.
            bool CgosIsOpen = false;
            try
            {
                XmlDocument Resource = new XmlDocument();
                // A null resolver stops XmlDocument from fetching external resources such as DTDs
                // while loading received text.
                Resource.XmlResolver = null;
                while (true)
                {
                    string Content = "";
                    string id = "";
                    // Reset on every pass. The JSON branch may change ttl earlier in the same
                    // pass, and the XML Scan branch keeps that value when its own Ttl element is
                    // missing.
                    ttl = 1;
                    Content = mMulticaster.Receive(1, true, out networkProperties);
                    Logger.WriteLogEntry(this, "MulticastServer", Logger.LoggingType.CONTROL, "Multicast message received: " + Content);

                    try
                    {
                        #region Repsond to JSON ScanCommand
                        try
                        {
                            // This substring test is only a cheap filter; the parsed method value
                            // must still equal "scan" exactly.
                            if (Content.Contains("method") && Content.Contains("scan"))
                            {
                                string method = GetValueOfJSONSnippet("method", Content);
                                Logger.WriteLogEntry(this, "MulticastServer", Logger.LoggingType.CONTROL, "JSON method: " + method);
                                if (method == "scan")
                                {
                                    ttl = -1;
                                    StringBuilder AnnouncementBuilder = new StringBuilder();

                                    // A missing ttl property yields "", so int.Parse throws and
                                    // the catch below logs the error and sends no reply. For
                                    // example, {"method":"scan","ttl":2} parses to 2.
                                    ttl = int.Parse(GetValueOfJSONSnippet("ttl", Content));
                                    Logger.WriteLogEntry(this, "MulticastServer", Logger.LoggingType.CONTROL, "JSON ttl: " + ttl.ToString());

                                    // A ttl of zero or less suppresses the announcement.
                                    if (ttl > 0)
                                    {
                                        // The reply is a JSON-RPC "announce" with a device object
                                        // followed by netSettings holding a single ipv4 entry for
                                        // the receiving interface.
                                        AnnouncementBuilder.Append("{\"jsonrpc\": \"2.0\", \"method\": \"announce\", \"params\": { \"device\": { \"name\": \"");
                                        AnnouncementBuilder.Append(IniFile.ReadIniFileValue("Device", "Name", "DMP-DefaultName", mIniFile));
                                        AnnouncementBuilder.Append("\", \"uuid\": \"");
                                        AnnouncementBuilder.Append(mUUID);
                                        AnnouncementBuilder.Append("\", \"type\": \"");
                                        AnnouncementBuilder.Append(IniFile.ReadIniFileValue("Device", "Type", "QUADELIA", mIniFile));
                                        AnnouncementBuilder.Append("\", \"familyType\": \"DMP\", \"firmwareVersion\": \"");
                                        AnnouncementBuilder.Append(mFirmwareVersion);
                                        AnnouncementBuilder.Append("\"},");

                                        AnnouncementBuilder.Append("\"netSettings\": { \"interface\": { \"name\": \"");
                                        AnnouncementBuilder.Append(networkProperties.Name);
                                        AnnouncementBuilder.Append("\", \"ipv4\": [ {\"address\": \"");
                                        AnnouncementBuilder.Append(networkProperties.IPAddress);
                                        AnnouncementBuilder.Append("\", \"netmask\": \"");
                                        AnnouncementBuilder.Append(networkProperties.NetMask);
                                        AnnouncementBuilder.Append("\" } ], \"configurationMethod\": \"");
                                        // DHCP state is written as "dhcp" or "manual" here, but as
                                        // "DHCP" or "Static" in the XML reply.
                                        AnnouncementBuilder.Append(networkProperties.DHCPEnabled ? "dhcp" : "manual");
                                        AnnouncementBuilder.Append("\", \"type\": \"");
                                        AnnouncementBuilder.Append(networkProperties.Type);
                                        AnnouncementBuilder.Append("\", \"description\": \"\"} } } }");
                                        Logger.WriteLogEntry(this, "MulticastServer", Logger.LoggingType.CONTROL, "Multicast message sent: " + AnnouncementBuilder.ToString());
                                        Logger.WriteLogEntry(this, "MulticastServer", Logger.LoggingType.CONTROL, "ReceivingAdapterType=" + networkProperties.Type);

                                        mMulticaster.Send(AnnouncementBuilder.ToString(), 100, ttl, networkProperties);
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Logger.WriteLogEntry(this, "MulticastServer", Logger.LoggingType.ERROR, "Multicast exception while responding to JSON ScanCommand..:" + e.Message);
                        }
                        #endregion

                        #region Repsond to XML Flash Command
                        try
                        {
                            if (Content.Contains("<Request><Flash><UUID>"))
                            {
                                // Loading malformed XML throws, and the catch below logs it; the
                                // Scan handler later loads the same text again.
                                Resource.InnerXml = Content;
                                XmlNode uuid = Resource.SelectSingleNode("Request/Flash/UUID");
                                // The UUID text must equal the stored UUID exactly. No reply is
                                // sent for a Flash request.
                                if (uuid != null && uuid.InnerText == mUUID)
                                {
                                    CgosIsOpen = true;
                                    int cgosresult = Cgos.Open();
                                    // The backlight work and Close run only when Open returns 0.
                                    if (cgosresult == 0)
                                    {
                                        Cgos.GetBacklightEnable(out BacklightEnable);
                                        Cgos.GetBacklightIntensity(out BacklightIntensity);

                                        // With the backlight off, the target is 0, so each cycle
                                        // starts and ends dark.
                                        if (!BacklightEnable)
                                        {
                                            TargetIntensity = 0;
                                        }
                                        else
                                        {
                                            TargetIntensity = BacklightIntensity;
                                        }

                                        // Enabled for the duration so the fades are visible even
                                        // when the backlight was off.
                                        Cgos.SetBacklightEnable(true);

                                        // Three cycles, each followed by a beep. With target 45,
                                        // the first fade steps 45, 55, ..., 95, the down fade
                                        // steps 100 to 10, and the last fade steps 0 to 40,
                                        // stopping at 40 because 50 exceeds 45. The exact value is
                                        // restored afterwards.
                                        for (int L = 0; L < 3; L++)
                                        {
                                            //Fade UP
                                            for (int i = TargetIntensity; i < 100; i += 10)
                                            {
                                                Cgos.SetBacklightIntensity(i);
                                                // One millisecond per step keeps each cycle short.
                                                Thread.Sleep(1);
                                            }

                                            //Fade DN
                                            for (int i = 100; i > 0; i -= 10)
                                            {
                                                Cgos.SetBacklightIntensity(i);
                                                Thread.Sleep(1);
                                            }

                                            //Fade UP
                                            for (int i = 0; i <= TargetIntensity; i += 10)
                                            {
                                                Cgos.SetBacklightIntensity(i);
                                                Thread.Sleep(1);
                                            }

                                            Console.Beep();
                                        }

                                        // Puts back the enable flag and the intensity read before
                                        // the pulse.
                                        Cgos.SetBacklightEnable(BacklightEnable);
                                        Cgos.SetBacklightIntensity(BacklightIntensity);

                                        Cgos.Close();
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Logger.WriteLogEntry(this, "MulticastServer", Logger.LoggingType.ERROR, "Multicast exception while responding to XML Flash Command..:" + e.Message);
                        }
                        #endregion

                        #region Repsond to XML ScanCommand
                        try
                        {
                            if (Content.Contains("<Request><Scan><Id>"))
                            {
                                // The same XmlDocument is reused, and setting InnerXml replaces
                                // the text loaded for any earlier message.
                                Resource.InnerXml = Content;
                                XmlNode identification = Resource.SelectSingleNode("Request/Scan/Id");
                                // A missing or empty Id means no reply is sent.
                                if (identification != null) id = identification.InnerText;

                                XmlNode ttlNode = Resource.SelectSingleNode("Request/Scan/Ttl");
                                // A non-numeric Ttl throws, so no reply is sent for that message.
                                if (ttlNode != null) ttl = int.Parse(ttlNode.InnerText);

                                if (id != "")
                                {
                                    StringBuilder Announcement = new StringBuilder();
                                    Announcement.AppendFormat("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                                    Announcement.AppendFormat("<Response><Scan>");
                                    Announcement.AppendFormat("<Interface><Name>{0}</Name><Type>{1}</Type><ConfigurationMethod>{2}</ConfigurationMethod><CurrentIpAddress>{3}</CurrentIpAddress><CurrentSubnetMask>{4}</CurrentSubnetMask></Interface>",
                                        networkProperties.Name, networkProperties.Type, networkProperties.DHCPEnabled ? "DHCP" : "Static", networkProperties.IPAddress, networkProperties.NetMask);
                                    Announcement.AppendFormat("<Device><Uuid>{0}</Uuid><Name>{1}</Name><Type>{2}</Type><FirmwareVersion>{3}</FirmwareVersion></Device>",
                                        mUUID, IniFile.ReadIniFileValue("Device", "Name", "DMP-DefaultName", mIniFile), IniFile.ReadIniFileValue("Device", "Type", "QUADELIA", mIniFile), mFirmwareVersion);
                                    // The request's Id is echoed back so the sender can match
                                    // responses to its scan.
                                    Announcement.AppendFormat("<Id>{0}</Id>", id);
                                    Announcement.AppendFormat("</Scan></Response>");
                                    Logger.WriteLogEntry(this, "MulticastServer", Logger.LoggingType.CONTROL, "Multicast message sent: " + Announcement.ToString());
                                    mMulticaster.Send(Announcement.ToString(), 100, ttl, networkProperties);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Logger.WriteLogEntry(this, "MulticastServer", Logger.LoggingType.ERROR, "Multicast exception while responding to XML Scan Command..:" + e.Message);
                        }
                        #endregion
                    }
                    catch (Exception e)
                    {
                        // The runtime raises ThreadAbortException again at the end of every catch
                        // block, so an abort gets past the handler catches and reaches this one.
                        Logger.WriteLogEntry(this, "MulticastServer", Logger.LoggingType.ERROR, "Multicast exception: " + e.Message);
                        if (e.GetType() == typeof(System.Threading.ThreadAbortException))
                        {
                            // Rethrowing ends the loop and passes control to the outer catch. Any
                            // other exception is logged, and the loop keeps receiving.
                            throw e;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Ignore any exceptions, as this will close this thread!
            }
            finally
            {
                // This also covers an abort that arrives in the middle of a fade.
                if (CgosIsOpen)
                {
                    Cgos.SetBacklightEnable(BacklightEnable);
                    Cgos.SetBacklightIntensity(BacklightIntensity);

                    Cgos.Close();
                }
            }
        }

        /// <summary>
        /// Finds the first occurrence of the quoted property name, skips ahead to the next colon,
        /// and collects characters up to the next comma or closing brace. Quotes are then removed
        /// and the result trimmed. For example, "ttl" in {"method":"scan","ttl": 3} yields "3". A
        /// value containing a comma or brace is cut short there. It returns "" when the name is
        /// absent.
        /// </summary>
        private string GetValueOfJSONSnippet(string UniquePropertyName, string JSONSnippet)
        {
            string value = "";
            int offset = -1;
            try
            {
                // On a null snippet, IndexOf throws. The exception is swallowed and offset stays
                // -1, so "" is returned.
                offset = JSONSnippet.IndexOf("\"" + UniquePropertyName + "\"");
            }
            catch (Exception)
            {
                // Ignore
            }

            if (offset > -1)
            {
                // Parse name and find ":"
                try
                {
                    // offset starts at the opening quote, so adding the name length plus one lands
                    // on the closing quote, and the scan for ':' starts there.
                    offset += UniquePropertyName.Length + 1;
                    while (JSONSnippet.Substring(offset, 1) != ":")
                    {
                        offset++;
                    }
                    offset++;
                    // For "method":"scan"} the loop collects "scan" with its quotes and stops at
                    // the brace.
                    while (JSONSnippet.Substring(offset, 1) != "," && JSONSnippet.Substring(offset, 1) != "}")
                    {
                        value += JSONSnippet.Substring(offset, 1);
                        offset++;
                    }
                    value = value.Replace("\"", "").Trim();
                }
                catch (Exception)
                {
                    // Reaching the end of the text without a colon or terminator makes Substring
                    // throw, which leads here and yields "".
                    value = "";
                }
            }
            return value;
        }

    }
}
