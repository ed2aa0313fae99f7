namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCoefficient
    {
        /// @brief This function is used to format a IeCoefficient IE
        ///        into meaningful text and add it to the format data as a field.
        /// @param ie          [in] The IeCoefficient IE.
        /// @param formatData  [in] The FormatData instance to add the field to.
        /// @param context     [in] The TextDecoderContext instance to use.
        /// @return            none
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeCoefficient ie, FormatData formatData, TextDecoderContext context)
        {
            // Format field
            formatData.BeginIE("Real", IeFloat32Bits.GetValueText(ie.Real));
            IeFloat32Bits.FormatIE(ie.Real, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("Imaginary", IeFloat32Bits.GetValueText(ie.Imaginary));
            IeFloat32Bits.FormatIE(ie.Imaginary, formatData, context);
            formatData.EndIE();
        }

        /// @brief This function is used to retrieve a brief string representing
        ///        the data of an IeCoefficient IE.
        /// @param ie  [in] The IeCoefficient IE.
        /// @return    The string of the data.
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeCoefficient ie)
        {
            return string.Empty;
        }

        /// @brief This function is used to retrieve the name of the
        ///        IeCoefficient IE.
        /// @param ie  [in] The IeCoefficient IE.
        /// @return    The name of the IeCoefficient IE.
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeCoefficient ie)
        {
            return "Coefficient";
        }
    }
}
