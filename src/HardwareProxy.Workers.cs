/*
 * Moves measurement data from the device into a shared ring buffer and hands it out to clients.
 * FillRingbufferWorker polls the device and turns each 4-byte word into a RingbufferEntry. It
 * updates the per-channel minimum and maximum, and only then advances mRingbufferWriteToPosition.
 * MSVWorker follows that position for one client, cuts the buffer into lines of
 * NumberOfChannelsToMeasure entries through GetMeasValLine, and sends each line as text or binary.
 * FillRingBufferInfo is parsed from the start command and fixes the line width that both workers
 * and GetMeasValLine depend on.
 */
using System;
using System.Threading;
using QUADELIA;

namespace QUADELIA {
	public partial class HardwareProxy {
		/// <summary>
		/// Per-client session state read by MSVWorker: a COF of 0 or 1 selects text answers and any
		/// larger value selects binary; ISR keeps every ISR-th line; an MSVNumberOfResponses of 0
		/// means no limit on lines.
		/// </summary>
		public class ClientInfo {
			public object ClientObject;
			public int COF;
			public int ISR = 1;
			public bool HasAdminRights;
			public int LastErrorChannelMask;
			public string LastErrorNumberString = "0";
			public string CurrentCommand = "";
			public int MSVNumberOfResponses = 1;
			public bool MSVStopMeasuring = true;
			public bool HasSELDAVIKRights = false;
			public string TEX1 = char.ConvertFromUtf32(44); // Komma ",";
			public string TEX2 = char.ConvertFromUtf32(13); //"\r";
			public double MSVSleepTime = 0;
			public int MSVSignalNumber = 1; //Internal Signal Number for MSV
			public int MSVTemperatureCHS = 0;
			public bool STR_UseBinaryMode = true;
			public int[] CMR = new int[7];
			public int STR_ChannelMask;
			public bool STR_GetStatusChannel;
			public int STR_NumberOfRequestedChannels;
			public int CHS = 1;
			public int STR_SignalType;
			public int STR_TransmissionRate = 1;
			public int SRB = 1; //Send Remaining Blocks 0 = off | 1 = on
			public int STR_NumberOfMeasvalLinesAvailableForClient;
			public int StartOfMeasvalLines;

			public ClientInfo(Object client) {
				ClientObject = client;
				// Every CMR entry starts at 1 instead of the array default of 0.
				for (int i = 0; i < 7; i++) { CMR[i] = 1; }
			}
		}

