namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.Drt.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteMeasurementData
    {
        /// @brief This function is used to format a IeLteMeasurementData IE
        ///        into meaningful text and add it to the format data as a field.
        /// @param ie          [in] The IeLteMeasurementData IE.
        /// @param formatData  [in] The FormatData instance to add the field to.
        /// @param context     [in] The TextDecoderContext instance to use.
        /// @return            none
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeLteMeasurementData ie, FormatData formatData, TextDecoderContext context)
        {
            // Format field
            formatData.BeginIE(IeChannelBandwidth.GetName(ie.bandwidth), IeChannelBandwidth.GetValueText(ie.bandwidth));
            IeChannelBandwidth.FormatIE(ie.bandwidth, formatData, context);
            formatData.EndIE();
            formatData.AddField("Number of Tx antenna ports", ie.NumTxPorts);
            formatData.AddField("TDD or FDD detection", string.Format("{0} ({1})", ie.TddDetected, TDD_OR_FDDTable.Lookup(ie.TddDetected)));
            formatData.AddField("Confidence of PSCH channel detection", string.Format("{0} ({1})", ie.EcpDetected, TRUE_FALSETable.Lookup(ie.EcpDetected)));
            formatData.AddField("Cell scan detection status", string.Format("{0} ({1})", ie.PschDetected, TRUE_FALSETable.Lookup(ie.PschDetected)));
            formatData.AddField("PCI (Physical Cell Id)", ie.PCI);
            formatData.AddField("PCI Group", ie.PCIG);
            formatData.AddField("Time offset of the detected cell in microseconds", string.Format("{0:0.00}", ie.TimeOffset));
            formatData.AddField("PSCH Rssi (dBm)", string.Format("{0:0.00}", ie.PschRssi));
            formatData.AddField("SSCH Rssi (dBm)", string.Format("{0:0.00}", ie.SschRssi));
            formatData.AddField("BCH Rssi (dBm)", string.Format("{0:0.00}", ie.BchRssi));
            formatData.AddField("RSRP (dBm)", string.Format("{0:0.00}", ie.RSRP));
            formatData.AddField("No. of RSRP values following", ie.numberOfRSRP);
            string rsrpValue = string.Empty;
            if (ie.RsrpList != null)
            {
                formatData.BeginArray("RSRP List (dBm)", string.Empty);
                foreach (var varRsrp in ie.RsrpList)
                {
                    double value = (double)varRsrp;
                    rsrpValue = string.Format("{0:0.00}", value);
                    formatData.BeginArrayItem(rsrpValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("RSRQ (dBm)", string.Format("{0:0.00}", ie.RSRQ));
            formatData.AddField("No. of RSRQ values following", ie.numberOfRSRQ);
            double value1;
            string rsrqValue = string.Empty;
            if (ie.RsrqList != null)
            {
                formatData.BeginArray("RSRQ List (dBm)", string.Empty);
                foreach (var varRsrq in ie.RsrqList)
                {
                    value1 = (double)varRsrq;
                    rsrqValue = string.Format("{0:0.00}", value1);
                    formatData.BeginArrayItem(rsrqValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("SCH C/I (dB)", string.Format("{0:0.00}", ie.SchCinr));
            formatData.AddField("RS C/I (dB)", string.Format("{0:0.00}", ie.RsCinr));
            formatData.AddField("CFO (Hz)", string.Format("{0:0.00}", ie.CFO));
            formatData.AddField("No. of BCH following", ie.numberOfBchData);
            string bchDatavalue = string.Empty;
            if (ie.BchDataList != null)
            {
                formatData.BeginArray("BCH Data List", string.Empty);
                foreach (var varBch in ie.BchDataList)
                {
                    bchDatavalue = string.Format("{0}", varBch);
                    formatData.BeginArrayItem(bchDatavalue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("SCH RQ (dB)", string.Format("{0:0.00}", ie.SchRQ));
        }

        /// @brief This function is used to retrieve a brief string representing
        ///        the data of an IeLteMeasurementData IE.
        /// @param ie  [in] The IeLteMeasurementData IE.
        /// @return    The string of the data.
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeLteMeasurementData ie)
        {
            return string.Empty;
        }

        /// @brief This function is used to retrieve the name of the
        ///        IeLteMeasurementData IE.
        /// @param ie  [in] The IeLteMeasurementData IE.
        /// @return    The name of the IeLteMeasurementData IE.
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeLteMeasurementData ie)
        {
            return "LteMeasurementData";
        }
    }
}
