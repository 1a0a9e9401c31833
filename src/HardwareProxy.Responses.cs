/*
 * Builds the answers sent back to TCP and serial clients, forwards commands to mDMPHardware and
 * keeps the client list. Measured values leave the class by two routes. Binary streaming frames
 * are assembled in the shared mReturnBuffer from mRingbuffer entries, and each build advances the
 * client's own start index. Query results held in a MeasValLine are rounded to the configured
 * display step and sent either as ASCII text or as a binary block: one StartBinaryTransmission
 * call, then one FormatAndSendBinaryMeasvalLine call per line, then EndBinaryTransmission. Every
 * answer goes out through a SendAnswerToClient overload, which picks the TCP stream or the serial
 * port by the exact type of the client object.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using QUADELIA;

namespace QUADELIA
{
    /// <summary>
    /// Acts as an intermediation of the communication between the PC and the QUADELIA hardware.
    /// </summary>
    public partial class HardwareProxy
    {
        /// <summary>
        /// Maps each value in place through its channel's table LTB[i] by linear interpolation
        /// between neighbouring points (X[k],Y[k]) and (X[k+1],Y[k+1]), and extends the first or
        /// last segment for values outside the table. Only the channels without the status channel
        /// are scaled. Each table needs at least two points, because the segment index goes up to
        /// NumberOfPoints-2. Example: X={0,10,20}, Y={0,100,150} and value 15 use segment 1, giving
        /// (150-100)/(20-10)*(15-10)+100 = 125; value 25 also uses segment 1 and gives 175.
        /// </summary>
        public void DoLinTableUserScaling(ref double[] MeasValsToScale)
        {
            int indexOfRegion = 0;
            for (int i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++) //steps through all measval channels
            {
                //Check to which region the MeasVal belongs
                if (MeasValsToScale[i] < mDMPParams.LTB[i].X[0])
                {
                    // Below the first point the first segment is used, so the line through points
                    // 0 and 1 is extended downward.
                    indexOfRegion = 0;
                }
                else if (MeasValsToScale[i] > mDMPParams.LTB[i].X[mDMPParams.LTB[i].NumberOfPoints-1])
                {
                    // Above the last point the last segment (index NumberOfPoints-2) is used, so
                    // the final line is extended upward.
                    indexOfRegion = mDMPParams.LTB[i].NumberOfPoints - 2;
                }
                else
                {
                    // Linear search for the first segment whose closed range X[j]..X[j+1] holds
                    // the value. X must be ascending for this search and the two outer checks to
                    // agree. A value equal to an inner point lands in the lower segment, which
                    // gives the same result because both segments meet at that point.
                    for (int j=0;j<mDMPParams.LTB[i].NumberOfPoints-1;j++)
                    {
                        //Check to which region the MeasVal belongs
                        if (MeasValsToScale[i] >= mDMPParams.LTB[i].X[j] && MeasValsToScale[i] <= mDMPParams.LTB[i].X[j+1] )
                        {
                            indexOfRegion = j;
                            break;
                        }
                    }
                }
                // Slope of the chosen segment, times the distance from its left point, plus its
                // left Y value. Two equal neighbouring X values make the double division yield
                // infinity or NaN.
                MeasValsToScale[i] = (mDMPParams.LTB[i].Y[indexOfRegion + 1] - mDMPParams.LTB[i].Y[indexOfRegion]) / (mDMPParams.LTB[i].X[indexOfRegion + 1] - mDMPParams.LTB[i].X[indexOfRegion]) * (MeasValsToScale[i] - mDMPParams.LTB[i].X[indexOfRegion]) + mDMPParams.LTB[i].Y[indexOfRegion];
            }
        }

        /// <returns>Number of bytes in return array</returns>
        public int BuildBinarySTRResponse(out byte[] retvalByteArray, int numberOfMeasvalLinesAccordingToClientRate)
        {
            //==== Initialisierung des ResponseBuffers
            //==== #4+Laenge (als 4 ASCII-Zeichen)+returnvalue+CRLF
            int ReturnArrayLength = mCurrentClientInfo.STR_NumberOfRequestedChannels * numberOfMeasvalLinesAccordingToClientRate * 4 + 8; //4 Byte Xor, 4 byte Status
            // Frame layout: '#', '4', four ASCII digits of the payload length, the payload of
            // 4-byte entries starting at index 6, then CR LF. The 8 extra bytes in
            // ReturnArrayLength are these 6 header bytes and 2 trailer bytes. Example: 2 requested
            // channels and 3 lines give 2*3*4+8 = 32 bytes, header "#40024", payload at 6..29 and
            // CR LF at 30 and 31.
            mReturnBuffer[0] = (byte)'#';
            mReturnBuffer[1] = (byte)'4';
            // Pads the payload length to at least four digits, so 24 becomes "0024"; only the
            // first four characters are copied below.
            string LengthString = string.Format("{0:0000}", ReturnArrayLength - 8);
            // Each digit character is parsed and turned back into its ASCII code, so the header
            // holds the same digits as LengthString.
            mReturnBuffer[2] = (byte)('0' + byte.Parse(LengthString.Substring(0, 1)));
            mReturnBuffer[3] = (byte)('0' + byte.Parse(LengthString.Substring(1, 1)));
            mReturnBuffer[4] = (byte)('0' + byte.Parse(LengthString.Substring(2, 1)));
            mReturnBuffer[5] = (byte)('0' + byte.Parse(LengthString.Substring(3, 1)));
            // CR LF are placed by the computed total length, before the payload is written between
            // them and the header.
            mReturnBuffer[ReturnArrayLength - 2] = 0x0d;
            mReturnBuffer[ReturnArrayLength - 1] = 0x0a;

            int TempArrayIndex = 6;  //first spot after those 6 header bytes
            int MeasvalLinesInRingbufferArrayIndexOfCurrentClient = mCurrentClientInfo.StartOfMeasvalLines;
            int ChannelOffset = 0;


            //this Client wants a particular measuring rate. We therefore pick only certain measval lines corresponding to the requested rate
            for (int I_Meas = 0; I_Meas < numberOfMeasvalLinesAccordingToClientRate; I_Meas++)
            {
                // Each ring buffer line holds NumberOfChannelsToMeasure entries, and the client
                // takes only every STR_TransmissionRate-th line. Example: 3 entries per line, rate
                // 2 and start 100 give lines starting at 100, 106 and 112. The index may run past
                // the buffer end; the copy methods fold it back.
                MeasvalLinesInRingbufferArrayIndexOfCurrentClient = mCurrentClientInfo.StartOfMeasvalLines + I_Meas * mCurrentClientInfo.STR_TransmissionRate * mFRInfo.NumberOfChannelsToMeasure;
                int MSVChannelsInRingbufferArrayIndexOfCurrentClient = 0;
                // Starts at -1 so that the first channel set in the measure mask gets offset 0.
                ChannelOffset = -1;

                // Walks every possible channel bit. ChannelOffset counts the measured channels up
                // to and including this one, which gives the channel's position within the line.
                // Example: measure mask 0b1010 gives channel 1 offset 0 and channel 3 offset 1.
                for (int I_Channel = 0; I_Channel < DMPConstants.MaxNumberOfMeasurementChannelsWithoutStatus; I_Channel++)
                {
                    /*********************************************************
                    * The ringbufferarray is sorted for MeasvalLines
                    * Within this, however, is no order for status/mnemo of particular ringbufferindices of the current client
                    * These indices have therefore to be identified here indirectly from the mask
                    * Only one client may change the mask in the same cycle
                    */
                    if ((mFRInfo.MeasurementChannelsToMeasureMask & (1 << I_Channel)) != 0) //for all physically measured channels
                    {
                        ChannelOffset++; //will be 0 in case of HK04, e.g. if only the first channel is measured
                    }

                    // The client's own mask selects the channels that are sent, in ascending
                    // channel order, 4 bytes each.
                    if ((mCurrentClientInfo.STR_ChannelMask & (1 << I_Channel)) != 0) //if the current client wants this channel to be sent
                    {
                        MSVChannelsInRingbufferArrayIndexOfCurrentClient = MeasvalLinesInRingbufferArrayIndexOfCurrentClient + ChannelOffset; //identified index within ringbufferarray
                        CopyChannelMeasValFromRingbufferToReturnBuffer(MSVChannelsInRingbufferArrayIndexOfCurrentClient, TempArrayIndex);
                        TempArrayIndex += 4;
                    }
                }

                // The status entry is the last entry of each ring buffer line, at offset
                // NumberOfChannelsToMeasure-1. It is added only when the client asked for it and
                // AppendStatusToMeasval is set.
                if (mCurrentClientInfo.STR_GetStatusChannel && mFRInfo.AppendStatusToMeasval)
                {
                    CopyMeasValLineStatusFromRingbufferToReturnBuffer(MeasvalLinesInRingbufferArrayIndexOfCurrentClient + (mFRInfo.NumberOfChannelsToMeasure - 1), TempArrayIndex);
                    TempArrayIndex += 4;
                }
            }

            // Moves the client's read position past every line consumed, including the skipped
            // ones, so the next call continues where this one stopped. Example: 3 lines at rate 2
            // with 3 entries per line move the start by 18.
            mCurrentClientInfo.StartOfMeasvalLines = mCurrentClientInfo.StartOfMeasvalLines + numberOfMeasvalLinesAccordingToClientRate * mCurrentClientInfo.STR_TransmissionRate * mFRInfo.NumberOfChannelsToMeasure;

            //enables a wraparound of the startindex for the personal measval lines of the current client
            if (mCurrentClientInfo.StartOfMeasvalLines > DMPConstants.RingbufferSize)
                mCurrentClientInfo.StartOfMeasvalLines = mCurrentClientInfo.StartOfMeasvalLines - DMPConstants.RingbufferSize;

            // The caller receives the shared mReturnBuffer array itself, so the next build writes
            // into the same array.
            retvalByteArray = mReturnBuffer;
            return ReturnArrayLength;
        }

        /// <summary>
        /// Copies a single measval in the rinbuffer to the returnbuffer. 
        /// Measvals are sorted status(1 byte) followed by measval(3 byte, 2 nachkomma)
        /// </summary>
        /// <param name="RingBufferIndex">Index of the desired measval</param>
        /// <param name="ReturnBufferStartIndex">Index of the first byte where the measval should be written to in the returnbuffer</param>
        public void CopyChannelMeasValFromRingbufferToReturnBuffer(int RingBufferIndex, int ReturnBufferStartIndex)
        {
            // Folds an index that ran past the end back by one buffer length, which covers indices
            // up to twice RingbufferSize minus one.
            if (RingBufferIndex >= DMPConstants.RingbufferSize)
                RingBufferIndex = RingBufferIndex - DMPConstants.RingbufferSize;

            // Packs one entry into 4 bytes: the low byte of Status, then the three low bytes of
            // Measval from most to least significant. This relies on BitConverter's little-endian
            // order. Example: Measval 0x00123456 with status 8 gives 08 12 34 56.
            byte[] Value = BitConverter.GetBytes(mRingbuffer[RingBufferIndex].Measval);
            mReturnBuffer[ReturnBufferStartIndex] = (byte)(mRingbuffer[RingBufferIndex].Status);
            mReturnBuffer[ReturnBufferStartIndex + 1] = Value[2];
            mReturnBuffer[ReturnBufferStartIndex + 2] = Value[1];
            mReturnBuffer[ReturnBufferStartIndex + 3] = Value[0];
        }


        /// <summary>
        /// Copies the hw status of a single measurement line to the returnbuffer.
        /// </summary>
        public void CopyMeasValLineStatusFromRingbufferToReturnBuffer(int RingBufferIndex, int ReturnBufferStartIndex)
        {
            if (RingBufferIndex >= DMPConstants.RingbufferSize)
                RingBufferIndex = RingBufferIndex - DMPConstants.RingbufferSize;

            // Writes all four status bytes, most significant first on a little-endian machine, so
            // 0x01020304 gives 01 02 03 04.
            byte[] Status = BitConverter.GetBytes(mRingbuffer[RingBufferIndex].Status);
            mReturnBuffer[ReturnBufferStartIndex] = Status[3];
            mReturnBuffer[ReturnBufferStartIndex + 1] = Status[2];
            mReturnBuffer[ReturnBufferStartIndex + 2] = Status[1];
            mReturnBuffer[ReturnBufferStartIndex + 3] = Status[0];
        }



        /// <summary>
        /// Prueft ob das HW mit den CHS des DMPs (CHS1) mit den selektierten Kanaelen des aktuellen Clients uebereinstimmt.
        /// Wenn nicht, wird versucht, die CHS1 des DMPs auf die selektierten Kanaele des aktuellen Clients zu setzen.
        /// </summary>
        public bool AssertSelectedChannelsOfCurrentClientFitToSelectedChannelsOfDMP(ClientInfo CurrentClientInfo)
        {
            // Talks to the hardware only when the client's mask differs from the cached
            // mCurrentCHS, so successive clients with the same mask send nothing. The command is
            // "CHS" followed by the mask in decimal, so mask 5 sends "CHS5". An answer of "?"
            // returns false and leaves the cache unchanged.
            if (CurrentClientInfo.CHS != mCurrentCHS)
            {
                if (mDMPHardware.SendCommand("CHS" + CurrentClientInfo.CHS.ToString()) == "?")
                    return false;
                else
                {
                    // Any answer other than "?" counts as success and updates the cache that later
                    // calls compare against.
                    mCurrentCHS = CurrentClientInfo.CHS;  //assuming it went OK
                    return true;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// This function is called directly in the clientthread to forward the command to the DMPServer.
        /// No sanity check is made! 
        /// </summary>
        private string PipeCommandToDMP(string command)
        {
            string ans;

            // Every space is removed before sending, so "MSV? 1" goes out as "MSV?1".
            ans = mDMPHardware.SendCommand(command.Replace(" ", ""));

            //check if last command was successful or not
            if (ans == "?")
                mCurrentClientInfo.LastErrorNumberString = mDMPHardware.SendCommand("EST?");

            // The raw answer, including "?", is returned. After a "?", the text from EST? is kept
            // separately in the current client's LastErrorNumberString.
            return ans;
        }

        /// <summary>
        /// Formats the MSV?(Query) return as follows:
        /// "1.229 0 29.42 8 30.78 8 34.82"
        /// eg. channelvalue followed by channelstatus*(err()+warn()) for each channel, ended by \r\n which has to be added later
        /// </summary>
        private string FormatMSVQueryASCIIResult_orig(ClientInfo ClientInfo, MeasValLine MeasvalLine)
        {
            // Rounds each selected channel down to its display step by truncation and appends it.
            // CMR[i] equal to 1 selects the IAD1 settings; any other value selects IAD2. Example
            // with a Pow10y factor of 100 and a step of 5: 12.347 becomes 1234.7, that is 246.94
            // steps, truncated to 246, giving 1230 and then 12.30 printed with two decimals.
            string retval = "";
            string FormatCharacter = @"{0:F2}";
            int i;
            for (i = 0; i < mFRInfo.NumberOfPhysicallyAvailableMeasurementChannels; i++)
            {
                if ((ClientInfo.CHS & (1 << i)) != 0) //für all gesetzten Kanäle des Clients
                {
                    if (ClientInfo.CMR[i] == 1) //für all gesetzten IAD1/2
                    {
                        FormatCharacter = "{0:F" + mDMPParams.IAD1[i].DecimalPointPosition.ToString() + "}";
                        // The rounded value is written back into MeasvalLine.MSVQueryResult[i], so
                        // the line itself now holds the displayed value.
                        MeasvalLine.MSVQueryResult[i] = MeasvalLine.MSVQueryResult[i] * DMPConstants.Pow10y[mDMPParams.IAD1[i].DecimalPointPosition];
                        MeasvalLine.MSVQueryResult[i] = Math.Truncate(MeasvalLine.MSVQueryResult[i] / DMPConstants.IADSteps[mDMPParams.IAD1[i].Step - 1]) * DMPConstants.IADSteps[mDMPParams.IAD1[i].Step - 1];
                        MeasvalLine.MSVQueryResult[i] = MeasvalLine.MSVQueryResult[i] / DMPConstants.Pow10y[mDMPParams.IAD1[i].DecimalPointPosition];
                    }
                    else
                    {
                        FormatCharacter = "{0:F" + mDMPParams.IAD2[i].DecimalPointPosition.ToString() + "}";
                        MeasvalLine.MSVQueryResult[i] = MeasvalLine.MSVQueryResult[i] * DMPConstants.Pow10y[mDMPParams.IAD2[i].DecimalPointPosition];
                        MeasvalLine.MSVQueryResult[i] = Math.Truncate(MeasvalLine.MSVQueryResult[i] / DMPConstants.IADSteps[mDMPParams.IAD2[i].Step - 1]) * DMPConstants.IADSteps[mDMPParams.IAD2[i].Step - 1];
                        MeasvalLine.MSVQueryResult[i] = MeasvalLine.MSVQueryResult[i] / DMPConstants.Pow10y[mDMPParams.IAD2[i].DecimalPointPosition];
                    }

                    // COF 0 appends value, separator, 1-based channel number, separator, status
                    // and separator. COF 1 appends only the value and a separator. Any other COF
                    // adds nothing for this channel.
                    if (ClientInfo.COF == 0)
                    {
                        retval = retval +
                                 string.Format(IFP.Point, FormatCharacter, MeasvalLine.MSVQueryResult[i]) +
                                 ClientInfo.TEX1 +
                                 (i + 1).ToString() +
                                 ClientInfo.TEX1 +
                                 MeasvalLine.Status[i] +
                                 ClientInfo.TEX1;
                    }
                    else if (ClientInfo.COF == 1) // MSVStatusOnly
                    {
                        retval = retval +
                                 string.Format(IFP.Point, FormatCharacter, MeasvalLine.MSVQueryResult[i]) +
                                 ClientInfo.TEX1;
                    }
                }
            }

            // Drops the last character, which is the trailing separator when TEX1 is one character
            // long; an empty result stays empty.
            if (!String.IsNullOrEmpty(retval))
                retval = retval.Substring(0, retval.Length - 1);

            return retval;
        }

        /// <summary>
        /// Output layout is the same as in FormatMSVQueryASCIIResult_orig. The settings used depend
        /// on ClientInfo.MSVSignalNumber, rounding goes to the nearest step, and the selected
        /// temperature channels are appended after the measurement channels.
        /// </summary>
        private string FormatMSVQueryASCIIResult(ClientInfo ClientInfo, MeasValLine MeasvalLine)
        {
            string retval = "";
            string FormatCharacter = @"{0:F2}";
            int i, j;

            //Format Measurement values
            for (i = 0; i < mFRInfo.NumberOfPhysicallyAvailableMeasurementChannels; i++)
            {
                if ((ClientInfo.CHS & (1 << i)) != 0) //für all gesetzten Kanäle des Clients
                {
                    // Signal groups: gross, net and dynamic signals follow CMR as in the older
                    // formatter; mVV signals always use IAD1; Unit2 signals always use IAD2; ADU
                    // values print as whole numbers with no rounding. Any other signal number
                    // leaves the value unrounded and keeps the current FormatCharacter, which may
                    // be the one set for the previous channel.
                    switch (ClientInfo.MSVSignalNumber)
                    {
                        case DMPConstants.MSV_Brutto:
                        case DMPConstants.MSV_Netto:
                        case DMPConstants.MSV_BruttoDyn:
                        case DMPConstants.MSV_NettoDyn:
                        case DMPConstants.MSV_AbsDyn:
                        case DMPConstants.MSV_MinBruttoDyn:
                        case DMPConstants.MSV_MinNettoDyn:
                        case DMPConstants.MSV_MinAbsDyn:
                        case DMPConstants.MSV_MaxBruttoDyn:
                        case DMPConstants.MSV_MaxNettoDyn:
                        case DMPConstants.MSV_MaxAbsDyn:
                        case DMPConstants.MSV_PeakToPeakDyn:
                            // These signals are ALWAYS scaled depending on IAD type 1 or 2
                            if (ClientInfo.CMR[i] == 1) //für all gesetzten IAD1/2
                            {
                                FormatCharacter = "{0:F" + mDMPParams.IAD1[i].DecimalPointPosition.ToString() + "}";
                                MeasvalLine.MSVQueryResult[i] = MeasvalLine.MSVQueryResult[i] * DMPConstants.Pow10y[mDMPParams.IAD1[i].DecimalPointPosition];
                                // Adding 0.5 with the sign of the scaled value before truncating
                                // rounds halves away from zero. Example with factor 100 and step
                                // 5: 12.347 gives 246.94 steps, plus 0.5 is 247.44, truncated to
                                // 247, giving 1235 and 12.35. For -12.347 the sum is -247.44,
                                // truncated to -247, giving -12.35.
                                MeasvalLine.MSVQueryResult[i] = (Math.Truncate((MeasvalLine.MSVQueryResult[i] / DMPConstants.IADSteps[mDMPParams.IAD1[i].Step - 1]) +
                                                                               (0.5 * ((MeasvalLine.MSVQueryResult[i] >= 0) ? (1) : ((-1)))))) * DMPConstants.IADSteps[mDMPParams.IAD1[i].Step - 1];
                                MeasvalLine.MSVQueryResult[i] = MeasvalLine.MSVQueryResult[i] / DMPConstants.Pow10y[mDMPParams.IAD1[i].DecimalPointPosition];
                            }
                            else
                            {
                                FormatCharacter = "{0:F" + mDMPParams.IAD2[i].DecimalPointPosition.ToString() + "}";
                                MeasvalLine.MSVQueryResult[i] = MeasvalLine.MSVQueryResult[i] * DMPConstants.Pow10y[mDMPParams.IAD2[i].DecimalPointPosition];
                                MeasvalLine.MSVQueryResult[i] = (Math.Truncate((MeasvalLine.MSVQueryResult[i] / DMPConstants.IADSteps[mDMPParams.IAD2[i].Step - 1]) +
                                                                               (0.5 * ((MeasvalLine.MSVQueryResult[i] >= 0) ? (1) : ((-1)))))) * DMPConstants.IADSteps[mDMPParams.IAD2[i].Step - 1];
                                MeasvalLine.MSVQueryResult[i] = MeasvalLine.MSVQueryResult[i] / DMPConstants.Pow10y[mDMPParams.IAD2[i].DecimalPointPosition];
                            }
                            break;
                        case DMPConstants.MSV_BruttomVV:
                        case DMPConstants.MSV_NettomVV:
                        case DMPConstants.MSV_ABSmVV:
                        case DMPConstants.MSV_MinBruttomVV:
                        case DMPConstants.MSV_MinNettomVV:
                        case DMPConstants.MSV_MinAbsmVV:
                        case DMPConstants.MSV_MaxBruttomVV:
                        case DMPConstants.MSV_MaxNettomVV:
                        case DMPConstants.MSV_MaxAbsmVV:
                        case DMPConstants.MSV_PeakToPeakmVV:
                            // These signals are ALWAYS scaled depending on IAD type 1
                            FormatCharacter = "{0:F" + mDMPParams.IAD1[i].DecimalPointPosition.ToString() + "}";
                            // Same rounding as in the group above, but always with the IAD1
                            // settings, whatever CMR says.
                            MeasvalLine.MSVQueryResult[i] = MeasvalLine.MSVQueryResult[i] * DMPConstants.Pow10y[mDMPParams.IAD1[i].DecimalPointPosition];
                            MeasvalLine.MSVQueryResult[i] = (Math.Truncate((MeasvalLine.MSVQueryResult[i] / DMPConstants.IADSteps[mDMPParams.IAD1[i].Step - 1]) +
                                                                            (0.5 * ((MeasvalLine.MSVQueryResult[i] >= 0) ? (1) : ((-1)))))) * DMPConstants.IADSteps[mDMPParams.IAD1[i].Step - 1];
                            MeasvalLine.MSVQueryResult[i] = MeasvalLine.MSVQueryResult[i] / DMPConstants.Pow10y[mDMPParams.IAD1[i].DecimalPointPosition];
                            break;
                        case DMPConstants.MSV_BruttoUnit2:
                        case DMPConstants.MSV_NettoUnit2:
                        case DMPConstants.MSV_ABSUnit2:
                        case DMPConstants.MSV_MinBruttoUnit2:
                        case DMPConstants.MSV_MinNettoUnit2:
                        case DMPConstants.MSV_MinAbsUnit2:
                        case DMPConstants.MSV_MaxBruttoUnit2:
                        case DMPConstants.MSV_MaxNettoUnit2:
                        case DMPConstants.MSV_MaxAbsUnit2:
                        case DMPConstants.MSV_PeakToPeakUnit2:
                            // These signals are ALWAYS scaled depending on IAD type 2
                            FormatCharacter = "{0:F" + mDMPParams.IAD2[i].DecimalPointPosition.ToString() + "}";
                            // Same rounding again, always with the IAD2 settings.
                            MeasvalLine.MSVQueryResult[i] = MeasvalLine.MSVQueryResult[i] * DMPConstants.Pow10y[mDMPParams.IAD2[i].DecimalPointPosition];
                            MeasvalLine.MSVQueryResult[i] = (Math.Truncate((MeasvalLine.MSVQueryResult[i] / DMPConstants.IADSteps[mDMPParams.IAD2[i].Step - 1]) +
                                                                           (0.5 * ((MeasvalLine.MSVQueryResult[i] >= 0) ? (1) : ((-1)))))) * DMPConstants.IADSteps[mDMPParams.IAD2[i].Step - 1];
                            MeasvalLine.MSVQueryResult[i] = MeasvalLine.MSVQueryResult[i] / DMPConstants.Pow10y[mDMPParams.IAD2[i].DecimalPointPosition];
                            break;
                        case DMPConstants.MSV_ADU:
                            // Raw converter values keep their value and print with no decimals.
                            FormatCharacter = "{0:F0}";
                            break;
                    }

                    // Per-COF layout matches the older formatter, with the 1-based channel number
                    // in COF 0.
                    if (ClientInfo.COF == 0)
                    {
                        retval = retval +
                                 string.Format(IFP.Point, FormatCharacter, MeasvalLine.MSVQueryResult[i]) +
                                 ClientInfo.TEX1 +
                                 (i + 1).ToString() +
                                 ClientInfo.TEX1 +
                                 MeasvalLine.Status[i] +
                                 ClientInfo.TEX1;
                    }
                    else if (ClientInfo.COF == 1) // MSVStatusOnly
                    {
                        retval = retval +
                                 string.Format(IFP.Point, FormatCharacter, MeasvalLine.MSVQueryResult[i]) +
                                 ClientInfo.TEX1;
                    }
                }
            }

            //Format Temperature values
            FormatCharacter = "{0:F2}";
            // Temperature values are held in hundredths and printed with two decimals, so 2345
            // gives "23.45". Their numbering restarts at 1, so in COF 0 they are told apart from
            // measurement channels only by position after them.
            for (j = 0; j < DMPConstants.NumberOfTemperatureChannels; j++)
            {
                // MSVTemperatureCHS selects temperature channels bit by bit, separately from CHS.
                if ((ClientInfo.MSVTemperatureCHS & (1 << j)) != 0) //für all gesetzten Kanäle des Clients
                {
                    if (ClientInfo.COF == 0)
                    {
                        retval = retval +
                                 string.Format(IFP.Point, FormatCharacter, MeasvalLine.TemperatureValues[j] / 100.0) +
                                 ClientInfo.TEX1 +
                                 (j + 1).ToString() +
                                 ClientInfo.TEX1 +
                                 MeasvalLine.TemperatureStatus[j] +
                                 ClientInfo.TEX1;
                    }
                    else if (ClientInfo.COF == 1) // MSVStatusOnly
                    {
                        retval = retval +
                                 string.Format(IFP.Point, FormatCharacter, MeasvalLine.TemperatureValues[j] / 100.0) +
                                 ClientInfo.TEX1;
                    }
                }
            }

            // Removes the trailing separator left by the last item appended, whether it came from
            // a measurement or a temperature channel.
            if (!String.IsNullOrEmpty(retval))
                retval = retval.Substring(0, retval.Length - 1);

            return retval;
        }


        /// <summary>
        /// Tells the client the number of bytes (consisting of measvals and statuses) that will be send later.
        /// </summary>
        public void StartBinaryTransmission(ClientInfo ClientInfo, int MeasvalLinesToSend)
        {
            int NumberOfChannelsToSend = 0;
            int SizeOfMSVsAndStatusCodes = 0;
            string MSVsAndStatusCodesLengthString = "";
            byte[] RetvalArr = new byte[23];
            RetvalArr[0] = (byte)'#';
            RetvalArr[1] = (byte)'0';
            int RetvalArrLength;

            // With no lines to send, the header is just "#0" from the first two bytes, with no
            // length digits.
            if (MeasvalLinesToSend == 0)
            {
                SendAnswerToClient(ClientInfo, RetvalArr, 2);
                return;
            }

            // Counts the channels selected in CHS among the physically available ones. This must
            // match the channels FormatAndSendBinaryMeasvalLine writes, or the announced size will
            // be wrong.
            for (int I_Channel = 0; I_Channel < mFRInfo.NumberOfPhysicallyAvailableMeasurementChannels; I_Channel++)
            {
                if ((ClientInfo.CHS & (1 << I_Channel)) != 0)
                    NumberOfChannelsToSend += 1;
            }

            //first packet after the '#' tells the number of following bytes that are measval bytes and status code bytes and # bytes
            if (ClientInfo.COF == 2 || ClientInfo.COF == 3)   //4 bytes per channel
                SizeOfMSVsAndStatusCodes = NumberOfChannelsToSend * MeasvalLinesToSend * 4;
            // COF 2 and 3 use 4 bytes per channel and line, COF 4 and 5 use 2. Any other COF
            // leaves the size at 0, which is announced as "#10".
            if (ClientInfo.COF == 4 || ClientInfo.COF == 5)   //2 bytes per channel
                SizeOfMSVsAndStatusCodes = NumberOfChannelsToSend * MeasvalLinesToSend * 2;

            MSVsAndStatusCodesLengthString = SizeOfMSVsAndStatusCodes.ToString();
            RetvalArr[0] = (byte)'#';
            // The second byte is the number of digits in the size, and the digits follow. Example:
            // 3 channels, 10 lines and COF 2 give 120, so the 5 bytes "#3120" are sent.
            RetvalArr[1] = (byte)(MSVsAndStatusCodesLengthString.Length + '0');
            // Starts at 1 and is pre-incremented, so the first digit lands at index 2 and the
            // counter ends on the last digit's index; hence the +1 when sending.
            RetvalArrLength = 1;
            foreach (char ch in MSVsAndStatusCodesLengthString)
                RetvalArr[++RetvalArrLength] = (byte)ch;

            SendAnswerToClient(ClientInfo, RetvalArr, RetvalArrLength + 1);
        }

        /// <summary>
        /// Takes the per-channel bytes by shifting MSVADUQueryResult right. COF 2 puts bits 24-31,
        /// 16-23 and 8-15 first and the status byte last; COF 3 puts the status byte first and the
        /// same three bytes in reverse. COF 4 and 5 write one shifted value byte and one shifted
        /// status byte per channel.
        /// </summary>
        public void FormatAndSendBinaryMeasvalLine_orig(ClientInfo ClientInfo, MeasValLine MeasvalLine)
        {

            // Sized for 4 bytes per physical channel, the largest per-channel size; only the first
            // I_ByteBuffer bytes are sent.
            byte[] BinaryMSVsAndStatusCodes = new byte[mFRInfo.NumberOfPhysicallyAvailableMeasurementChannels * 4];
            int I_ByteBuffer = 0;
            for (int I_Channel = 0; I_Channel < mFRInfo.NumberOfPhysicallyAvailableMeasurementChannels; I_Channel++)
            {
                if ((ClientInfo.CHS & (1 << I_Channel)) != 0)
                {
                    if (ClientInfo.COF == 2)
                    {
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 3] = (byte)(MeasvalLine.Status[I_Channel]);
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 2] = (byte)(MeasvalLine.MSVADUQueryResult[I_Channel] >> 8);
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 1] = (byte)(MeasvalLine.MSVADUQueryResult[I_Channel] >> 16);
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 0] = (byte)(MeasvalLine.MSVADUQueryResult[I_Channel] >> 24);
                        I_ByteBuffer += 4;
                    }
                    else if (ClientInfo.COF == 3)
                    {
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 0] = (byte)(MeasvalLine.Status[I_Channel]);
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 1] = (byte)(MeasvalLine.MSVADUQueryResult[I_Channel] >> 8);
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 2] = (byte)(MeasvalLine.MSVADUQueryResult[I_Channel] >> 16);
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 3] = (byte)(MeasvalLine.MSVADUQueryResult[I_Channel] >> 24);
                        I_ByteBuffer += 4;
                    }
                    else if (ClientInfo.COF == 4)
                    {
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 1] = (byte)(MeasvalLine.Status[I_Channel] >> 16);
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 0] = (byte)(MeasvalLine.MSVADUQueryResult[I_Channel] >> 24);
                        I_ByteBuffer += 2;
                    }
                    else if (ClientInfo.COF == 5)
                    {
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 1] = (byte)(MeasvalLine.Status[I_Channel] >> 24);
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 0] = (byte)(MeasvalLine.MSVADUQueryResult[I_Channel] >> 16);
                        I_ByteBuffer += 2;
                    }
                }
            }
            SendAnswerToClient(ClientInfo, BinaryMSVsAndStatusCodes, I_ByteBuffer);
        }

        /// <summary>
        /// Sends one line of the block announced by StartBinaryTransmission, so it belongs between
        /// that call and EndBinaryTransmission with the same ClientInfo and CHS. BitConverter puts
        /// the least significant byte of MSVADUQueryResult at index 0 on a little-endian machine.
        /// </summary>
        public void FormatAndSendBinaryMeasvalLine(ClientInfo ClientInfo, MeasValLine MeasvalLine)
        {
            byte[] BinaryMSVsAndStatusCodes = new byte[mFRInfo.NumberOfPhysicallyAvailableMeasurementChannels * 4];
            byte[] ArrForMeasValAndStatus;
            int I_ByteBuffer = 0;
            for (int I_Channel = 0; I_Channel < mFRInfo.NumberOfPhysicallyAvailableMeasurementChannels; I_Channel++)
            {
                if ((ClientInfo.CHS & (1 << I_Channel)) != 0)
                {
                    ArrForMeasValAndStatus = BitConverter.GetBytes(MeasvalLine.MSVADUQueryResult[I_Channel]);
                    // COF 2: the three low value bytes, most significant first, then the status
                    // byte. Example: 0x00ABCDEF with status 8 gives AB CD EF 08.
                    if (ClientInfo.COF == 2)
                    {
                        BinaryMSVsAndStatusCodes[I_ByteBuffer] = ArrForMeasValAndStatus[2];
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 1] = ArrForMeasValAndStatus[1];
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 2] = ArrForMeasValAndStatus[0];
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 3] = (byte)(MeasvalLine.Status[I_Channel]);
                        I_ByteBuffer += 4;
                    }
                    else if (ClientInfo.COF == 3)
                    {
                        // COF 3: the status byte first, then the three value bytes least
                        // significant first, the reverse of COF 2; the same example gives 08 EF CD
                        // AB.
                        BinaryMSVsAndStatusCodes[I_ByteBuffer] = (byte)(MeasvalLine.Status[I_Channel]);
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 1] = ArrForMeasValAndStatus[0];
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 2] = ArrForMeasValAndStatus[1];
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 3] = ArrForMeasValAndStatus[2];
                        I_ByteBuffer += 4;
                    }
                    else if (ClientInfo.COF == 4)
                    {
                        // COF 4: the two upper bytes of the 24-bit value, most significant first,
                        // with no status; the example gives AB CD.
                        BinaryMSVsAndStatusCodes[I_ByteBuffer] = ArrForMeasValAndStatus[2];
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 1] = ArrForMeasValAndStatus[1];
                        I_ByteBuffer += 2;
                    }
                    else if (ClientInfo.COF == 5)
                    {
                        // COF 5: the same two bytes in reverse order, giving CD AB.
                        BinaryMSVsAndStatusCodes[I_ByteBuffer] = ArrForMeasValAndStatus[1];
                        BinaryMSVsAndStatusCodes[I_ByteBuffer + 1] = ArrForMeasValAndStatus[2];
                        I_ByteBuffer += 2;
                    }
                }
            }
            // Unselected channels and any COF outside 2 to 5 add no bytes, so the send can be zero
            // bytes long.
            SendAnswerToClient(ClientInfo, BinaryMSVsAndStatusCodes, I_ByteBuffer);
        }

        public void EndBinaryTransmission(ClientInfo ClientInfo)
        {
            // CR LF closes the binary block opened by StartBinaryTransmission.
            byte[] RetvalArr = { 0x0d, 0x0a };
            SendAnswerToClient(ClientInfo, RetvalArr, 2);
        }

        /// <summary>
        /// Adds a client to the list of TCP clients. 
        /// </summary>
        /// <param name="client"></param>
        public void AddClient(object client)
        {
            // The lock covers both the admin-rights check and the add, so two callers that each
            // take this lock cannot both hand out rights.
            ClientInfo Clientinfo = new ClientInfo(client);
            lock (myClientList)
            {
                // With StartWithAdminRights the rights go to a client when nobody holds them; RemoveClient passes them on.
                if (IniFile.ReadIniFileValue("Startup", "StartWithAdminRights", "YES", Inifile).ToUpper() == "YES" && !myClientList.Exists(c => c.HasAdminRights))
                    Clientinfo.HasAdminRights = true;
                myClientList.Add(Clientinfo);
            }
        }

        public void RemoveClient(object client)
        {
            // ForgetClient is called before the lock is taken; the lock then covers the whole
            // search and removal.
            ForgetClient(client);
            lock (myClientList)
            foreach (ClientInfo Clientinfo in myClientList)
            {
                // The entry is matched with Equals on the stored client object. Errors while
                // closing are swallowed so that the entry is still removed.
                if (Clientinfo.ClientObject.Equals(client))
                {
                    try
                    {
                        if (Clientinfo.ClientObject is TcpClient)
                            (Clientinfo.ClientObject as TcpClient).Close();
                        if (Clientinfo.ClientObject is RS232Server)
                            (Clientinfo.ClientObject as RS232Server).mSerialPort.Close();
                    }
                    catch (Exception)
                    {
                    }

                    //check for allocated rights...
                    if (Clientinfo.HasAdminRights == true && IniFile.ReadIniFileValue("Startup", "StartWithAdminRights", "YES", Inifile).ToUpper() == "YES"
                        && myClientList.Count > 1)
                    {
                        // Rights pass to the first list entry that is not the leaving client. When
                        // the leaving client is the only one, nothing is passed on.
                        ClientInfo NextClientinfo = myClientList[0] == Clientinfo ? myClientList[1] : myClientList[0];
                        NextClientinfo.HasAdminRights = true;
                    }

                    myClientList.Remove(Clientinfo);

                    // Leaving the loop right after Remove is required, because continuing a
                    // foreach over a List after it changed throws InvalidOperationException.
                    break;
                }
            }
        }

        public void RemoveAllClients()
        {
            if (myClientList != null)
            {
                // Iterates over a copy, because RemoveClient removes entries from myClientList.
                ClientInfo[] TempClientArr = myClientList.ToArray();
                for (int i = 0; i < TempClientArr.Length; i++)
                {
                    RemoveClient(TempClientArr[i].ClientObject);
                }
            }

            //recycle the thread for filling the ringbuffer
            mFRInfo.StopFillingRingbuffer = true;
            // The stop flag is set first, and the 100 ms pause gives the thread filling the ring
            // buffer time to stop before CloseDMPHardware runs.
            Thread.Sleep(100); //wait so that it has really stopped
            
            //disconnect from driver
            mDMPHardware.CloseDMPHardware();
        }

        public void SendAnswerToClient(ClientInfo ClientInfo, string Answer)
        {
            // Every text answer gets CR LF appended before it is sent.
            SendAnswerToClient_(ClientInfo, Answer + "\r\n");
        }

        public void SendAnswerToClient_(ClientInfo ClientInfo, string Answer)
        {
            try
            {
                // The exact type comparison means a subclass of TcpClient or RS232Server matches
                // neither branch and gets no answer.
                if (ClientInfo.ClientObject.GetType() == typeof(TcpClient) )
                {
                    // SRB selects the answer mode. 1 sends every answer; 2 sends every answer
                    // prefixed with the current command and ";"; 0 sends only answers to commands
                    // containing "?". Any other value sends nothing.
                    if (ClientInfo.SRB == 1)
                    {
                        // answer
                        (ClientInfo.ClientObject as TcpClient).GetStream().Write(mASCIIEncoder.GetBytes(Answer), 0, Answer.Length);
                        Logger.WriteLogEntry(this, (ClientInfo.ClientObject as TcpClient).Client.RemoteEndPoint.ToString(), Logger.LoggingType.WRITE_TCP, Answer);
                    }
                    
                    if (ClientInfo.SRB == 2)
                    {
                        // echo. In diesem Fall ClientInfo.CurrentCommand vorn haengen;
                        Answer = ClientInfo.CurrentCommand + ";" + Answer;
                        (ClientInfo.ClientObject as TcpClient).GetStream().Write(mASCIIEncoder.GetBytes(Answer), 0, Answer.Length);
                        Logger.WriteLogEntry(this, (ClientInfo.ClientObject as TcpClient).Client.RemoteEndPoint.ToString(), Logger.LoggingType.WRITE_TCP, Answer);
                    }

                    // With SRB 0, commands without "?" get no reply at all, not even the CR LF.
                    if (ClientInfo.SRB == 0 && ClientInfo.CurrentCommand.Contains("?"))
                    {
                        // nur Abfragen werden beantwortet
                        (ClientInfo.ClientObject as TcpClient).GetStream().Write(mASCIIEncoder.GetBytes(Answer), 0, Answer.Length);
                        Logger.WriteLogEntry(this, (ClientInfo.ClientObject as TcpClient).Client.RemoteEndPoint.ToString(), Logger.LoggingType.WRITE_TCP, Answer);
                    }
                }

                // Serial clients follow the same SRB rules, writing to the RS232Server's
                // mSerialPort.
                if (ClientInfo.ClientObject.GetType() == typeof(RS232Server))
                {
                    if (ClientInfo.SRB == 1)
                    {
                        // answer
                        (ClientInfo.ClientObject as RS232Server).mSerialPort.Write(mASCIIEncoder.GetBytes(Answer), 0, Answer.Length);
                        Logger.WriteLogEntry(this, "RS232Server", Logger.LoggingType.WRITE_TCP, Answer);
                    }

                    if (ClientInfo.SRB == 2)
                    {
                        // echo. In diesem Fall ClientInfo.CurrentCommand vorn haengen;
                        Answer = ClientInfo.CurrentCommand + ";" + Answer;
                        (ClientInfo.ClientObject as RS232Server).mSerialPort.Write(mASCIIEncoder.GetBytes(Answer), 0, Answer.Length);
                        Logger.WriteLogEntry(this, "RS232Server", Logger.LoggingType.WRITE_TCP, Answer);
                    }

                    if (ClientInfo.SRB == 0 && ClientInfo.CurrentCommand.Contains("?"))
                    {
                        // nur Abfragen werden beantwortet
                        (ClientInfo.ClientObject as RS232Server).mSerialPort.Write(mASCIIEncoder.GetBytes(Answer), 0, Answer.Length);
                        Logger.WriteLogEntry(this, "RS232Server", Logger.LoggingType.WRITE_TCP, Answer);
                    }
                }
            }
            catch (Exception e)
            {
                //Disable the measuring for the whole client if a socket error occurs 
                ClientInfo.MSVStopMeasuring = true;
                // Write errors do not reach the caller. The message is flattened to one line by
                // replacing CR LF with ";" and logged with the client's last command.
                Logger.WriteLogEntry(this, "Client error!", Logger.LoggingType.ERROR, e.Message.Replace("\r\n", ";") + "   Last command was:" + ClientInfo.CurrentCommand);
            }
        }

        /// <summary>
        /// Binary sends ignore SRB and always write the given number of bytes. The entry is logged
        /// before the write, so a logged block may not have reached the client if the write throws.
        /// </summary>
        public void SendAnswerToClient(ClientInfo ClientInfo, byte[] Answer, int Answerlength)
        {
            try
            {
                if (ClientInfo.ClientObject.GetType() == typeof(TcpClient))
                {
                    Logger.WriteLogEntry(this, (ClientInfo.ClientObject as TcpClient).Client.RemoteEndPoint.ToString(), Logger.LoggingType.WRITE_TCP, Answer, 0, Answerlength);
                    (ClientInfo.ClientObject as TcpClient).GetStream().Write(Answer, 0, Answerlength);
                }

                if (ClientInfo.ClientObject.GetType() == typeof(RS232Server))
                {
                    Logger.WriteLogEntry(this, "RS232Server", Logger.LoggingType.WRITE_TCP, Answer, 0, Answerlength);
                    (ClientInfo.ClientObject as RS232Server).mSerialPort.Write(Answer, 0, Answerlength);
                }
            }
            catch (Exception e)
            {
                //Disable the measuring for the whole client if a socket error occurs 
                ClientInfo.MSVStopMeasuring = true;
                // Same handling as the text overload: the error sets MSVStopMeasuring and is
                // logged on one line.
                Logger.WriteLogEntry(this, "Client error!", Logger.LoggingType.ERROR, e.Message.Replace("\r\n", ";") + "   Last command was:" + ClientInfo.CurrentCommand);
            }
        }
    }
}