		private void FillRingbufferWorker(object data) {
			byte swapByte; int numberOfValuesReadFromDMP = 0; 
			int totalNumberOfValuesReadFromDMP = 0, numberOfValuesToRead = 256;
			byte[] RawDMPAnswerInByte;
			DMPHardware.ReceiveBinaryResult tmpReceiveBinaryResult;

			int WaitInMillisecondsBetweenTransmissions = 25;
			// Each channel, including the status channel, takes one 4-byte word per line: five
			// measured channels plus status give 6 * 4 = 24 bytes per line.
			int numberOfBytesPerMeasval = 4 * ((FillRingBufferInfo)data).NumberOfChannelsToMeasure; // Anzahl der Channels * Anzahl der Bytes pro Messwert (z.B. pro Kanal einer)
			int CurrentWriteInRingbufferPosition = 0, tmpWrite = 0;
			int LinesSinceTemperatureQuery = 0;
			string Temperatures = "";
			string[] Temps;
			string tmpAnswerFromDMP = "";

			Thread.CurrentThread.Priority = ThreadPriority.Highest;

			// The start command must be answered with "0"; any other reply throws and ends the
			// thread.
			tmpAnswerFromDMP = mDMPHardware.SendCommand(((FillRingBufferInfo)data).CommandString);
			if (tmpAnswerFromDMP != "0") { throw new ApplicationException("HardwareProxy: Error:FillRingbufferWorker couldn't start measure"); }

			// Starting the stream puts every client's line start and the shared write position
			// back to 0, so nothing written before this point is treated as part of the new
			// stream.
			lock (myClientList)
			foreach (ClientInfo tmpClientInfo in myClientList) {
				tmpClientInfo.StartOfMeasvalLines = 0;
			}
			mRingbufferWriteToPosition = 0;

			while (!((FillRingBufferInfo)data).StopFillingRingbuffer) {
				Thread.Sleep(WaitInMillisecondsBetweenTransmissions);
				tmpAnswerFromDMP = mDMPHardware.SendCommand("STR?");
				// A "?" reply means the device is not streaming and goes to the restart branch
				// below; any other reply must be the number of waiting lines, or int.Parse throws.
				if (tmpAnswerFromDMP != "?") {
					numberOfValuesReadFromDMP = int.Parse(tmpAnswerFromDMP);
					totalNumberOfValuesReadFromDMP = 0;
					while (totalNumberOfValuesReadFromDMP < numberOfValuesReadFromDMP) {
						// Lines are fetched in chunks of at most 256: with 600 waiting, the reads
						// are 256, 256 and 88.
						if (numberOfValuesReadFromDMP - totalNumberOfValuesReadFromDMP > 256)
						{
							numberOfValuesToRead = 256;
						}
						else
						{
							numberOfValuesToRead = numberOfValuesReadFromDMP - totalNumberOfValuesReadFromDMP;
						}
						// The binary overload is asked for exactly bytes-per-line times lines, and
						// only an OK result is processed.
						tmpReceiveBinaryResult = mDMPHardware.SendCommand("STR?" + numberOfValuesToRead.ToString(), numberOfBytesPerMeasval * numberOfValuesToRead, out RawDMPAnswerInByte);
						if (tmpReceiveBinaryResult == DMPHardware.ReceiveBinaryResult.OK) {
							totalNumberOfValuesReadFromDMP += numberOfValuesToRead;
							// Reverses every 4-byte word, swapping bytes 0 with 3 and 1 with 2, so
							// that BitConverter on a little-endian host reads the first received
							// byte as the most significant.
							for (int relativePosInByte = 0; relativePosInByte < numberOfBytesPerMeasval*numberOfValuesToRead; relativePosInByte += 4) { //alle Messwerte eines Messwertpaares/Zeilen um 3 bytes drehen => die 4ten bytes sind die status bytes                    
								swapByte = RawDMPAnswerInByte[relativePosInByte + 0];
								RawDMPAnswerInByte[relativePosInByte + 0] = RawDMPAnswerInByte[relativePosInByte + 3];
								RawDMPAnswerInByte[relativePosInByte + 3] = swapByte;
								swapByte = RawDMPAnswerInByte[relativePosInByte + 2];
								RawDMPAnswerInByte[relativePosInByte + 2] = RawDMPAnswerInByte[relativePosInByte + 1];
								RawDMPAnswerInByte[relativePosInByte + 1] = swapByte;
							}
							// Writes go through a local index, so readers keep seeing the old end
							// until the whole chunk and its minimum and maximum are done.
							tmpWrite = mRingbufferWriteToPosition;
							for (int iChannel = 0; iChannel < ((FillRingBufferInfo)data).NumberOfChannelsToMeasure*numberOfValuesToRead; iChannel++) {
								// With the status channel appended, the words at indices N-1, 2N-1
								// and so on are status words. For each one the full 32 bits are
								// stored and Measval is set to 0, while mRingbufferLastStatus
								// keeps only the low 16 bits.
								if (((FillRingBufferInfo)data).AppendStatusToMeasval && iChannel > 0 && ((iChannel + 1) % ((FillRingBufferInfo)data).NumberOfChannelsToMeasure) == 0) {
									mRingbufferLastStatus = mRingbuffer[tmpWrite].Status = BitConverter.ToUInt32(RawDMPAnswerInByte, iChannel * 4);
									mRingbuffer[tmpWrite].Measval = 0;
									mRingbufferLastStatus = mRingbufferLastStatus & 65535; //Hier nur die 16 unteren bits nehmen
								}
								else {
									// The top byte holds the channel status and is then
									// overwritten with the sign of the 24-bit value. Swapped bytes
									// 00 00 80 s become 00 00 80 FF, which reads as -8388608,
									// while 01 00 00 s becomes 1.
									mRingbuffer[tmpWrite].Status = RawDMPAnswerInByte[iChannel * 4 + 3];
									//23 Bit
									if ((RawDMPAnswerInByte[iChannel * 4 + 2] & 128) > 0) { RawDMPAnswerInByte[iChannel * 4 + 3] = (byte)255; }   //MSB of 24bit
									else { RawDMPAnswerInByte[iChannel * 4 + 3] = 0; }
									mRingbuffer[tmpWrite].Measval = BitConverter.ToInt32(RawDMPAnswerInByte, iChannel * 4);
								}
								//Increment Write to position and check ring buffer size
								tmpWrite++;
								// Wraps the write index: with a size of 1000, slot 1000 becomes 0.
								if (tmpWrite >= DMPConstants.RingbufferSize) {
									tmpWrite = tmpWrite - DMPConstants.RingbufferSize;
								}
							}
							//Min Max Werte ermitteln, bevor sie später ins Json/String-Format gewandelt werden                 
							CurrentWriteInRingbufferPosition = tmpWrite - ((FillRingBufferInfo)data).NumberOfChannelsToMeasure*numberOfValuesToRead;
							if (CurrentWriteInRingbufferPosition < 0) { CurrentWriteInRingbufferPosition = CurrentWriteInRingbufferPosition + DMPConstants.RingbufferSize; }
							//alle Line durchlaufen
							for (int iLine = 0; iLine < numberOfValuesToRead; iLine++) {
								//alle Kanäle im MV-Paket
								for (int iChannel = 0; iChannel < ((FillRingBufferInfo)data).NumberOfChannelsToMeasure; iChannel++) {
									//Check ob ganz an das Ende des RingBuffers gekommen!
									if (CurrentWriteInRingbufferPosition >= DMPConstants.RingbufferSize) CurrentWriteInRingbufferPosition = 0;
									// Only measurement channels are scanned, because the status
									// word is last in each line and the min/max arrays stop before
									// it. Values of -8388608, which raw 80 00 00 produces, are
									// left out.
									if (iChannel < ((FillRingBufferInfo)data).NumberOfChannelsToMeasureWithoutStatusChannel && mRingbuffer[CurrentWriteInRingbufferPosition].Measval != -8388608) {
										if (mRingbuffer[CurrentWriteInRingbufferPosition].Measval < ((FillRingBufferInfo)data).MinValueOfChannel[iChannel]) { //Minimumwert des Channels nachführen
											((FillRingBufferInfo)data).MinValueOfChannel[iChannel] = mRingbuffer[CurrentWriteInRingbufferPosition].Measval;
										}
										if (mRingbuffer[CurrentWriteInRingbufferPosition].Measval > ((FillRingBufferInfo)data).MaxValueOfChannel[iChannel]) { //Maximumwert des Channels nachführen
											((FillRingBufferInfo)data).MaxValueOfChannel[iChannel] = mRingbuffer[CurrentWriteInRingbufferPosition].Measval;
										}
									}
									CurrentWriteInRingbufferPosition++;
								}
							}
							// Publishing the new end last makes readers see only lines whose
							// entries and min/max are complete.
							mRingbufferWriteToPosition = tmpWrite;
							//Temperaturen bei jedem x-ten der Messwerte abfragen.
							LinesSinceTemperatureQuery += totalNumberOfValuesReadFromDMP;
							if (LinesSinceTemperatureQuery >= DMPConstants.TemperatureChannelCheckRatio) {
								try {
									LinesSinceTemperatureQuery = 0;
									// The reply is read as value,status pairs, one pair per
									// temperature channel, and stored in mFRInfo. A short or
									// non-numeric reply ends up in the catch and is only logged,
									// so streaming goes on.
									Temperatures = mDMPHardware.SendCommand("MEV?63");
									Temps = Temperatures.Split(",".ToCharArray());
									for (int i = 0; i < DMPConstants.NumberOfTemperatureChannels; i++) {
										mFRInfo.TemperatureValue[i] = int.Parse(Temps[i * 2]);
										mFRInfo.TemperatureStatus[i] = int.Parse(Temps[i * 2 + 1]);
									}
								}
								catch (Exception e) {
									Logger.WriteLogEntry(this, "HWProxy", Logger.LoggingType.ERROR, "Temperature update failed:" + e.Message + " : Answer from QUADELIA was:" + Temperatures);
								}
							}
						}
						else {//Transmission Error
							Logger.WriteLogEntry(this, "FillRingbufferWorker", Logger.LoggingType.ERROR, "Transmission error occurred... try to restart thread.:");
							// On a failed read a fresh worker is started with mFRInfo, which sends
							// the start command again and resets positions, and then this thread
							// aborts itself.
							mRingbufferWorkerThread = new Thread(new ParameterizedThreadStart(FillRingbufferWorker));
							mRingbufferWorkerThread.Start(mFRInfo);
							Thread.CurrentThread.Abort();
						}
					}
				}
				else {// if got error "QUADELIA not sending data"
					// Restarts the stream exactly as at the top of the method, including resetting
					// client starts and the write position.
					tmpAnswerFromDMP = mDMPHardware.SendCommand(((FillRingBufferInfo)data).CommandString);
					if (tmpAnswerFromDMP != "0") { throw new ApplicationException("HardwareProxy: Error:FillRingbufferWorker couldn't start measure"); }

					lock (myClientList)
					foreach (ClientInfo tmpClientInfo in myClientList) {
						tmpClientInfo.StartOfMeasvalLines = 0;
					}
					mRingbufferWriteToPosition = 0;
				}
			}
			((FillRingBufferInfo)data).StopFillingRingbuffer = false;
		}
		/// <summary>
		/// Describes one stream and is read from the start command; the constructor throws if ASCII
		/// transmission is requested, because the worker parses only binary words.
		/// </summary>
		public class FillRingBufferInfo {
			public string CommandString = "STR63,1,0,16";
			public int MeasurementChannelsToMeasureMask = 0x3F;
			public bool AppendStatusToMeasval = true;
			public bool TransmitASCII;
			public int TransmissionRate = 16; //1=9600Hz ... 16=0.6Hz
			public int NumberOfChannelsToMeasure = 6; //inkl. StatusChannel
			public int PhysicallyAvailableMeasurementChannelsMask = 0x3F;
			public int NumberOfPhysicallyAvailableMeasurementChannels = 6;
			public int NumberOfChannelsToMeasureWithoutStatusChannel = 6;
			public int[] MinValueOfChannel;
			public int[] MaxValueOfChannel;
			public int[] TemperatureValue;
			public int[] TemperatureStatus;
			public bool StopFillingRingbuffer;

