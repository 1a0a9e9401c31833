/*
 * Drives the DMP hardware over USB through the intfac32.dll port functions. InitDMPHardware finds
 * a single USB device, opens the port with its serial number and sends startup commands, and
 * CloseDMPHardware sends psl3. SendCommand(string) exchanges text with up to three attempts, and
 * the overload taking a byte count reads a length-prefixed binary frame the same way. Every
 * exchange locks this object, and each call overwrites the read buffers and status fields, so a
 * returned byte array is the shared buffer the next binary call reuses.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace QUADELIA
{
    class DMPHardware
    {
        private string mDMPSerialNumber = "";
        private string mDMPDeviceName = "";

        private string mAsciiAnswerReadLine;
        private StringBuilder mAsciiAnswerReadBuffer = new StringBuilder();
        /// <summary>
        /// 512 * 11 = 5632 characters. This is both the capacity reserved in the StringBuilder and
        /// the Count passed to SELDAVIK_ReadPort, so the two must change together.
        /// </summary>
        private int mAsciiAnswerUSBCount = 512 * 11; //Max size of ascii command = 11 * 512
        /// <summary>
        /// Line feed, code 10, is passed as Term so a text read stops at the LF of the device's
        /// CR+LF.
        /// </summary>
        private int mAsciiCommandUSBTerm = 10; // Termination character for ascii read on USB... myst be last % signal in string
        /// <summary>
        /// Status and byte count written by the latest read, kept for logging.
        /// </summary>
        private int mAsciiAnswerUSBStatus;
        private int mAsciiAnswerUSBBytesRead;

        //Buffer for binary transfers :( ExpectedNumberOfBytes+8);
        private Byte[] BinaryReadBuf = new byte[10000 + 6 + 1];

        [DllImport("intfac32.dll")]
        static extern int USB_GetMaxUsbDevice();
        [DllImport("intfac32.dll")]
        static extern int USB_ScanUsbDevice(uint MaxCount, ref _USB_DEVICE_NAME Buf);
        [DllImport("intfac32.dll")]
        static extern int SELDAVIK_OpenPort(Int32 Port, Int32 Baud, String Parity, Int32 Data, Int32 Stop, Int32 RecvBuff);
        [DllImport("intfac32.dll")]
        static extern int SELDAVIK_WritePort(string WriteBuf);
        [DllImport("intfac32.dll")]
        static extern int SELDAVIK_ReadPort(StringBuilder ReadBuf, Int32 Count, out Int32 Status, out Int32 BytesRead, Int32 Term);
        /// <summary>
        /// Second import of the same native entry point, taking a byte reference. Passing ref
        /// BinaryReadBuf[0] hands the native read the start of the byte array instead of a
        /// StringBuilder.
        /// </summary>
        [DllImport("intfac32.dll", EntryPoint = "SELDAVIK_ReadPort")]
        static extern int SELDAVIK_ReadPortBinary(ref Byte ReadBuf, Int32 Count, out Int32 Status, out Int32 BytesRead, Int32 Term);
        [DllImport("intfac32.dll")]
        static extern int SELDAVIK_FlushInQueue();
        [DllImport("intfac32.dll")]
        static extern int SELDAVIK_FlushOutQueue();
        [DllImport("intfac32.dll")]
        public static extern int SELDAVIK_GetCurrTimeout();
        [DllImport("intfac32.dll")]
        public static extern int SELDAVIK_SetTimeout(Int32 Time);

        /// <summary>
        /// Returns false unless USB_GetMaxUsbDevice reports exactly 1 and the port opens. The
        /// queues are flushed before the scan and again after opening, so bytes already queued are
        /// discarded before the first commands.
        /// </summary>
        public bool InitDMPHardware()
        {
            SELDAVIK_FlushOutQueue();
            SELDAVIK_FlushInQueue();

            if (USB_GetMaxUsbDevice() != 1)
            {
                return false;
            }

            _USB_DEVICE_NAME BufName = new _USB_DEVICE_NAME(0);

            // Only one entry is requested; its serial number and device name are copied into the
            // fields behind SerialNumber and DeviceName.
            USB_ScanUsbDevice(1, ref BufName);
            mDMPSerialNumber = BufName.SerialNumberToString;
            mDMPDeviceName = BufName.GetDeviceNameToString;

            // The serial number is passed in the Parity string position, with port 200 and zeros
            // for the other settings. A negative return means the port did not open.
            if (SELDAVIK_OpenPort(200, 0, this.SerialNumber, 0, 0, 0) < 0) //0 kbaud :( Error!
            {
                return false;
            }

            SELDAVIK_FlushInQueue();
            SELDAVIK_FlushOutQueue();

            // Both commands go through the retrying SendCommand, and their answers are discarded.
            SendCommand("est?"); //Dummy read
            SendCommand("psl2");//Set DMP probe commmunication to external via USB
            return true; //OK
        }

        public string SerialNumber
        {
            get { return mDMPSerialNumber; }
        }

        public string DeviceName
        {
            get { return mDMPDeviceName; }
        }

        /// <summary>
        /// Single-attempt text exchange. An answer of exactly "?" is returned as is. Any other
        /// answer must end with Environment.NewLine, or an ArgumentException is thrown, and its
        /// last two characters are cut off.
        /// </summary>
        public string SendCommand_orig(string command)
        {
            lock (this)
            {
                SELDAVIK_WritePort(command + Environment.NewLine + "\0");
                Logger.WriteLogEntry(this, "", Logger.LoggingType.WRITE_USB, command);
                // A new StringBuilder with capacity for mAsciiAnswerUSBCount characters is made
                // for each read, because the native call writes into its buffer.
                mAsciiAnswerReadBuffer = new StringBuilder();
                mAsciiAnswerReadBuffer.EnsureCapacity(mAsciiAnswerUSBCount);
                SELDAVIK_ReadPort(mAsciiAnswerReadBuffer, mAsciiAnswerUSBCount, out mAsciiAnswerUSBStatus, out mAsciiAnswerUSBBytesRead, mAsciiCommandUSBTerm);
                mAsciiAnswerReadLine = mAsciiAnswerReadBuffer.ToString();

                if (mAsciiAnswerReadLine == "?")
                    return mAsciiAnswerReadLine;

                if (!(mAsciiAnswerReadLine.EndsWith(Environment.NewLine)))
                {
                    throw new System.ArgumentException("DMPHardware: ERROR:Answer does not end with Environment.newline!");
                }
                Logger.WriteLogEntry(this, "", Logger.LoggingType.READ_USB, mAsciiAnswerReadLine.Remove(mAsciiAnswerReadLine.Length - 2));

                return mAsciiAnswerReadLine.Remove(mAsciiAnswerReadLine.Length - 2); //Remove CR+LF
            }
            
        }

        /// <summary>
        /// Text exchange with up to three attempts. Each attempt writes the command and reads up to
        /// mAsciiAnswerUSBCount characters. The answer is accepted only if it is longer than two
        /// characters, the read did not return -10, it ends with CR+LF, and every character before
        /// the CR+LF is in the allowed set. After three failed attempts the last answer is still
        /// returned, stripped of its final two characters, and no exception is raised.
        /// </summary>
        public string SendCommand(string command)
        {
            lock (this)
            {
                int status = 0;
                int retry = 3;
                while(retry>0){ //3 gange skriv læs gentagelse...
                    // The third attempt flushes both queues first, discarding bytes left over from
                    // earlier failed exchanges.
                    if (retry == 1)
                    {
                        Logger.WriteLogEntry(this, "DMPHArdware:SendCommand", Logger.LoggingType.ERROR, "Flushing USB In and Out queue due to possible error in transmission");
                        SELDAVIK_FlushInQueue();
                        SELDAVIK_FlushOutQueue();
                    }
                    SELDAVIK_WritePort(command + Environment.NewLine + "\0");
                    Logger.WriteLogEntry(this, "", Logger.LoggingType.WRITE_USB, command);
                    mAsciiAnswerReadBuffer = new StringBuilder();
                    mAsciiAnswerReadBuffer.EnsureCapacity(mAsciiAnswerUSBCount);
                    status = SELDAVIK_ReadPort(mAsciiAnswerReadBuffer, mAsciiAnswerUSBCount, out mAsciiAnswerUSBStatus, out mAsciiAnswerUSBBytesRead, mAsciiCommandUSBTerm);
                    mAsciiAnswerReadLine = mAsciiAnswerReadBuffer.ToString();
                    // An answer of two characters or fewer counts as a failed attempt, and the
                    // loop skips the remaining checks.
                    if (mAsciiAnswerReadLine.Length > 2)
                        Logger.WriteLogEntry(this, "", Logger.LoggingType.READ_USB, mAsciiAnswerReadLine.Remove(mAsciiAnswerReadLine.Length - 2));
                    else
                    {
                        Logger.WriteLogEntry(this, "DMPHardware:SendCommand", Logger.LoggingType.ERROR, "Less than 2 characters received... USBByteread says: "  + mAsciiAnswerUSBBytesRead.ToString()  + " Bytes received!. Retry commnd:" + command);
                        retry -= 1;
                        continue;
                    }
                    
                    // A return of -10 is treated as a read timeout and costs one attempt.
                    if (status == -10) 
                    {
                        Logger.WriteLogEntry(this, "DMPHArdware:SendCommand", Logger.LoggingType.ERROR, "Read timeout occurred!; Next try...");
                        retry -= 1;
                    }
                    else if (!(mAsciiAnswerReadLine.EndsWith("\r\n"))) //Fejl i besked...
                    {
                        Logger.WriteLogEntry(this, "DMPHArdware:SendCommand", Logger.LoggingType.ERROR, "Answer from DMP hardware does not end with CRLF'; Next try...Command was:" + command + " Answer was:" + mAsciiAnswerReadLine);
                        Logger.WriteLogEntry(this, "DMPHardware:SendCommand",Logger.LoggingType.ERROR, "Answerlenght=" + mAsciiAnswerUSBBytesRead.ToString() + ",\"" + mAsciiAnswerReadBuffer.ToString() + "\"");
                        retry -= 1;
                    }
                    else if (mAsciiAnswerReadLine == "?\r\n" && retry>1)
                    {
                        Logger.WriteLogEntry(this, "DMPHArdware:SendCommand", Logger.LoggingType.ERROR, "Flushing USB In and Out queue due to '?' returned from hardware");
                        SELDAVIK_WritePort("EST?" + Environment.NewLine + "\0");
                        status = SELDAVIK_ReadPort(mAsciiAnswerReadBuffer, mAsciiAnswerUSBCount, out mAsciiAnswerUSBStatus, out mAsciiAnswerUSBBytesRead, mAsciiCommandUSBTerm);
                        mAsciiAnswerReadLine = mAsciiAnswerReadBuffer.ToString();
                        Logger.WriteLogEntry(this, "DMPHArdware:SendCommand", Logger.LoggingType.ERROR, "DMP hardware sent '?' Send EST?, Result=" + (mAsciiAnswerReadLine.Length >= 2 ? mAsciiAnswerReadLine.Remove(mAsciiAnswerReadLine.Length - 2) : mAsciiAnswerReadLine) + "; Next try...");
                        retry -= 1;
                    }
                    else
                    {
                        Boolean erroranswer = false;
                        for (int i = 0; i < mAsciiAnswerReadLine.Length - 2; i++) //(-CR-LF) Order is important!
                        {
                            // The allowed set is lower and upper case letters, digits, comma,
                            // period, hyphen, underscore, exclamation mark and space. The loop
                            // logs once for each character outside it.
                            if ("abcdefghijklmnopqrstuvwxyz,ABCDEFGHIJKLMNOPQRSTUVWXYZ.-0123456789_! ".IndexOf(mAsciiAnswerReadLine.Substring(i, 1)) == -1) 
                            //Check that returned character is valid character
                            {
                                Logger.WriteLogEntry(this, "DMPHArdware:SendCommand", Logger.LoggingType.ERROR, "DMP hardware sent invalid character; Next try...");
                                erroranswer = true;
                            }

                        }
                        if (erroranswer == true)
                            retry -= 1;
                        else
                            retry = 0;
                    }
                }

                // Returns "BIG Problem!!" only when the final attempt read fewer than two
                // characters.
                if (mAsciiAnswerReadLine.Length>=2)
                    return mAsciiAnswerReadLine.Remove(mAsciiAnswerReadLine.Length - 2); //Remove CR+LF
                else
                    return "BIG Problem!!";
            }

        }
        /// <summary>
        /// Outcomes of the binary SendCommand overloads; only OK comes with a filled
        /// ReceivedByteArray.
        /// </summary>
        public enum ReceiveBinaryResult
            {
                OK, 
                TransmitError,
                TransmitTimeOut,
                CommmandSyntaxError,
                UnExpectedNumberOfBytes,
                ExpectedNumberOfBytesInvalid
            };

        /// <summary>
        /// Single-attempt binary exchange. The expected frame is '#', then '4', then four ASCII
        /// digits giving the payload length, then the payload, then CR LF. That is 8 bytes more
        /// than ExpectedNumberOfBytes, so for 100 bytes it reads 108 and expects the header #40100.
        /// </summary>
        public ReceiveBinaryResult SendCommand_orig(string command, int ExpectedNumberOfBytes, out Byte[] ReceivedByteArray)
        {
            lock (this)
            {
                ReceivedByteArray = null;

                // Four digits cap the payload at 9999, and 9999 + 8 = 10007 bytes, which is the
                // size of BinaryReadBuf.
                if (ExpectedNumberOfBytes > 9999) //Limit to 4 digits... 6 headerchars are not counted!
                {
                    return ReceiveBinaryResult.ExpectedNumberOfBytesInvalid;
                }
                if (ExpectedNumberOfBytes < 0) //Smaller than 0 is invalid!
                {
                    return ReceiveBinaryResult.ExpectedNumberOfBytesInvalid;
                }

                int status;
                int bytesread = 0;

                // This value is passed in the Term position of SELDAVIK_ReadPortBinary.
                int term = 0;

                SELDAVIK_WritePort(command + Environment.NewLine + "\0");
                Logger.WriteLogEntry(this, "", Logger.LoggingType.WRITE_USB, command);

                // Reads ExpectedNumberOfBytes + 8 bytes into BinaryReadBuf, passing 0 as Term.
                SELDAVIK_ReadPortBinary(ref BinaryReadBuf[0], ExpectedNumberOfBytes + 8, out status, out bytesread, term);
                Logger.WriteLogEntry(this, "", Logger.LoggingType.READ_USB, BinaryReadBuf, 0, bytesread);

                // A '?' in the first byte is reported as a syntax error before the length is
                // checked.
                if (Convert.ToChar(BinaryReadBuf[0]) == '?')
                {
                    return ReceiveBinaryResult.CommmandSyntaxError;
                }

                if (bytesread != ExpectedNumberOfBytes + 8) //ExpectedNumbers includes header. check lenght of actual bytes received
                {
                    return ReceiveBinaryResult.TransmitError;
                }

                if (Convert.ToChar(BinaryReadBuf[0]) != '#') //Check if header is ok!
                {
                    return ReceiveBinaryResult.TransmitError;
                }

                if (Convert.ToChar(BinaryReadBuf[1]) != '4')
                {
                    return ReceiveBinaryResult.TransmitError;
                }

                // Each header digit is converted by subtracting 48, the code of '0', so digits
                // 0,1,0,0 give 100.
                int BinaryLength = (BinaryReadBuf[2] - 48) * 1000 + (BinaryReadBuf[3] - 48) * 100 + (BinaryReadBuf[4] - 48) * 10 + (BinaryReadBuf[5] - 48);

                if (BinaryLength != ExpectedNumberOfBytes)
                {
                    return ReceiveBinaryResult.UnExpectedNumberOfBytes;
                }


                // This runs only after the byte count matched, so bytesread - 2 and bytesread - 1
                // index the last two bytes of a full frame.
                if (BinaryReadBuf[bytesread - 2] != 13 || BinaryReadBuf[bytesread - 1] != 10) //Check if answer ended with cr-lf
                {
                    return ReceiveBinaryResult.TransmitError;
                }

                // The payload is moved to the start of the buffer, and bytes after
                // ExpectedNumberOfBytes still hold the rest of the frame. The returned array is
                // BinaryReadBuf itself, 10007 bytes long, which the next binary call overwrites.
                Array.Copy(BinaryReadBuf, 6, BinaryReadBuf, 0, ExpectedNumberOfBytes);
                ReceivedByteArray = BinaryReadBuf;
                return ReceiveBinaryResult.OK;
            }
        }
        /// <summary>
        /// Binary exchange with up to three attempts and the same frame checks as SendCommand_orig;
        /// attempts two and three flush both queues first. A '?' or a -10 read status flushes,
        /// sends EST? through the text SendCommand and retries, ending in CommmandSyntaxError on
        /// the third attempt. Any other frame fault retries and ends in TransmitError after a final
        /// flush.
        /// </summary>
        public ReceiveBinaryResult SendCommand(string command, int ExpectedNumberOfBytes, out Byte[] ReceivedByteArray)
        {
            lock (this)
            {
                int status = 0;
                int retry = 3;
                ReceivedByteArray = null;

                if (ExpectedNumberOfBytes > 9999) //Limit to 4 digits... 6 headerchars are not counted!
                {
                    return ReceiveBinaryResult.ExpectedNumberOfBytesInvalid;

                }
                if (ExpectedNumberOfBytes < 0) //Smaller than 0 is invalid!
                {
                    return ReceiveBinaryResult.ExpectedNumberOfBytesInvalid;

                }
                int bytesread = 0;

                int term = 0;

                while (retry > 0)
                {
                    if (retry != 3)
                    {
                        Logger.WriteLogEntry(this, "DMPHArdware:SendCommand", Logger.LoggingType.ERROR, "Flushing USB In and Out queue due to possible error in transmission");
                        SELDAVIK_FlushInQueue();
                        SELDAVIK_FlushOutQueue();
                    }


                    SELDAVIK_WritePort(command + Environment.NewLine + "\0");
                    Logger.WriteLogEntry(this, "", Logger.LoggingType.WRITE_USB, command);

                    // status takes the function's return value, which replaces what the out
                    // parameter wrote; -10 is handled like a '?' answer.
                    status = SELDAVIK_ReadPortBinary(ref BinaryReadBuf[0], ExpectedNumberOfBytes + 8, out status, out bytesread, term);
                    Logger.WriteLogEntry(this, "", Logger.LoggingType.READ_USB, BinaryReadBuf, 0, bytesread);

                    if (Convert.ToChar(BinaryReadBuf[0]) == '?'  || status==-10) //Commmand syntax error...
                    {
                        if (retry > 1)
                        {
                            Logger.WriteLogEntry(this, "DMPHArdware:SendCommand(binary version)", Logger.LoggingType.ERROR, "Flushing USB In and Out queue due to possible error in transmission towards dmp hardware");
                            SELDAVIK_FlushInQueue();
                            SELDAVIK_FlushOutQueue();
                            // The nested SendCommand locks this object again, which the lock
                            // already held on the same thread permits.
                            this.SendCommand("EST?");
                            retry -= 1;
                            continue;
                        }
                        else
                        {
                            return ReceiveBinaryResult.CommmandSyntaxError;
                        }
                    }

                    // The || chain stops at the first failing test. So the CR LF bytes are indexed
                    // only once bytesread equals ExpectedNumberOfBytes + 8, which is at least 8.
                    if (bytesread != ExpectedNumberOfBytes + 8 || Convert.ToChar(BinaryReadBuf[0]) != '#' || Convert.ToChar(BinaryReadBuf[1]) != '4' ||
                        BinaryReadBuf[bytesread - 2] != 13 || BinaryReadBuf[bytesread - 1] != 10 || //Check if answer ended with cr-lf
                        (BinaryReadBuf[2] - 48) * 1000 + (BinaryReadBuf[3] - 48) * 100 + (BinaryReadBuf[4] - 48) * 10 + (BinaryReadBuf[5] - 48) != ExpectedNumberOfBytes)
                    {
                        if (retry > 1)
                        {
                            Logger.WriteLogEntry(this, "DMPHArdware:SendCommand(binary version)", Logger.LoggingType.ERROR, "Transmission error detected!");
                            // A command starting with STR? is replaced by STR?0 for the remaining
                            // attempts.
                            if (command.StartsWith("STR?")) //Kun for STR commandoen...
                            {
                                command = "STR?0";
                            }
                            retry -= 1;
                            continue;
                        }
                        else
                        {
                            Logger.WriteLogEntry(this, "DMPHArdware:SendCommand(binary version)", Logger.LoggingType.ERROR, "Flushing USB In and Out queue due to possible error in transmission from dmp hardware towards SendCommandFunction.");
                            SELDAVIK_FlushInQueue();
                            SELDAVIK_FlushOutQueue();
                            return ReceiveBinaryResult.TransmitError;
                        }
                    }
                    retry = 0;
                }

                // As in SendCommand_orig, the caller gets the shared buffer with the payload moved
                // to offset 0.
                Array.Copy(BinaryReadBuf, 6, BinaryReadBuf, 0, ExpectedNumberOfBytes);
                ReceivedByteArray = BinaryReadBuf;
                return ReceiveBinaryResult.OK;
            }
        }

        /// <summary>
        /// Sends psl3 through the retrying SendCommand and ignores its answer.
        /// </summary>
        public void CloseDMPHardware()
        {
            SendCommand("psl3"); //Set DMP probe commmunication to internal!
        }


        #region USB dll import

        /// <summary>
        /// Sequential layout with ANSI characters matches the native buffer: 255 serial-number
        /// characters followed by 255 device-name characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)] 
        //use sequential to be able to use informations to interpret position
        private struct _USB_DEVICE_NAME
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
            public char[] SerialNumber;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
            public char[] DeviceName;

            /// <summary>
            /// Both arrays are made 255 long to match SizeConst.
            /// </summary>
            public _USB_DEVICE_NAME(uint size)
            {
                SerialNumber = new char[255];
                DeviceName = new char[255];
            }

            /// <summary>
            /// new string(char[]) keeps all 255 characters, including any trailing null characters
            /// left in the array.
            /// </summary>
            public string SerialNumberToString {get { return new string(SerialNumber); }}
            public string GetDeviceNameToString { get { return new string(DeviceName);} }
            
        }

        #endregion
    }
}
