namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.Drt.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteMeasurementDataRec
    {
        /// @brief This function is used to format a IeLteMeasurementDataRec IE
        ///        into meaningful text and add it to the format data as a field.
        /// @param ie          [in] The IeLteMeasurementDataRec IE.
        /// @param formatData  [in] The FormatData instance to add the field to.
        /// @param context     [in] The TextDecoderContext instance to use.
        /// @return            none
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeLteMeasurementDataRec ie, FormatData formatData, TextDecoderContext context)
        {
            // Format field
            formatData.AddField("Time stamp", string.Format("{0}", Utility.FormatDRTUtcTimestampString(ie.Timestamp)));
            formatData.AddField("GPS Status", string.Format("{0} ({1})", ie.Status, GPS_STATUSTable.Lookup(ie.Status)));
            formatData.AddField("LTE Channel", ie.Channel);
            formatData.BeginIE(IeLteMeasurementEnable.GetName(ie.measurementEnable), IeLteMeasurementEnable.GetValueText(ie.measurementEnable));
            IeLteMeasurementEnable.FormatIE(ie.measurementEnable, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeLteMeasurementData.GetName(ie.measurementData), IeLteMeasurementData.GetValueText(ie.measurementData));
            IeLteMeasurementData.FormatIE(ie.measurementData, formatData, context);
            formatData.EndIE();
        }

        /// @brief This function is used to retrieve a brief string representing
        ///        the data of an IeLteMeasurementDataRec IE.
        /// @param ie  [in] The IeLteMeasurementDataRec IE.
        /// @return    The string of the data.
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeLteMeasurementDataRec ie)
        {
            return string.Empty;
        }

        /// @brief This function is used to retrieve the name of the
        ///        IeLteMeasurementDataRec IE.
        /// @param ie  [in] The IeLteMeasurementDataRec IE.
        /// @return    The name of the IeLteMeasurementDataRec IE.
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeLteMeasurementDataRec ie)
        {
            return "LteMeasurementDataRecord";
        }
    }
}
