using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;
using System.Runtime.CompilerServices;

namespace QUADELIA
{
    /// <summary>
    /// Static logger that writes one text file. The first line holds two 15-digit positions, a
    /// header follows, and entries then fill a ring that runs up to MaxFileSize and wraps back
    /// behind the header.
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// Carries one entry to OnLogEntry subscribers, with the caller's arguments unformatted.
        /// </summary>
        public class LogEntryEventArgs : EventArgs
        {
            private object mSender;
            private LoggingType mLogtype;
            private string mLogEntry;
            private Exception mException;
            private byte[] mLogBytes;
            private int mStart;
            private int mLength;
            private string mAdditionalObjectInfo;

            public LogEntryEventArgs(object sender, string additionalObjectInfo, LoggingType Logtype,
                string LogEntry, ref byte[] LogBytes, int start, int length, ref Exception e)
            {
                mSender = sender;
                mAdditionalObjectInfo = additionalObjectInfo;
                mLogtype = Logtype;
                mLogEntry = LogEntry;
                // Holds the caller's array itself, not a copy, so later changes to it are visible
                // to subscribers.
                mLogBytes = LogBytes;
                mStart = start;
                mLength = length;
                mException = e;
            }

            public object Sender
            {
                get { return mSender; }
            }

            public string AdditionalObjectInfo
            {
                get { return mAdditionalObjectInfo; }
            }

            public LoggingType Logtype
            {
                get { return mLogtype; }
            }

            public string LogEntry
            {
                get { return mLogEntry; }
            }

            public Exception Except
            {
                get { return mException; }
            }

            public byte[] LogBytes
            {
                get { return mLogBytes; }
            }

            public int ByteOffset
            {
                get { return mStart; }
            }

            /// <summary>
            /// The caller's full length, not capped at MaxLogEntrySize.
            /// </summary>
            public int ByteLength
            {
                get { return mLength; }
            }

        }

        public delegate void LogEntryEventHandler(object source, LogEntryEventArgs e);

        /// <summary>
        /// Each value is a single bit, so TypesToLog can combine them. Example: ERROR | WRITE_TCP =
        /// 0x42.
        /// </summary>
        public enum LoggingType
        {
            CONTROL = 0x1,
            WRITE_TCP = 0x2,
            READ_TCP = 0x4,
            OPEN = 0x8,
            CLOSE = 0x10,
            COMMENT = 0x20,
            ERROR = 0x40,
            DEBUGINFO = 0x80,
            MISC = 0x100,
            WRITE_USB = 0x200,
            READ_USB = 0x400
        }

        public enum FormatType
        {
            ASCII = 0,
            ASCII2 = 1,
            BINARY = 2,
            CATMAN = 3,
            HTML = 4,
            XML = 5
        }

        private static bool mIsLogging = false;

        private static string mFileName = @"c:\Logfile_Logger.txt";
        private static long mMaxFileSize = 10000000; //10 MB default, all above wll be truncated by the oldest
        /// <summary>
        /// Caps only byte dumps, counted in input bytes; text entries are not limited.
        /// </summary>
        private static int mMaxLogEntrySize = 4000; //max size of LogEntries in bytes
        private static BinaryWriter mStream;
        private static StreamWriter mStreamASCII;
        /// <summary>
        /// Used only to rewrite the position line at offset 0.
        /// </summary>
        private static StreamWriter mStreamPositionASCII;
        private static bool mLogToFile = true;
        /// <summary>
        /// Ring start: where writing resumes and where a wrapped entry continues.
        /// </summary>
        private static long mStreamStartPosition = 0;
        /// <summary>
        /// Position right after the header, taken from the second field of the first line.
        /// </summary>
        private static long mStreamAfterHeaderPosition;
        private static FormatType mFormatType = FormatType.ASCII;
        /// <summary>
        /// Bit mask of LoggingType values; 0 writes nothing to the file.
        /// </summary>
        private static int mTypesToLog = 0;
        private static StringBuilder mLogString = new StringBuilder();
        /// <summary>
        /// Text of the entry last built.
        /// </summary>
        private static String mHelpString = "";
        private static System.Diagnostics.Stopwatch mStopWatch = new System.Diagnostics.Stopwatch();