			public FillRingBufferInfo(string NewCommandString, int PhysicallyAvailableMeasurementChannelsMask) {
				this.PhysicallyAvailableMeasurementChannelsMask = PhysicallyAvailableMeasurementChannelsMask;
				NumberOfPhysicallyAvailableMeasurementChannels = 0;
				// Counts set bits of the hardware mask: 0x3F gives 6 when at least six bits are
				// scanned.
				for (int c = 0; c < DMPConstants.MaxNumberOfMeasurementChannelsWithoutStatus; c++) {
					if ((this.PhysicallyAvailableMeasurementChannelsMask & (1 << c)) != 0) { NumberOfPhysicallyAvailableMeasurementChannels++; }
				}

				CommandExtractorTool Extractor = new CommandExtractorTool();
				string[] ExtractedParameters;
				ExtractedParameters = Extractor.ExtractParameters(NewCommandString);
				CommandString = NewCommandString;
				MeasurementChannelsToMeasureMask = int.Parse(ExtractedParameters[1]);
				AppendStatusToMeasval = (ExtractedParameters[2] == "1");
				// Parameter 3 both sets TransmitASCII and is tested in one expression; "1" throws
				// ArgumentException.
				if (TransmitASCII = (ExtractedParameters[3] == "1")) { throw new ArgumentException("HardwareProxy: Error initializing FillRingBufferInfo: No ASCII allowed!"); }
				TransmitASCII = false;
				TransmissionRate = int.Parse(ExtractedParameters[4]);

				// Mask 63 with status appended gives 1 + 6 = 7 words per line and 6 measurement
				// channels; without status it gives 6 and 6.
				if (AppendStatusToMeasval) NumberOfChannelsToMeasure = 1; //mstatus-channel channel (1)
				else NumberOfChannelsToMeasure = 0;

				for (int c = 0; c < DMPConstants.MaxNumberOfMeasurementChannelsWithoutStatus; c++) {
					if ((MeasurementChannelsToMeasureMask & (1 << c)) != 0) { NumberOfChannelsToMeasure++; } //+6 + Statuschannel
				}
				if (AppendStatusToMeasval) { NumberOfChannelsToMeasureWithoutStatusChannel = NumberOfChannelsToMeasure - 1; }
				else { NumberOfChannelsToMeasureWithoutStatusChannel = NumberOfChannelsToMeasure; }

				// The minimum starts at Int32.MaxValue and the maximum at Int32.MinValue, so the
				// first accepted reading replaces both.
				MinValueOfChannel = new int[NumberOfChannelsToMeasureWithoutStatusChannel];
				MaxValueOfChannel = new int[NumberOfChannelsToMeasureWithoutStatusChannel];
				for (int i = 0; i < NumberOfChannelsToMeasureWithoutStatusChannel; i++) {
					MinValueOfChannel[i] = Int32.MaxValue;
					MaxValueOfChannel[i] = Int32.MinValue;
				}
				TemperatureValue = new int[DMPConstants.NumberOfTemperatureChannels];
				TemperatureStatus = new int[DMPConstants.NumberOfTemperatureChannels];
			}
		}
		/// <summary>
		/// One ring slot per 4-byte word. A channel slot holds the sign-extended value and the
		/// status byte, while a status slot holds the whole status word and a Measval of 0.
		/// </summary>
		public struct RingbufferEntry {
			public int Measval;
			public uint Status;
		}

