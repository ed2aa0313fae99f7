namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRsMeasurementData
    {
        /// @brief This function is used to format a IeRsMeasurementData IE
        ///        into meaningful text and add it to the format data as a field.
        /// @param ie          [in] The IeRsMeasurementData IE.
        /// @param formatData  [in] The FormatData instance to add the field to.
        /// @param context     [in] The TextDecoderContext instance to use.
        /// @return            none
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeRsMeasurementData ie, FormatData formatData, TextDecoderContext context)
        {
            // Format field
            formatData.BeginIE("Sc2NRx RSRP in dBm", IeFloat32Bits.GetValueText(ie.RsRp));
            IeFloat32Bits.FormatIE(ie.RsRp, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("Sc2NRx RSRQ in dB", IeFloat32Bits.GetValueText(ie.RsRq));
            IeFloat32Bits.FormatIE(ie.RsRq, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("Sc2NRx C/I in dB", IeFloat32Bits.GetValueText(ie.RsCinr));
            IeFloat32Bits.FormatIE(ie.RsCinr, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("Carrier RSSI in dBm", IeFloat32Bits.GetValueText(ie.CarrierRssi));
            IeFloat32Bits.FormatIE(ie.CarrierRssi, formatData, context);
            formatData.EndIE();
        }

        /// @brief This function is used to retrieve a brief string representing
        ///        the data of an IeRsMeasurementData IE.
        /// @param ie  [in] The IeRsMeasurementData IE.
        /// @return    The string of the data.
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeRsMeasurementData ie)
        {
            return string.Empty;
        }

        /// @brief This function is used to retrieve the name of the
        ///        IeRsMeasurementData IE.
        /// @param ie  [in] The IeRsMeasurementData IE.
        /// @return    The name of the IeRsMeasurementData IE.
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeRsMeasurementData ie)
        {
            return "RsMeasurementData";
        }
    }
}