        private static LogEntryEventHandler mOnLogEntry;

        #region doxygen
        /// <summary>
        /// construktor 
        /// </summary>
        #endregion doxygen
        public Logger()
        {
            try
            {
                // An instance constructor only changes the static file name; the catch falls back
                // to the root of drive C.
                mFileName = Environment.GetEnvironmentVariable("TMP") + @"\Logfile_Logger.txt";
            }
            catch (Exception)
            {
                mFileName = @"c:\Logfile_Logger.txt";
            }
        }

        public static event LogEntryEventHandler OnLogEntry
        {
            // Lock-free subscribe: retries if another thread changed the delegate between the read
            // and the exchange.
            add { 
                LogEntryEventHandler handler = mOnLogEntry; 

                LogEntryEventHandler assumed;

                do
                {
                    assumed = handler;
                    LogEntryEventHandler newHandler = (LogEntryEventHandler)System.Delegate.Combine(assumed, value);

                    handler = System.Threading.Interlocked.CompareExchange<LogEntryEventHandler>
                        (ref mOnLogEntry, newHandler, assumed);
                } while (handler != assumed);
            }
            remove { 
                LogEntryEventHandler handler = mOnLogEntry;

                LogEntryEventHandler assumed;

                do
                {
                    assumed = handler;
                    LogEntryEventHandler newHandler = (LogEntryEventHandler)System.Delegate.Remove(assumed, value);

                    handler = System.Threading.Interlocked.CompareExchange<LogEntryEventHandler>
                        (ref mOnLogEntry, newHandler, assumed);
                } while (handler != assumed);
            }
        }
        public static string FileName
        {
            get { return mFileName; }
            set {
                // Ignored while logging, because the open writers are bound to the current file.
                if (mIsLogging)
                    return;
                else
                    mFileName = value;
            }
        }
        public static long MaxFileSize
        {
            get { return mMaxFileSize; }
            set {
                // Negative values are ignored; zero is accepted.
                if (value >= 0)
                    mMaxFileSize = value;
            }
        }
        public static int MaxLogEntrySize
        {
            get { return mMaxLogEntrySize; }
            set { mMaxLogEntrySize = value; }
        }

        public static bool IsLogging
        {
            get { return mIsLogging; }
        }
        public static int TypesToLog
        {
            get { return mTypesToLog; }
            set { mTypesToLog = value; }
        }
        public static FormatType LogFormat
        {
            get { return mFormatType; }
            set { 
                if (mIsLogging) 
                    return; 
                else 
                    mFormatType = value; 
            }
        }
        public static bool LogToFile
        {
            get { return mLogToFile; }
            set
            {
                if (mIsLogging)
                    return;
                else
                    mLogToFile = value;
            }
        }

