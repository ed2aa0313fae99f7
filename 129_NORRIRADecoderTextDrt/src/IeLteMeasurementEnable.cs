namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.Drt.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteMeasurementEnable
    {
        /// @brief This function is used to format a IeLteMeasurementEnable IE
        ///        into meaningful text and add it to the format data as a field.
        /// @param ie          [in] The IeLteMeasurementEnable IE.
        /// @param formatData  [in] The FormatData instance to add the field to.
        /// @param context     [in] The TextDecoderContext instance to use.
        /// @return            none
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeLteMeasurementEnable ie, FormatData formatData, TextDecoderContext context)
        {
            // Format field
            formatData.AddField("Enable SCH decoding", string.Format("{0} ({1})", ie.EnableSch, TRUE_FALSETable.Lookup(ie.EnableSch)));
            formatData.AddField("Enable BCH RSSI", string.Format("{0} ({1})", ie.EnableBchRssi, TRUE_FALSETable.Lookup(ie.EnableBchRssi)));
            formatData.AddField("Enable RS decoding", string.Format("{0} ({1})", ie.EnableRs, TRUE_FALSETable.Lookup(ie.EnableRs)));
            formatData.AddField("Enable CINR reporting", string.Format("{0} ({1})", ie.EnableCinr, TRUE_FALSETable.Lookup(ie.EnableCinr)));
            formatData.AddField("Enable CFO reporting", string.Format("{0} ({1})", ie.EnableCfo, TRUE_FALSETable.Lookup(ie.EnableCfo)));
            formatData.AddField("Enable BCH decoding", string.Format("{0} ({1})", ie.EnableBchDecode, TRUE_FALSETable.Lookup(ie.EnableBchDecode)));
        }

        /// @brief This function is used to retrieve a brief string representing
        ///        the data of an IeLteMeasurementEnable IE.
        /// @param ie  [in] The IeLteMeasurementEnable IE.
        /// @return    The string of the data.
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeLteMeasurementEnable ie)
        {
            return string.Empty;
        }

        /// @brief This function is used to retrieve the name of the
        ///        IeLteMeasurementEnable IE.
        /// @param ie  [in] The IeLteMeasurementEnable IE.
        /// @return    The name of the IeLteMeasurementEnable IE.
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeLteMeasurementEnable ie)
        {
            return "LteMeasurementEnable";
        }
    }
}