		#region saving current settings on IniFile via Thread with timer
		/// <summary>
		/// Checks once per second and saves only when a save is pending and the stopwatch shows
		/// more than 1000 ms; the pending flag is cleared after both writes.
		/// </summary>
		private void SaveIniFileThreadWorker(object hwproxy) {
			HardwareProxy hwp = (hwproxy as HardwareProxy);

			while (hwp.mKeepOnRunningSaveSettingsThread) {
				Thread.Sleep(1000);
				if (hwp.mSaveCurrentSettingsIsNecessary && hwp.mSaveIniFileStopWatch.ElapsedMilliseconds > 1000) { //saving only every second
					hwp.mDMPParams.WriteLatestParameters();
					hwp.mDMPParams.WriteLatestChannelNames();

					hwp.mSaveCurrentSettingsIsNecessary = false;

					Logger.WriteLogEntry(this, "SaveIniFileThreadWorker", Logger.LoggingType.CONTROL, "DMP41CurrentSettings.ini updated");
				}
			}
		}
		#endregion

		/// <summary>
		/// Sets MSVStopMeasuring to false and starts at the current write end, so only lines
		/// written after the call are sent. Any exception ends the worker without an answer or end
		/// marker.
		/// </summary>
		private void MSVWorker(Object data) {
			ClientInfo Outputdata = (ClientInfo) data;
			Outputdata.MSVStopMeasuring = false;

			int CurrentLoopStartInRingBufferPosition = mRingbufferWriteToPosition;
			int NewestValueInRingbuffer = mRingbufferWriteToPosition;
			MeasValLine tmpMeasValLine;
			int DistanceBetweenBufferStartAndNewestResult; // Indikator wieviele Daten verfügbar sind
			int TempMeasVals = 0; int TempMeasValsBack = 0; int MeasvalLinesToBeReturned = 0; int MeasValLinesReturned = 0;
			bool isLastAnswer = false;
			bool isFirstAnswer = false;

			try {
				if (Outputdata.COF > 1)
					StartBinaryTransmission(Outputdata, Outputdata.MSVNumberOfResponses);

				while (!Outputdata.MSVStopMeasuring) {
					isLastAnswer = false;
					NewestValueInRingbuffer = mRingbufferWriteToPosition;
					// Number of entries written since the cursor, wrapped: a cursor at 990 and a
					// write end at 20 in a 1000-slot buffer give 30.
					DistanceBetweenBufferStartAndNewestResult = NewestValueInRingbuffer - CurrentLoopStartInRingBufferPosition;
					if (DistanceBetweenBufferStartAndNewestResult < 0) DistanceBetweenBufferStartAndNewestResult = DistanceBetweenBufferStartAndNewestResult + DMPConstants.RingbufferSize;

					// Whole lines available, then lines to send after keeping every ISR-th: 30
					// entries with 6 per line give 5 lines, and with ISR 2 that means 2 lines to
					// send.
					TempMeasVals = DistanceBetweenBufferStartAndNewestResult / mFRInfo.NumberOfChannelsToMeasure; //Anzahl der angekommenen Messvalues mit allen channels
					MeasvalLinesToBeReturned = TempMeasVals / Outputdata.ISR;

					for (int i = 0; i < TempMeasVals - 1; i++) {
						int pos1 = CurrentLoopStartInRingBufferPosition + i * mFRInfo.NumberOfChannelsToMeasure; if (pos1 > DMPConstants.RingbufferSize) { pos1 -= DMPConstants.RingbufferSize; }
						int pos2 = CurrentLoopStartInRingBufferPosition + (i + 1) * mFRInfo.NumberOfChannelsToMeasure; if (pos2 > DMPConstants.RingbufferSize) { pos2 -= DMPConstants.RingbufferSize; }
						// Adjacent lines must have low 16 status bits that count up by one, unless
						// the later one is 0. Without an appended status channel MeasvalLineStatus
						// stays 0, so this check never fires. A gap sets error 10015, sends "?" to
						// text clients and leaves without an end marker.
						if (((GetMeasValLine(pos1).MeasvalLineStatus + 1) & (0xffff)) != (GetMeasValLine(pos2).MeasvalLineStatus & (0xffff)) && (GetMeasValLine(pos2).MeasvalLineStatus & (0xffff)) != 0) {
							Outputdata.LastErrorNumberString = "10015";
							if (Outputdata.COF==0 || Outputdata.COF == 1) SendAnswerToClient(Outputdata, "?");
							return;
						}
					}

					// Limits the batch to the remaining requested responses: with 10 requested, 8
					// already sent and 5 ready, only 2 are sent and the loop then stops.
					if (Outputdata.MSVNumberOfResponses != 0 && (MeasvalLinesToBeReturned + MeasValLinesReturned) >= Outputdata.MSVNumberOfResponses) {
						MeasvalLinesToBeReturned = Outputdata.MSVNumberOfResponses - MeasValLinesReturned;
						isLastAnswer = true;
					}

					for (int i = 0; i < MeasvalLinesToBeReturned && !Outputdata.MSVStopMeasuring == true; i++) { //ggf. Anzahl der ungeholten Mittelwerte, als die gewünscht, abholen...die alten wegwerfen
						// Advances by ISR whole lines, so the lines in between are skipped.
						CurrentLoopStartInRingBufferPosition = CurrentLoopStartInRingBufferPosition + Outputdata.ISR * mFRInfo.NumberOfChannelsToMeasure;
						if (CurrentLoopStartInRingBufferPosition > DMPConstants.RingbufferSize) CurrentLoopStartInRingBufferPosition -= DMPConstants.RingbufferSize;

						tmpMeasValLine = GetMeasValLine(CurrentLoopStartInRingBufferPosition);
						
						GenerateMSVQueryResult(Outputdata, tmpMeasValLine,NullValuesInUserUnit,TaraValuesInUserUnit);

						//Send result to client if necessary
						if (Outputdata.COF == 0 || Outputdata.COF == 1) {
							// The first text line goes out bare and each later one is prefixed
							// with TEX2, which makes TEX2 a separator between lines.
							if (isFirstAnswer) {
								SendAnswerToClient_(Outputdata, Outputdata.TEX2 + FormatMSVQueryASCIIResult(Outputdata,tmpMeasValLine));
							}
							else {
								SendAnswerToClient_(Outputdata, FormatMSVQueryASCIIResult(Outputdata, tmpMeasValLine));
								isFirstAnswer = true;
							}
						}
						else {
							FormatAndSendBinaryMeasvalLine(Outputdata, tmpMeasValLine);
							// Paces binary output: an MSVSleepTime of 0.05 gives 1 + 50 = 51 ms
							// between lines.
							Thread.Sleep(1 + (int)(Outputdata.MSVSleepTime * (double)1000));
						}
						MeasValLinesReturned++;
						TempMeasValsBack++;
					}
					if (isLastAnswer) {
						Outputdata.MSVStopMeasuring = true;
					}
					Thread.Sleep(1);
				}

				//Send Endstring to client if necessary
				if (Outputdata.COF == 0 || Outputdata.COF == 1) {
					// Text output ends with "\r\n" and binary output with EndBinaryTransmission,
					// but only when the loop ends normally.
					SendAnswerToClient_(Outputdata, "\r\n");
				}
				else EndBinaryTransmission(Outputdata);
			}
			catch (Exception) { }
		}