        /// <summary>
        /// On a static method, Synchronized locks the Logger type, so all overloads run one at a
        /// time and the shared mLogString and mHelpString are not used concurrently.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void WriteLogEntry(object Sender, string AdditionalObjectInfo, LoggingType LogType, string LogEntry)
        {
            Byte[] dummyByteArray = null;
            Exception dummyException = null;

            // The private overload takes ref parameters, so unused arguments are passed as null
            // locals.
            WriteLogEntry(Sender, AdditionalObjectInfo, LogType, ref LogEntry, ref dummyByteArray, 0, 0, ref dummyException);
            
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void WriteLogEntry(object Sender, string AdditionalObjectInfo, LoggingType LogType, Byte[] bytes, int start, int length)
        {
            Exception dummyException = null;
            string dummyLogEntry = null;

            WriteLogEntry(Sender, AdditionalObjectInfo, LogType, ref dummyLogEntry, ref bytes, start, length, ref dummyException);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void WriteLogEntry(object Sender, string AdditionalObjectInfo, LoggingType LogType, string LogEntry, System.Exception e)
        {
            byte[] dummyByteArray = null;

            WriteLogEntry(Sender, AdditionalObjectInfo, LogType, ref LogEntry, ref dummyByteArray, 0, 0, ref e);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        private static void WriteLogEntry(object Sender, string AdditionalObjectInfo, LoggingType LogType, ref string LogEntry, ref byte[] Bytes, int Start, int Length, ref System.Exception e)
        {
            try
            {
                if (!mIsLogging)
                    return;
                // Returns early when nothing would be written to the file and no one subscribes to
                // the event.
                if ((mTypesToLog == 0 || !mLogToFile) && mOnLogEntry == null)
                    return;

                // An entry is written only when its LoggingType bit is set in TypesToLog.
                if (((int)LogType & mTypesToLog) > 0 && mLogToFile)
                {
                    int MaxLength = 0;
                    StringBuilder sb;
                    int i, cut;

                    switch (mFormatType)
                    {
                        case FormatType.BINARY:
                            break;
                        case FormatType.CATMAN:
                            break;
                        case FormatType.HTML:
                            break;
                        case FormatType.ASCII:
                            mLogString.Remove(0, mLogString.Length);
                            mLogString.Append("#");
                            // Milliseconds since StartLogging reset the stopwatch.
                            mLogString.Append(mStopWatch.Elapsed.TotalMilliseconds.ToString());
                            mLogString.Append("\t");
                            if (Sender == null)
                                mLogString.Append("Type unknown \t");
                            else
                                mLogString.Append(Sender.GetType().FullName + "\t");
                            mLogString.Append(AdditionalObjectInfo + "\t");

                            // Appends the enum name, e.g. READ_TCP. LoggingType has no Flags
                            // attribute, so a combined value prints as a number.
                            mLogString.Append(LogType);
                            mLogString.Append("\t");

                            // Text takes precedence; Bytes are dumped only when LogEntry is null.
                            if (LogEntry != null)
                            {
                                if (e != null)
                                {
                                    // The exception message is appended directly after the text,
                                    // and the length field covers both.
                                    mLogString.Append((LogEntry.Length + e.Message.Length).ToString());
                                    mLogString.Append("\t");
                                
                                    mLogString.Append(LogEntry);
                                    mLogString.Append(e.Message);
                                }
                                else
                                {
                                    mLogString.Append(LogEntry.Length.ToString());
                                    mLogString.Append("\t");
                                    mLogString.Append(LogEntry);
                                };
                                mLogString.Append("\r\n");
                            }
                            else if (Bytes != null)
                            {
                                // Only the first MaxLogEntrySize bytes are dumped.
                                if (Length > mMaxLogEntrySize)
                                    MaxLength = mMaxLogEntrySize;
                                else
                                    MaxLength = Length;

                                sb = new StringBuilder();
                                for (i = Start; i < Start + MaxLength; i++)
                                    sb.Append(string.Format("{0,2:X} ", Bytes[i]));

                                // Records the full Length even when the dump was capped.
                                mLogString.Append(Length.ToString());
                                mLogString.Append("\t");

                                mLogString.Append(sb.ToString());
                                mLogString.Append("\r\n");

                            } //if (LogEntry == null)

                            if (mStreamASCII.BaseStream.Position + mHelpString.Length > mMaxFileSize)
                            {
                                mStreamASCII.BaseStream.Position = mStreamAfterHeaderPosition;
                            }
                            

                            mHelpString = mLogString.ToString();

                            // If the entry still runs past MaxFileSize, it is split across the end
                            // of the ring. Sizes are counted in characters, which match file bytes
                            // only while the text is ASCII.
                            if (mStreamASCII.BaseStream.Position + mHelpString.Length > mMaxFileSize)
                            {
                                // An entry longer than the whole ring is cut to ring size minus
                                // one and written from the ring start.
                                if (mHelpString.Length > mMaxFileSize - mStreamStartPosition)
                                {
                                mHelpString = mHelpString.Substring(0, (int)(mMaxFileSize - mStreamStartPosition - 1));
                                mStreamASCII.BaseStream.Position = mStreamStartPosition;
                                mStreamASCII.Write(mHelpString);
                                } else
                                {
                                    // Example: MaxFileSize 10000, position 9900, entry 250 chars:
                                    // cut = 100, so 100 chars go to the end of the file and the
                                    // other 150 go to mStreamStartPosition.
                                    cut = (int)(mMaxFileSize - mStreamASCII.BaseStream.Position);
                                    mStreamASCII.Write(mHelpString.Substring(0, cut));
                                    mStreamASCII.BaseStream.Position = mStreamStartPosition;
                                    mStreamASCII.Write(mHelpString.Substring(cut));
                                }
                                
                            }
                            else
                                mStreamASCII.Write(mHelpString);

                            // A write that ends exactly at MaxFileSize leaves the next entry
                            // starting at the ring start instead of at the limit.
                            if (mStreamASCII.BaseStream.Position >= mMaxFileSize) //end of file
                            {
                                mStreamASCII.BaseStream.Position = mStreamStartPosition;
                            }

                            // The current write position goes to offset 0 after every entry, so a
                            // later StartLogging resumes here.
                            mStreamPositionASCII.BaseStream.Position = 0;
                            // The fixed 15-digit width matches the placeholder, so the first field
                            // is overwritten in place without shifting the comma. Example: 1234
                            // becomes "000000000001234".
                            mStreamPositionASCII.Write(mStreamASCII.BaseStream.Position.ToString("000000000000000"));
                            break;
                        case FormatType.ASCII2:
                            mLogString.Remove(0, mLogString.Length);
                            mLogString.Append("\r\n#\r\n");
                            mLogString.Append("Timestamp:              " + DateTime.Now.ToString() + "\t" + mStopWatch.Elapsed.TotalMilliseconds.ToString() + "\r\n");
                            if (Sender == null)
                                mLogString.Append("Objecttype:             Type unknown\r\n");
                            else
                                mLogString.Append("Objecttype:             " + Sender.GetType().FullName + "\r\n");
                            mLogString.Append("Additional object info: " + AdditionalObjectInfo + "\r\n");

                            mLogString.Append("Log-entry type:         " + LogType + "\r\n");

                            if (LogEntry != null)
                            {
                                if (e != null)
                                {
                                    mLogString.Append("Log-entry length:       " + (LogEntry.Length + e.Message.Length).ToString() + "\r\n");
                                    mLogString.Append("Log-entry:              " + LogEntry + e.Message + "\r\n");
                                }
                                else {
                                    mLogString.Append("Log-entry length:       " + LogEntry.Length.ToString() + "\r\n");
                                    mLogString.Append("Log-entry:              " + LogEntry + "\r\n");
                                }
                            }
                            else if (Bytes != null)
                            {
                                if (Length > mMaxLogEntrySize)
                                    MaxLength = mMaxLogEntrySize;
                                else
                                    MaxLength = Length;

                                sb = new StringBuilder();
                                for (i = Start; i < Start + MaxLength; i++)
                                    sb.Append(string.Format("{0,2:X} ", Bytes[i]));

                                mLogString.Append("Log-entry length:       " + Length.ToString() + "\r\n");
                                mLogString.Append("Log-entry:              " + sb.ToString() + "\r\n");

                            } //if (LogEntry == null)

                            mHelpString = mLogString.ToString();

                            // Same wrap rules as ASCII: jump behind the header, then split or
                            // truncate if the entry still does not fit.
                            if (mStreamASCII.BaseStream.Position + mHelpString.Length > mMaxFileSize)
                            {
                                mStreamASCII.BaseStream.Position = mStreamAfterHeaderPosition;
                            }

                            if (mStreamASCII.BaseStream.Position + mHelpString.Length > mMaxFileSize)
                            {
                                if (mHelpString.Length > mMaxFileSize - mStreamStartPosition)
                                {
                                mHelpString = mHelpString.Substring(0, (int)(mMaxFileSize - mStreamStartPosition - 1));
                                mStreamASCII.BaseStream.Position = mStreamStartPosition;
                                mStreamASCII.Write(mHelpString);
                            }
                            else
                                {
                                    cut = (int)(mMaxFileSize - mStreamASCII.BaseStream.Position);
                                    mStreamASCII.Write(mHelpString.Substring(0, cut));
                                    mStreamASCII.BaseStream.Position = mStreamStartPosition;
                                    mStreamASCII.Write(mHelpString.Substring(cut));
                                }

                            }
                            else
                                mStreamASCII.Write(mHelpString);

                            if (mStreamASCII.BaseStream.Position >= mMaxFileSize) //end of file
                            {
                                mStreamASCII.BaseStream.Position = mStreamStartPosition;
                            }

                            mStreamPositionASCII.BaseStream.Position = 0;
                            mStreamPositionASCII.Write(mStreamASCII.BaseStream.Position.ToString("000000000000000"));
                            break; //case FormatType.ASCII2
                        default:
                            break;
                    } //Selektor

                } //if (((int) LogType & mTypesToLog) > 0 && mLogToFile)

                //Log via event ausführen
                if (mOnLogEntry != null)
                {
                    // Subscribers get every entry that passes the early checks, independent of
                    // TypesToLog and LogFormat.
                    LogEntryEventArgs e_Log = new LogEntryEventArgs(Sender, AdditionalObjectInfo, LogType, LogEntry, ref Bytes, Start, Length, ref e);
                    // The event source is always null; the logging object is in e_Log.Sender.
                    mOnLogEntry(null, e_Log);
                }

            } 
            catch (Exception)
            {
            }
        }


        public static bool DeleteLogfile()
        {
            // Refused while logging, because the writers hold the file open.
            if (mIsLogging)
                return false;

            try
            {
                System.IO.File.Delete(mFileName);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public static bool StartLogging()
        {
            if (mIsLogging)
                return false;

            // mIsLogging stays false here, so WriteLogEntry returns at its first check and
            // subscribers receive nothing.
            if (!mLogToFile)
                return true;

            switch (mFormatType)
            {
                case FormatType.ASCII:
                    if (System.IO.File.Exists(mFileName)) //File is existing, proceed at this file
                    {
                        System.IO.StreamReader _mStreamReader = new System.IO.StreamReader(mFileName);
                        // The first line is read as "start,afterHeader"; a file without that line
                        // makes Parse or the index throw out of StartLogging.
                        string _mString = _mStreamReader.ReadLine();
                        string[] _mArray = _mString.Split(',');
                        mStreamStartPosition = long.Parse(_mArray[0]);
                        mStreamAfterHeaderPosition = long.Parse(_mArray[1]);
                        _mStreamReader.Close();

                        // Two writers share the file through FileShare.ReadWrite. One writes
                        // entries, the other only rewrites the position line at offset 0.
                        mStreamASCII = new StreamWriter(System.IO.File.Open(mFileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite));
                        mStreamPositionASCII = new StreamWriter(System.IO.File.Open(mFileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite));
                        // AutoFlush puts each entry and position record in the file immediately,
                        // so the saved position matches the file contents.
                        mStreamASCII.AutoFlush = true;
                        mStreamPositionASCII.AutoFlush = true;
                        mIsLogging = true;
                        mStopWatch.Reset();
                        mStopWatch.Start();

                        // Writing resumes at the position saved in the first line.
                        mStreamASCII.BaseStream.Position = mStreamStartPosition;
                        mStreamPositionASCII.BaseStream.Position = 0;
                        return true;
                    }
                    else
                    {
                        // A file name without folder (a literal D:\... name on Linux) needs none
                        if (System.IO.Path.GetDirectoryName(mFileName) != "") System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mFileName));
                        mStreamASCII = new StreamWriter(System.IO.File.Open(mFileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite));
                        mStreamPositionASCII = new StreamWriter(System.IO.File.Open(mFileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite));
                        mStreamASCII.AutoFlush = true;
                        mStreamPositionASCII.AutoFlush = true;

                        // This placeholder reserves a fixed-width first line (33 bytes with CRLF),
                        // because the header length is not known until it has been written.
                        mStreamASCII.Write("000000000000000,000000000000000\r\n");
                        mStreamASCII.Write("---------------------------------------------------------\r\n");
                        mStreamASCII.Write("Logfile created on: \t" + DateTime.Now.ToLongDateString() + " at " + DateTime.Now.ToLongTimeString() + "\r\n");
                        mStreamASCII.Write("Computer name:      \t" + Environment.MachineName + "\r\n");
                        mStreamASCII.Write("Operation system:   \t" + Environment.OSVersion + "\r\n");
                        mStreamASCII.Write("User:               \t" + Environment.UserName + "\r\n");
                        mStreamASCII.Write("---------------------------------------------------------\r\n");

                        // The ring starts right after the header, so on a new file both stored
                        // positions are equal.
                        mStreamStartPosition = mStreamASCII.BaseStream.Position;
                        mStreamAfterHeaderPosition = mStreamStartPosition;
                        mIsLogging = true;
                        mStopWatch.Reset();
                        mStopWatch.Start();

                        mStreamPositionASCII.BaseStream.Position = 0;
                        // Now that the header length is known, the placeholder is overwritten with
                        // the real positions.
                        mStreamPositionASCII.Write(mStreamStartPosition.ToString("000000000000000") + "," + mStreamStartPosition.ToString("000000000000000") + "\r\n");

                        return true;
                    }
                // Same file layout and resume rules as ASCII; only the entry layout differs.
                case FormatType.ASCII2:
                    if (System.IO.File.Exists(mFileName)) //File is existing, proceed at this file
                    {
                        System.IO.StreamReader _mStreamReader = new System.IO.StreamReader(mFileName);
                        string _mString = _mStreamReader.ReadLine();
                        string[] _mArray = _mString.Split(',');
                        mStreamStartPosition = long.Parse(_mArray[0]);
                        mStreamAfterHeaderPosition = long.Parse(_mArray[1]);
                        _mStreamReader.Close();

                        mStreamASCII = new StreamWriter(System.IO.File.Open(mFileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite));
                        mStreamPositionASCII = new StreamWriter(System.IO.File.Open(mFileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite));
                        mStreamASCII.AutoFlush = true;
                        mStreamPositionASCII.AutoFlush = true;
                        mIsLogging = true;
                        mStopWatch.Reset();
                        mStopWatch.Start();

                        mStreamASCII.BaseStream.Position = mStreamStartPosition;
                        mStreamPositionASCII.BaseStream.Position = 0;
                        return true;
                    }
                    else
                    {
                        // A file name without folder (a literal D:\... name on Linux) needs none
                        if (System.IO.Path.GetDirectoryName(mFileName) != "") System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mFileName));
                        mStreamASCII = new StreamWriter(System.IO.File.Open(mFileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite));
                        mStreamPositionASCII = new StreamWriter(System.IO.File.Open(mFileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite));
                        mStreamASCII.AutoFlush = true;
                        mStreamPositionASCII.AutoFlush = true;

                        mStreamASCII.Write("000000000000000,000000000000000\r\n");
                        mStreamASCII.Write("---------------------------------------------------------\r\n");
                        mStreamASCII.Write("Logfile created on: \t" + DateTime.Now.ToLongDateString() + " at " + DateTime.Now.ToLongTimeString() + "\r\n");
                        mStreamASCII.Write("Computer name:      \t" + Environment.MachineName + "\r\n");
                        mStreamASCII.Write("Operation system:   \t" + Environment.OSVersion + "\r\n");
                        mStreamASCII.Write("User:               \t" + Environment.UserName + "\r\n");
                        mStreamASCII.Write("---------------------------------------------------------\r\n");

                        mStreamStartPosition = mStreamASCII.BaseStream.Position;
                        mStreamAfterHeaderPosition = mStreamStartPosition;
                        mIsLogging = true;
                        mStopWatch.Reset();
                        mStopWatch.Start();

                        mStreamPositionASCII.BaseStream.Position = 0;
                        mStreamPositionASCII.Write(mStreamStartPosition.ToString("000000000000000") + "," + mStreamStartPosition.ToString("000000000000000") + "\r\n");

                        return true;
                    }
                // BINARY, CATMAN, HTML and XML have no file handling; WriteLogEntry writes nothing
                // for them either.
                default:
                    return false;
            }
        }


        public static bool EndLogging()
        {
            if (mIsLogging && mLogToFile)
            {
                switch (mFormatType)
                {
                    case FormatType.ASCII:
                        // The flag is cleared before the writers close, so WriteLogEntry calls
                        // that start afterwards return without touching them.
                        mIsLogging = false;
                        mStreamASCII.Flush();
                        mStreamASCII.Close();
                        mStreamPositionASCII.Flush();
                        mStreamPositionASCII.Close();
                        break;
                    case FormatType.ASCII2:
                        mIsLogging = false;
                        mStreamASCII.Flush();
                        mStreamASCII.Close();
                        mStreamPositionASCII.Flush();
                        mStreamPositionASCII.Close();
                        break;
                    default:
                        return false;
                }
                return true;
            }
            // Returns true also when logging was not running or was not writing to a file.
            return true;
        }
    }
}
