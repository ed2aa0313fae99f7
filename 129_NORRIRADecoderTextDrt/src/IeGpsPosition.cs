namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGpsPosition
    {
        /// @brief This function is used to format a IeGpsPosition IE
        ///        into meaningful text and add it to the format data as a field.
        /// @param ie          [in] The IeGpsPosition IE.
        /// @param formatData  [in] The FormatData instance to add the field to.
        /// @param context     [in] The TextDecoderContext instance to use.
        /// @return            none
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeGpsPosition ie, FormatData formatData, TextDecoderContext context)
        {
            // Format field
            formatData.BeginIE("GPS Latitude in degrees", IeFloat64Bits.GetValueText(ie.Latitude));
            IeFloat64Bits.FormatIE(ie.Latitude, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("GPS Longitude in degrees", IeFloat64Bits.GetValueText(ie.Longitude));
            IeFloat64Bits.FormatIE(ie.Longitude, formatData, context);
            formatData.EndIE();
        }

        /// @brief This function is used to retrieve a brief string representing
        ///        the data of an IeGpsPosition IE.
        /// @param ie  [in] The IeGpsPosition IE.
        /// @return    The string of the data.
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeGpsPosition ie)
        {
            return string.Empty;
        }

        /// @brief This function is used to retrieve the name of the
        ///        IeGpsPosition IE.
        /// @param ie  [in] The IeGpsPosition IE.
        /// @return    The name of the IeGpsPosition IE.
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeGpsPosition ie)
        {
            return "GpsPosition";
        }
    }
}