		private MeasValLine GetLatestMeasurementValuesLine() {
			return GetMeasValLine(this.mRingbufferWriteToPosition);
		}

		/// <summary>
		/// Takes the position as the end of a line and copies the N entries before it, wrapping at
		/// both ends. Position 3 with N = 7 in a 1000-slot buffer reads slots 996 to 999 and then 0
		/// to 2.
		/// </summary>
		private MeasValLine GetMeasValLine(int RingBufferPosition) {
			MeasValLine TempMeasValLine = new MeasValLine(mFRInfo.NumberOfChannelsToMeasure);

			int StartPos = RingBufferPosition - mFRInfo.NumberOfChannelsToMeasure;
			if (StartPos < 0) StartPos = StartPos + DMPConstants.RingbufferSize;
			for (int i = 0; i < mFRInfo.NumberOfChannelsToMeasure; i++) {
				if (StartPos >= DMPConstants.RingbufferSize) StartPos = 0;
				TempMeasValLine.MeasValsInADU[i] = mRingbuffer[StartPos].Measval;
				TempMeasValLine.Status[i] = mRingbuffer[StartPos].Status; StartPos++;
			}
			if (mFRInfo.AppendStatusToMeasval) { TempMeasValLine.MeasvalLineStatus = TempMeasValLine.Status[mFRInfo.NumberOfChannelsToMeasure - 1]; }
			TempMeasValLine.MaxInADU = GetLatestMaxValues();
			TempMeasValLine.MinInADU = GetLatestMinValues();
			// The temperature arrays are assigned, not copied, so later temperature updates by the
			// fill worker show through in this line.
			TempMeasValLine.TemperatureValues = mFRInfo.TemperatureValue;
			TempMeasValLine.TemperatureStatus = mFRInfo.TemperatureStatus;
			return TempMeasValLine;
		}

