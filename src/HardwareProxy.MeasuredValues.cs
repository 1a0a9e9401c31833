/*
 * Turns stored channel parameters into device commands, and raw converter readings into query
 * results for clients. AssignDMPParametersTODMPHardware walks every physical channel, selects it
 * and sends its filter, amplifier and LIV settings through mDMPHardware, logging any answer other
 * than "0". GenerateMSVQueryResult picks a formula by the client's MSVSignalNumber: it converts
 * ADU counts to mV/V, optionally maps them through the channel's LTB table, and subtracts null and
 * tara offsets. It then clamps overflowing values, converts the result back into an ADU figure
 * and, when COF is above 1, limits that figure to a signed 24-bit range.
 * ComputeNULLAndTARAValuesInUserUnit and both table-scaling helpers read the same mDMPParams data
 * the query code uses.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace QUADELIA
{
    //--------------------------------------------------------------------------
    // HardwareProxy class:
    //
    // Klasse f鏏 den Zugriff auf die physikalische Hardware:
    //--------------------------------------------------------------------------
    public partial class HardwareProxy
    {
        //----------------------------------------------------------------------
        // UpdateLIV
        //
        // Verarbeitung gespeicherter LIV-Daten
        //----------------------------------------------------------------------
        public void UpdateLIV()
        {
            // In Init haben wir noch keine LIV-Parameter: Also nur im Mainloop je neuer
            // EzProg-Messung updaten:
        }//UpdateLIV

        //----------------------------------------------------------------------
        // AssignDMPParametersTODMPHardware
        //
        // Ger鋞eparameter an Hardware 黚ergeben:
        //----------------------------------------------------------------------
        public void AssignDMPParametersTODMPHardware()
        {
            string ComAnswer;
            int i, j;

            // One full command block per physical channel, including channels a client may not
            // measure; NumberOfPhysicallyAvailableMeasurementChannels must not exceed the length
            // of any per-channel array in mDMPParams.
            for (i = 0; i < mFRInfo.NumberOfPhysicallyAvailableMeasurementChannels; i++)
            {
                // Channel i is selected as a bit mask rather than an index: channel 0 sends
                // "CHS1", channel 1 sends "CHS2", channel 3 sends "CHS8". The commands that follow
                // carry no channel index of their own, so this selection must come first.
                ComAnswer = mDMPHardware.SendCommand("CHS" + (1 << i).ToString());
                // Only the answer "0" counts as success. A failure is logged and the loop goes on,
                // so the remaining commands are still sent, to whatever channel is then selected.
                if (ComAnswer != "0")
                    Logger.WriteLogEntry(this, "HardwareProxy", Logger.LoggingType.ERROR, "Error selecting channel!");
                // Frequency and characteristic are joined with commas, e.g. frequency 10 and
                // characteristic 1 give "ASF1,10,1". ASF2 below uses the same layout.
                ComAnswer = mDMPHardware.SendCommand("ASF1," + mDMPParams.ASF1[i].FilterFrequency.ToString() + "," + mDMPParams.ASF1[i].FilterCharacteristic.ToString());
                if (ComAnswer != "0")
                    Logger.WriteLogEntry(this, "HardwareProxy", Logger.LoggingType.ERROR, "Error executing ASF1 command!");
                ComAnswer = mDMPHardware.SendCommand("ASF2," + mDMPParams.ASF2[i].FilterFrequency.ToString() + "," + mDMPParams.ASF2[i].FilterCharacteristic.ToString());
                if (ComAnswer != "0")
                    Logger.WriteLogEntry(this, "HardwareProxy", Logger.LoggingType.ERROR, "Error executing ASF2 command!");
                // InputSensitivity is sent here as-is and is also used, minus one, as the index
                // into DMPConstants.MeasuringRange in every conversion below. A value of 0, or one
                // past the table, throws IndexOutOfRangeException there, not here.
                ComAnswer = mDMPHardware.SendCommand("ASA" + mDMPParams.ASA[i].ExcitationVoltage.ToString() + "," + mDMPParams.ASA[i].InputSensitivity.ToString());
                if (ComAnswer != "0")
                    Logger.WriteLogEntry(this, "HardwareProxy", Logger.LoggingType.ERROR, "Error executing ASA command!");
                ComAnswer = mDMPHardware.SendCommand("ASS" + mDMPParams.ASS[i].ToString());
                if (ComAnswer != "0")
                    Logger.WriteLogEntry(this, "HardwareProxy", Logger.LoggingType.ERROR, "Error executing ASS command!");
                ComAnswer = mDMPHardware.SendCommand("AFS" + mDMPParams.AFS[i].ToString());
                if (ComAnswer != "0")
                    Logger.WriteLogEntry(this, "HardwareProxy", Logger.LoggingType.ERROR, "Error executing AFS command!");
                //All LIV parameters:
                for (j = 0; j < 4; j++)
                {

                    // Four LIV entries per channel, numbered 1 to 4 on the wire while the arrays
                    // are read at 0 to 3; e.g. j = 0 sends
                    // "LIV1,<Active[0]>,<Signal[0]>,<ADUClose[0]>,<ADUOpen[0]>".
                    ComAnswer = mDMPHardware.SendCommand("LIV" + (j + 1).ToString() + "," + mDMPParams.ALV[i].Active[j].ToString() +
                    "," + mDMPParams.ALV[i].Signal[j].ToString() + "," + mDMPParams.ALV[i].ADUClose[j].ToString() + "," + mDMPParams.ALV[i].ADUOpen[j].ToString());
                    if (ComAnswer != "0")
                        Logger.WriteLogEntry(this, "HardwareProxy", Logger.LoggingType.ERROR, "Error executing LIV command!");
                }
            }
            // Read back after all channels are written, so mCurrentCHS reflects the device state
            // after the last CHS. int.Parse throws FormatException if the answer is not a plain
            // integer.
            mCurrentCHS = int.Parse(mDMPHardware.SendCommand("CHS?1"));

        }//AssignDMPParametersTODMPHardware

        //----------------------------------------------------------------------
        // GenerateMSVQueryResult:
        //
        // Detaillierte Me鉶ertverarbeitung, bei Messungen
        //----------------------------------------------------------------------
        public void GenerateMSVQueryResult(ClientInfo CurrentClientInfo, MeasValLine Measvals, double[] CurrentNullvaluesInUserUnit, double[] CurrentTaraValuesInUserUnit)
        {
            int i;
            // Holds the unscaled mV/V value of one channel before it goes through the LTB table;
            // it is reused for every channel and case.
            double Temp = 0;

            // Step one of four: fill MSVQueryResult per channel for the requested signal. An
            // MSVSignalNumber matching no case leaves MSVQueryResult untouched, and the next two
            // switches skip it too. Every conversion uses the same base: ADU / 7.68e+06 ×
            // MeasuringRange[InputSensitivity − 1]. For example, 3,840,000 ADU with a range entry
            // of 2 gives 0.5 × 2 = 1.0 mV/V.
            switch (CurrentClientInfo.MSVSignalNumber)
            {
                //MSV x;-1;1 Minimum, Maximum und Mittelwert werden bei x=15(?MSV15) versehentlich noch mit dem NULL- und
                // TARA- Offset bei Kraftsensoren verrechnet, obwohl Min,Max, und Mittelwert nie als Messergebnis
                //zur彋kgeliefert werden d黵fen:
                case DMPConstants.MSV_AbsDyn:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        // Result stays in mV/V after the SignReversal factor. With the 1.0 mV/V
                        // example and SignReversal −1 it becomes −1.0. The table is applied only
                        // for CMR 2; every other CMR value keeps mV/V.
                        Measvals.MSVQueryResult[i] = ((Measvals.MeasValsInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1]) *
                        mDMPParams.SignReversal[i];
                        if (CurrentClientInfo.CMR[i] == 2)
                        {
                            // The table lookup happens after the sign reversal here, so a reversed
                            // channel is looked up at the negated value.
                            DoLinTableUserScalingForOneMeasval(ref Measvals.MSVQueryResult[i], i);
                        }
                    }
                    break;
                //MSV x;-1;2 Minimum, Maximum und Mittelwert werden bei x=25(?MSV25) versehentlich noch mit dem NULL- und
                // TARA- Offset bei Kraftsensoren verrechnet, obwohl Min,Max, und Mittelwert nie als Messergebnis
                //zur彋kgeliefert werden d黵fen:
                case DMPConstants.MSV_ABSmVV:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        // Same mV/V formula as the dynamic case but never table-scaled, whatever
                        // CMR says.
                        Measvals.MSVQueryResult[i] = ((Measvals.MeasValsInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1]) *
                        mDMPParams.SignReversal[i];
                    }
                    break;
                // MSV x;4;1 und MSV x;13;1
                // auf NULL bezogener Mittelwert(Max,Min) bei Kraftsensoren:
                case DMPConstants.MSV_Brutto:
                case DMPConstants.MSV_BruttoDyn:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        // CMR 1 keeps the value in mV/V and subtracts the null offset in mV/V. Any
                        // other CMR value works in user units and subtracts the user-unit null
                        // offset.
                        if (CurrentClientInfo.CMR[i] == 1)
                        {
                            Measvals.MSVQueryResult[i] = (((Measvals.MeasValsInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1] -
                            mDMPParams.NullValuesInMVPerV[i])) * mDMPParams.SignReversal[i];
                        }
                        else
                        {
                            // The raw value is table-scaled before the null offset is subtracted,
                            // because the table need not be linear. Subtracting first would look
                            // up a different table point. The sign factor is applied last, to the
                            // difference.
                            Temp = (Measvals.MeasValsInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                            DoLinTableUserScalingForOneMeasval(ref Temp, i);
                            // in Client: CurrentNullvaluesInUserUnit
                            Measvals.MSVQueryResult[i] = (Temp - mDMPParams.NullValuesInUserUnit[i]) * mDMPParams.SignReversal[i];
                        }
                    }
                    break;
                // MSV x;-4;1 Minimum, Maximum und Mittelwert werden bei x=23(?MSV23) NULL- und Offset bei Kraftsensoren verrechnet:
                case DMPConstants.MSV_BruttomVV:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        Measvals.MSVQueryResult[i] = ((Measvals.MeasValsInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1] -
                        mDMPParams.NullValuesInMVPerV[i]) * mDMPParams.SignReversal[i];
                    }
                    break;
                // MSV x;4;2 und x;13;2
                // auf Tara bezogener Mittelwert (Max,Min) bei Kraftsensoren:
                //
                case DMPConstants.MSV_Netto:
                case DMPConstants.MSV_NettoDyn:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        if(CurrentClientInfo.CMR[i] == 1)
                        {
                            // Net value in mV/V: raw minus null minus tara, then sign. E.g. 1.0
                            // raw, 0.2 null and 0.3 tara give 0.5, or −0.5 with SignReversal −1.
                            Measvals.MSVQueryResult[i] = ((((Measvals.MeasValsInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1] -
                            mDMPParams.NullValuesInMVPerV[i]) - mDMPParams.TaraValuesInMVPerV[i])) * mDMPParams.SignReversal[i];
                        }
                        else
                        {
                            Temp = (Measvals.MeasValsInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                            DoLinTableUserScalingForOneMeasval(ref Temp, i);
                            // Same net value in user units: the table maps the raw reading, and
                            // then the user-unit null and tara are subtracted, both read from
                            // mDMPParams.
                            Measvals.MSVQueryResult[i] = (Temp - mDMPParams.NullValuesInUserUnit[i] - mDMPParams.TaraValuesInUserUnit[i]) * mDMPParams.SignReversal[i];
                        }
                    }
                    break;
                // MSV x;4;2 und x;13;2
                // auf Tara bezogener Mittelwert (Max,Min) bei Kraftsensoren:
                //
                case DMPConstants.MSV_NettomVV:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        // mV/V net value computed for every channel regardless of CMR.
                        Measvals.MSVQueryResult[i] = ((Measvals.MeasValsInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1] -
                        mDMPParams.NullValuesInMVPerV[i] - mDMPParams.TaraValuesInMVPerV[i]) * mDMPParams.SignReversal[i];
                    }
                    break;
                // MSV x;0|-2|-3|-6;1 Mittelwert:
                case DMPConstants.MSV_ABSUnit2:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        // Sign reversal is applied per channel first. The whole array is then
                        // passed to DoLinTableUserScaling in one call, so it covers the full
                        // array.
                        Measvals.MSVQueryResult[i] = (Measvals.MeasValsInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1] * mDMPParams.SignReversal[i];
                    }
                    DoLinTableUserScaling(ref Measvals.MSVQueryResult);
                    break;
                // MSV x;-6|-2|-3;1 Mittelwert mit Nullabgleich:
                case DMPConstants.MSV_BruttoUnit2:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        // Same user-unit brutto path as the non-CMR-1 branch of MSV_Brutto, but
                        // taken for every channel regardless of CMR.
                        Temp = (Measvals.MeasValsInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                        DoLinTableUserScalingForOneMeasval(ref Temp, i);
                        Measvals.MSVQueryResult[i] = (Temp - mDMPParams.NullValuesInUserUnit[i]) * mDMPParams.SignReversal[i];
                    }
                    break;
                // MSV x;0|-2|-3|-6;2 Mittelwert mit Tara-Abgleich:
                case DMPConstants.MSV_NettoUnit2:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        Temp = (Measvals.MeasValsInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                        DoLinTableUserScalingForOneMeasval(ref Temp, i);
                        Measvals.MSVQueryResult[i] = (Temp - mDMPParams.NullValuesInUserUnit[i] - mDMPParams.TaraValuesInUserUnit[i]) * mDMPParams.SignReversal[i];
                    }
                    break;
                // MSV x;4;0 Min
                case DMPConstants.MSV_MinBruttoDyn:
                    // The Min and Max cases repeat the Brutto, Netto and Abs formulas on MinInADU
                    // or MaxInADU instead of MeasValsInADU. As written, these formulas carry no
                    // SignReversal factor.
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        if (CurrentClientInfo.CMR[i] == 1)
                        {
                            Measvals.MSVQueryResult[i] = ((Measvals.MinInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1] -
                            mDMPParams.NullValuesInMVPerV[i]);
                        }
                        else
                        {
                            Temp = (Measvals.MinInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                            DoLinTableUserScalingForOneMeasval(ref Temp, i);
                            Measvals.MSVQueryResult[i] = Temp - mDMPParams.NullValuesInUserUnit[i];
                        }
                    }
                    break;
                // MSV x;4;0 Min
                // Obsolete since unipol firmware version 2.0:
                // Minimum, Mittelwert und Tara-Offset wird wegen A/D-Wandlerdefekt beachtet
                case DMPConstants.MSV_MinNettoDyn:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        if (CurrentClientInfo.CMR[i] == 1)
                        {
                            Measvals.MSVQueryResult[i] = (Measvals.MinInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1] -
                            mDMPParams.NullValuesInMVPerV[i] - mDMPParams.TaraValuesInMVPerV[i];
                        }
                        else
                        {
                            Temp = (Measvals.MinInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                            DoLinTableUserScalingForOneMeasval(ref Temp, i);
                            Measvals.MSVQueryResult[i] = Temp - mDMPParams.NullValuesInUserUnit[i] - mDMPParams.TaraValuesInUserUnit[i];
                        }
                    }
                    break;
                //MSV x;4;0  Min 
                case DMPConstants.MSV_MinAbsDyn:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        if (CurrentClientInfo.CMR[i] == 1)
                        {
                            Measvals.MSVQueryResult[i] = (Measvals.MinInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                        }
                        else
                        {
                            Temp = (Measvals.MinInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                            DoLinTableUserScalingForOneMeasval(ref Temp, i);
                            Measvals.MSVQueryResult[i] = Temp;
                        }
                    }
                    break;
                //MSV x;4;0 Max
                case DMPConstants.MSV_MaxBruttoDyn:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        if (CurrentClientInfo.CMR[i] == 1)
                        {
                            Measvals.MSVQueryResult[i] = (Measvals.MaxInADU[i] / 7.68e+06) *
                            DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1] - mDMPParams.NullValuesInMVPerV[i];
                        }
                        else
                        {
                            Temp = (Measvals.MaxInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                            DoLinTableUserScalingForOneMeasval(ref Temp, i);
                            Measvals.MSVQueryResult[i] = Temp - mDMPParams.NullValuesInUserUnit[i];
                        }
                    }
                    break;
                // Obsolete since unipol firmware version 2.0:
                // MSV x;4;0 Max
                // Maximum, Mittelwert und Tara-Offset wird wegen A/D-Wandlerdefekt beachtet:
                case DMPConstants.MSV_MaxNettoDyn:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        if (CurrentClientInfo.CMR[i] == 1)
                        {
                            Measvals.MSVQueryResult[i] = (Measvals.MaxInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1]
                            - mDMPParams.NullValuesInMVPerV[i] - mDMPParams.TaraValuesInMVPerV[i];
                        }
                        else
                        {
                            Temp = (Measvals.MaxInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                            DoLinTableUserScalingForOneMeasval(ref Temp, i);
                            Measvals.MSVQueryResult[i] = Temp - mDMPParams.NullValuesInUserUnit[i] - mDMPParams.TaraValuesInUserUnit[i];
                        }
                    }
                    break;
                // MSV x;4;0 Max                 
                case DMPConstants.MSV_MaxAbsDyn:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        if (CurrentClientInfo.CMR[i] == 1)
                        {
                            Measvals.MSVQueryResult[i] = (Measvals.MaxInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                        }
                        else
                        {
                            Temp = (Measvals.MaxInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                            DoLinTableUserScalingForOneMeasval(ref Temp, i);
                            Measvals.MSVQueryResult[i] = Temp;
                        }
                    }
                    break;
                // MSV x,4,0 Offset
                case DMPConstants.MSV_PeakToPeakDyn:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        if (CurrentClientInfo.CMR[i] == 1)
                        {
                            // In mV/V the conversion is linear, so the ADU difference is converted
                            // once. E.g. Max 4,608,000 and Min 3,072,000 ADU with range 2 give
                            // 1,536,000 / 7.68e+06 × 2 = 0.4.
                            Measvals.MSVQueryResult[i] = ((Measvals.MaxInADU[i] - Measvals.MinInADU[i]) / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                        }
                        else
                        {
                            // With a table, Max and Min are scaled separately and then subtracted,
                            // because the table can be nonlinear. The result is built up in
                            // MSVQueryResult: the scaled maximum first, then minus the scaled
                            // minimum.
                            Temp = (Measvals.MaxInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                            DoLinTableUserScalingForOneMeasval(ref Temp, i);
                            Measvals.MSVQueryResult[i] = Temp;
                            Temp = (Measvals.MinInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                            DoLinTableUserScalingForOneMeasval(ref Temp, i);
                            Measvals.MSVQueryResult[i] -= Temp;
                        }
                    }
                    break;
                //MSV x?4?0  Min 
                case DMPConstants.MSV_MinBruttomVV:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        Measvals.MSVQueryResult[i] = (Measvals.MinInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1]
                        - mDMPParams.NullValuesInMVPerV[i];
                    }
                    break;
                // MSV x;-4;0 Min
                // Obsolete since unipol firmware version 2.0:
                // Minimum, Mittelwert und Tara-Offset wird wegen A/D-Wandlerdefekt beachtet
                case DMPConstants.MSV_MinNettomVV:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        Measvals.MSVQueryResult[i] = ((Measvals.MinInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1]) -
                        mDMPParams.NullValuesInMVPerV[i] - mDMPParams.TaraValuesInMVPerV[i];
                    }
                    break;
                //MSV x?4?0 Min
                case DMPConstants.MSV_MinAbsmVV:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        Measvals.MSVQueryResult[i] = ((Measvals.MinInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1]);
                    }
                    break;
                //MSV x?4?0 Max
                case DMPConstants.MSV_MaxBruttomVV:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        Measvals.MSVQueryResult[i] = ((Measvals.MaxInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1]) -
                        mDMPParams.NullValuesInMVPerV[i];
                    }
                    break;
                // Obsolete since unipol firmware version 2.0:
                //MSV x?4?0 Max
                case DMPConstants.MSV_MaxNettomVV:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        Measvals.MSVQueryResult[i] = ((Measvals.MaxInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1]) -
                        mDMPParams.NullValuesInMVPerV[i] - mDMPParams.TaraValuesInMVPerV[i];
                    }
                    break;
                    //MSV x?4?0 Max
                case DMPConstants.MSV_MaxAbsmVV:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        Measvals.MSVQueryResult[i] = (Measvals.MaxInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                    }
                    break;
                //MSV x?4?0 Offset
                case DMPConstants.MSV_PeakToPeakmVV:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        // Peak-to-peak in mV/V for every channel; null and tara cancel in a
                        // difference, so neither is subtracted.
                        Measvals.MSVQueryResult[i] = ((Measvals.MaxInADU[i] - Measvals.MinInADU[i]) / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                    }
                    break;
                // Unit2 Min and Max cases below always table-scale, with no CMR test, and subtract
                // the user-unit offsets as the matching Brutto, Netto or Abs variant does.
                case DMPConstants.MSV_MinBruttoUnit2: // MSV x;-6|-2|-3;0 Min      (x=0 .. ?)
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        Temp = (Measvals.MinInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                        DoLinTableUserScalingForOneMeasval(ref Temp, i);	// min value
                        Measvals.MSVQueryResult[i] = Temp - mDMPParams.NullValuesInUserUnit[i];
                    }
                    break;
                case DMPConstants.MSV_MinNettoUnit2:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        Temp = (Measvals.MinInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                        DoLinTableUserScalingForOneMeasval(ref Temp, i);	// min value
                        Measvals.MSVQueryResult[i] = Temp - mDMPParams.NullValuesInUserUnit[i] - mDMPParams.TaraValuesInUserUnit[i];
                    }
                    break;
                case DMPConstants.MSV_MinAbsUnit2:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        Temp = (Measvals.MinInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                        DoLinTableUserScalingForOneMeasval(ref Temp, i);	// min value
                        Measvals.MSVQueryResult[i] = Temp;
                    }
                    break;
                case DMPConstants.MSV_MaxBruttoUnit2:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        Temp = (Measvals.MaxInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                        DoLinTableUserScalingForOneMeasval(ref Temp, i);	// max value
                        Measvals.MSVQueryResult[i] = Temp - mDMPParams.NullValuesInUserUnit[i];
                    }
                    break;
                case DMPConstants.MSV_MaxNettoUnit2:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        Temp = (Measvals.MaxInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                        DoLinTableUserScalingForOneMeasval(ref Temp, i);	// max value
                        Measvals.MSVQueryResult[i] = Temp - mDMPParams.NullValuesInUserUnit[i] - mDMPParams.TaraValuesInUserUnit[i];
                    }
                    break;
                case DMPConstants.MSV_MaxAbsUnit2:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        Temp = (Measvals.MaxInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                        DoLinTableUserScalingForOneMeasval(ref Temp, i);	// max value
                        Measvals.MSVQueryResult[i] = Temp;
                    }
                    break;
                case DMPConstants.MSV_PeakToPeakUnit2:
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        // Same two-lookup difference as MSV_PeakToPeakDyn, but for every channel
                        // regardless of CMR.
                        Temp = (Measvals.MaxInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                        DoLinTableUserScalingForOneMeasval(ref Temp, i);	// max value
                        Measvals.MSVQueryResult[i] = Temp;
                        Temp = (Measvals.MinInADU[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                        DoLinTableUserScalingForOneMeasval(ref Temp, i);	// min value
                        Measvals.MSVQueryResult[i] -= Temp;
                    }
                    break;
                case DMPConstants.MSV_ADU:                  //MSV x;Offset;x-Status (hardware offset without lintable taking into account!!!!!!)
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        // Raw ADU copied unconverted into the double result; the ADU switch below
                        // turns it back into an int unchanged.
                        Measvals.MSVQueryResult[i] = Measvals.MeasValsInADU[i];
                    }
                    break;

            } // switch CurrentClientInfo.MSVSignalNumber

            //--------------------------------
            // Error-Bit setzen des Ergebnisses im Vor- und Nachkommenfeld (32= 2^5):
            //
            switch (CurrentClientInfo.MSVSignalNumber)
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

                    // Step two: overflow check in scaled units. This check covers only the Dyn and
                    // Unit2 groups; mV/V results and MSV_ADU are never clamped here.
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        // Only NULL-MSV?x?1 , MSV?x?2, MSV?x?13, MSV?x?14,
                        // MSV?x?15, MSV?x?16, MSV?x?17, MSV?x?18, MSV?x?19,
                        // MSV?x?20, MSV?x?21 und MSV?x?22 without Bit 7 of status word(2^7=128) are checked
                        if (!((CurrentClientInfo.CMR[i] == 1) || ((Measvals.Status[i] & 128) != 0)))
                        {
                            // The result is multiplied by the channel's Pow10y entry for its
                            // DecimalPointPosition and compared with OverflowBorder. Reaching the
                            // border exactly already counts as overflow.
                            if (Math.Abs(Measvals.MSVQueryResult[i] * DMPConstants.Pow10y[mDMPParams.IAD2[i].DecimalPointPosition]) >= DMPConstants.OverflowBorder)
                            {
                                Measvals.Status[i] = Measvals.Status[i] | DMPConstants.OverflowBitMask;	// Error-Bit setzen
                                // The status gets OverflowBitMask, and the value is replaced by
                                // OverflowLastValue divided by the same Pow10y entry with the
                                // original sign kept. Multiplying back by that entry therefore
                                // gives exactly ±OverflowLastValue.
                                Measvals.MSVQueryResult[i] = Math.Sign(Measvals.MSVQueryResult[i]) * (DMPConstants.OverflowLastValue / DMPConstants.Pow10y[mDMPParams.IAD2[i].DecimalPointPosition]);
                            }
                        }

                    }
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
                    // Unit2 results are always in user units, so only status bit 7 excludes a
                    // channel; there is no CMR exception here.
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        // Parameters with OUT-UNIT and with Bit 7 of status word not set
                        //  are checked
                        if ((Measvals.Status[i] & 128) == 0)
                        {
                            if (Math.Abs(Measvals.MSVQueryResult[i] * DMPConstants.Pow10y[mDMPParams.IAD2[i].DecimalPointPosition]) >= DMPConstants.OverflowBorder)
                            {
                                Measvals.Status[i] = Measvals.Status[i] | DMPConstants.OverflowBitMask;	// Error-Bit setzen
                                Measvals.MSVQueryResult[i] = Math.Sign(Measvals.MSVQueryResult[i]) * (DMPConstants.OverflowLastValue / DMPConstants.Pow10y[mDMPParams.IAD2[i].DecimalPointPosition]);
                            }
                        }
                    }
                    break;
            }
            //--------------------------------
            //ADU dependent value

            switch (CurrentClientInfo.MSVSignalNumber)
            {
                // Step three: derive MSVADUQueryResult from the possibly clamped MSVQueryResult by
                // undoing the scaling. The (int) cast truncates toward zero.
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
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        if (CurrentClientInfo.CMR[i] == 1)
                        {
                            // Inverse of the mV/V conversion: 1.0 mV/V with range 2 gives 1.0 / 2
                            // × 7.68e+06 = 3,840,000. Offsets already subtracted stay subtracted,
                            // so this is not the raw reading.
                            Measvals.MSVADUQueryResult[i] = (int)((Measvals.MSVQueryResult[i] / DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1]) * 7.68e+06);
                        }
                        else
                        {
                            // User-unit channels map EndValWithoutDecPoint divided by the
                            // channel's Pow10y entry onto 7.68e+06. The table itself is not
                            // inverted, so a nonlinear table gives a proportional figure, not the
                            // original ADU.
                            Measvals.MSVADUQueryResult[i] = (int)((Measvals.MSVQueryResult[i] / (mDMPParams.IAD2[i].EndValWithoutDecPoint/DMPConstants.Pow10y[mDMPParams.IAD2[i].DecimalPointPosition])) * 7.68e+06);
                        }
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
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        // mV/V results all use the range-based inverse, with no CMR test.
                        Measvals.MSVADUQueryResult[i] = (int)((Measvals.MSVQueryResult[i] / DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1]) * 7.68e+06);
                    }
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
                    //Revert the linear interpolation without decimal point!!!!!!!!!!
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        // Unit2 results all use the end-value ratio;
                        // DoInverseLinTableScalingForOneUserScaledValue is not used here.
                        Measvals.MSVADUQueryResult[i] = (int)((Measvals.MSVQueryResult[i] / (mDMPParams.IAD2[i].EndValWithoutDecPoint / DMPConstants.Pow10y[mDMPParams.IAD2[i].DecimalPointPosition])) * 7.68e+06);
                    }
                    break;
                case DMPConstants.MSV_ADU:                //MSV x?Offset?x-Status (hardware offset without lintable taking into account!!!!!!)

                    // The raw ADU copied in step one comes back unchanged, apart from the int
                    // cast.
                    for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                    {
                        //take the measured status word and write it into the value, not in the
                        //status byte!!:
                        Measvals.MSVADUQueryResult[i] = (int)Measvals.MSVQueryResult[i];
                    }
                    break;
            }
            //-----------------------
            //ADU out off bounds bit:
            if (CurrentClientInfo.COF > 1)
            {
                // Step four, done only when COF is above 1: the ADU figure is limited to
                // −8,388,608 .. 8,388,607 (−2^23 .. 2^23 − 1). Channels with status bit 7 set are
                // left as they are.
                for (i = 0; i < mFRInfo.NumberOfChannelsToMeasureWithoutStatusChannel; i++)
                {
                    //do not check out of bounds for oen parameters (bit 7 set):
                    if ((Measvals.Status[i] & 128) == 0)
                    {
                        // E.g. 9,000,000 becomes 8,388,607 and gets OverflowBitMask; −9,000,000
                        // becomes −8,388,608 in the next test. The two tests cannot both fire for
                        // one value.
                        if (Measvals.MSVADUQueryResult[i] > 8388607)
                        {
                            Measvals.MSVADUQueryResult[i] = 8388607;
                            Measvals.Status[i] = Measvals.Status[i] | DMPConstants.OverflowBitMask;	// Error-Bit setzen
                        }
                        if (Measvals.MSVADUQueryResult[i] < -8388608)
                        {
                            Measvals.MSVADUQueryResult[i] = -8388608;
                            Measvals.Status[i] = Measvals.Status[i] | DMPConstants.OverflowBitMask;	// Error-Bit setzen
                        }
                    }
                }

            }

        }//GenerateMSVQueryResult	


        //----------------------------------------------------------------------
        // ComputeNULLAndTARAValuesInUserUnit:
        //----------------------------------------------------------------------
        public void ComputeNULLAndTARAValuesInUserUnit(ref double[] MSVNullValuesInUserUnit, ref double[] MSVTaraValuesInUserUnit, ref double[] UserScaledValueAtNullMVPerV)
        {
            int i;
            double TaraValue = 0;

            // Covers every physical channel; each ref array must be at least that long. Only
            // elements are written; the arrays themselves are not replaced.
            for (i = 0; i < mFRInfo.NumberOfPhysicallyAvailableMeasurementChannels; i++)
            {
                // The null point is converted from ADU to mV/V and mapped through the table,
                // giving its user-unit value.
                MSVNullValuesInUserUnit[i] = (mDMPParams.NullValues[i] / 7.68e+06) * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                DoLinTableUserScalingForOneMeasval(ref MSVNullValuesInUserUnit[i], i);
                // Tara in ADU is relative to null, so the absolute tara point is Null + Tara. It
                // is scaled as a whole and the scaled null is then subtracted, because a nonlinear
                // table does not map a difference on its own. With X {0,2}, Y {0,1000}, range 2
                // and Null = Tara = 768,000 ADU: null is 0.2 mV/V → 100, the total is 0.4 mV/V →
                // 200, so tara is 100.
                TaraValue = (mDMPParams.NullValues[i] + mDMPParams.TaraValues[i]) / 7.68e+06 * DMPConstants.MeasuringRange[mDMPParams.ASA[i].InputSensitivity - 1];
                DoLinTableUserScalingForOneMeasval(ref TaraValue, i);
                MSVTaraValuesInUserUnit[i] = TaraValue - MSVNullValuesInUserUnit[i];
                //Compute real unit of 0 mV/V
                UserScaledValueAtNullMVPerV[i] = 0;
                // Scaling 0 mV/V gives the table's value at zero input; with X[0] = 0 that is
                // simply Y[0].
                DoLinTableUserScalingForOneMeasval(ref UserScaledValueAtNullMVPerV[i], i);
            }
        }//ComputeNULLAndTARAValuesInUserUnit

        //----------------------------------------------------------------------
        // DoLinTableUserScalingForOneMeasval
        //
        // Interpolationstabellenberechnung:
        //----------------------------------------------------------------------
        public void DoLinTableUserScalingForOneMeasval(ref double MeasValToScale, int Channelnumber)
        {
            int Interval = 0;

            // Values below X[0] use the first segment and values above the last X use the final
            // one, so both ends extrapolate linearly rather than clamp. NumberOfPoints must be at
            // least 2.
            if (MeasValToScale < mDMPParams.LTB[Channelnumber].X[0])
                Interval = 0;
            else if (MeasValToScale > mDMPParams.LTB[Channelnumber].X[mDMPParams.LTB[Channelnumber].NumberOfPoints - 1])
                Interval = mDMPParams.LTB[Channelnumber].NumberOfPoints - 2;
            else
            {
                // base on array with 0: Interval shall be btw 0 and 98!!!
                // the last point (99) can not be the start a new interval:
                for (int i = 0; i < mDMPParams.LTB[Channelnumber].NumberOfPoints - 1; i++)
                {
                    // The search assumes X ascending; the first matching segment wins, so a value
                    // equal to a shared point uses the lower one. If nothing matches, for example
                    // with NaN or unsorted X, Interval stays 0.
                    if (MeasValToScale >= mDMPParams.LTB[Channelnumber].X[i] && MeasValToScale <= mDMPParams.LTB[Channelnumber].X[i + 1])
                    {
                        Interval = i;
                        break;
                    }
                }
            }

            // Straight-line interpolation on segment Interval. With X {0,2} and Y {0,1000}, an
            // input of 1.0 gives 500 × 1.0 + 0 = 500, and 3.0 extrapolates to 1500. Equal
            // neighbouring X values divide by zero, giving infinity or NaN in double arithmetic,
            // not an exception.
            MeasValToScale = (mDMPParams.LTB[Channelnumber].Y[Interval + 1] - mDMPParams.LTB[Channelnumber].Y[Interval]) / (mDMPParams.LTB[Channelnumber].X[Interval + 1] - mDMPParams.LTB[Channelnumber].X[Interval]) * (MeasValToScale - mDMPParams.LTB[Channelnumber].X[Interval]) + mDMPParams.LTB[Channelnumber].Y[Interval];

        }
        //--------------------------------------------

        public void DoInverseLinTableScalingForOneUserScaledValue(ref double MeasValToScale, int Channelnumber)
        {
            // Inverse of DoLinTableUserScalingForOneMeasval, searching Y instead of X. Direction
            // is judged only from Y[0] and Y[1], so the whole Y column is assumed monotonic in
            // that direction.
            int Interval = 0;

            //Decide if it is ascending or descending (y-values):
            if (mDMPParams.LTB[Channelnumber].Y[0] < mDMPParams.LTB[Channelnumber].Y[1])
            {
                //it is asceding:
                if (MeasValToScale < mDMPParams.LTB[Channelnumber].Y[0])
                    Interval = 0;
                else if (MeasValToScale > mDMPParams.LTB[Channelnumber].Y[mDMPParams.LTB[Channelnumber].NumberOfPoints - 1])
                    Interval = mDMPParams.LTB[Channelnumber].NumberOfPoints - 2;
                else
                {
                    // Ascending Y: same segment choice and end extrapolation as the forward
                    // lookup, with X and Y swapped.
                    for (int i = 0; i < mDMPParams.LTB[Channelnumber].NumberOfPoints - 1; i++)
                    {
                        if (MeasValToScale >= mDMPParams.LTB[Channelnumber].Y[i] && MeasValToScale <= mDMPParams.LTB[Channelnumber].Y[i + 1])
                        {
                            Interval = i;
                            break;
                        }
                    }
                }
            }
            else
            {
                //it is descending:
                if (MeasValToScale >= mDMPParams.LTB[Channelnumber].Y[0])
                    Interval = 0;
                else if (MeasValToScale <= mDMPParams.LTB[Channelnumber].Y[mDMPParams.LTB[Channelnumber].NumberOfPoints - 1])
                    Interval = mDMPParams.LTB[Channelnumber].NumberOfPoints - 2;
                else
                {
                    // Descending Y: the bounds are mirrored, so values at or above Y[0] use the
                    // first segment and values at or below the last Y use the final one. A segment
                    // matches when the value lies between Y[i] and the smaller Y[i + 1].
                    for (int i = 0; i < mDMPParams.LTB[Channelnumber].NumberOfPoints - 1; i++)
                    {
                        if (MeasValToScale <= mDMPParams.LTB[Channelnumber].Y[i] && MeasValToScale >= mDMPParams.LTB[Channelnumber].Y[i + 1])
                        {
                            Interval = i;
                            break;
                        }
                    }
                }
            }

            // Interpolates X from Y on the chosen segment. With X {0,2} and Y {1000,0}, an input
            // of 250 gives (2 − 0) / (0 − 1000) × (250 − 1000) + 0 = 1.5. Equal neighbouring Y
            // values divide by zero.
            MeasValToScale = ((mDMPParams.LTB[Channelnumber].X[Interval + 1] - mDMPParams.LTB[Channelnumber].X[Interval]) / (mDMPParams.LTB[Channelnumber].Y[Interval + 1] -
                mDMPParams.LTB[Channelnumber].Y[Interval])) * (MeasValToScale - mDMPParams.LTB[Channelnumber].Y[Interval]) + mDMPParams.LTB[Channelnumber].X[Interval];

        }
    }
}//Namespace end