		private int[] GetLatestMinValues() {
			// The array is as long as the full line, but only the measurement channels are filled,
			// so the status slot stays 0.
			int[] MinVals= new int[mFRInfo.NumberOfChannelsToMeasure];
			for (int i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++) {
				MinVals[i] = mFRInfo.MinValueOfChannel[i];
			}
			return MinVals;
		}

		private int[] GetLatestMaxValues() {
			int[] MaxVals = new int[mFRInfo.NumberOfChannelsToMeasure];
			for (int i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++) {
				MaxVals[i] = mFRInfo.MaxValueOfChannel[i];
			}
			return MaxVals;
		}

		/// <summary>
		/// One line taken from the ring buffer; every per-channel array is as long as the line,
		/// including the status channel when one is appended.
		/// </summary>
		public class MeasValLine {
			public int[] MeasValsInADU;
			public uint[] Status;
			public int[] MinInADU = null;
			public int[] MaxInADU = null;
			public int[] TemperatureValues;
			public int[] TemperatureStatus;
			public uint MeasvalLineStatus;
			public double[] MSVQueryResult;
			public int[] MSVADUQueryResult;

			public MeasValLine(int LineLength) {
				MeasValsInADU = new int[LineLength];
				Status = new uint[LineLength];
				MSVQueryResult = new double[LineLength];
				MSVADUQueryResult = new int[LineLength];
			}	
		}
	}
}
