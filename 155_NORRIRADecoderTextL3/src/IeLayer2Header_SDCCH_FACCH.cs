namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Extensions class of IeLayer2Header_SDCCH_FACCH.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLayer2Header_SDCCH_FACCH
    {
        /// <summary>
        /// Extension method to format IeLayer2Header_SDCCH_FACCH to fields.
        /// </summary>
        /// <param name="ie">The IeLayer2Header_SDCCH_FACCH to format.</param>
        /// <param name="formatData">A container that structures the results of decoding for displaying on UI.</param>
        /// <param name="context">The contextual information for decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLayer2Header_SDCCH_FACCH ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeLayer2AddressField.GetName(ie.addressField), IeLayer2AddressField.GetValueText(ie.addressField));
            IeLayer2AddressField.FormatIE(ie.addressField, formatData, context);
            formatData.EndIE();

            formatData.BeginIE(IeLayer2ControlField.GetName(ie.controlField), IeLayer2ControlField.GetValueText(ie.controlField));
            IeLayer2ControlField.FormatIE(ie.controlField, formatData, context);
            formatData.EndIE();

            formatData.BeginIE(IeLayer2LengthField.GetName(ie.lengthField), IeLayer2LengthField.GetValueText(ie.lengthField));
            IeLayer2LengthField.FormatIE(ie.lengthField, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Extension method that gets the value text representation.
        /// </summary>
        /// <param name="ie">The IeLayer2Header_SDCCH_FACCH to get representation from.</param>
        /// <returns>The text representation.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLayer2Header_SDCCH_FACCH ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Extension method to get IE name as displayed on GUI.
        /// </summary>
        /// <param name="ie">The IeLayer2Header_SDCCH_FACCH to get representation from.</param>
        /// <returns>The IE name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLayer2Header_SDCCH_FACCH ie)
        {
            return "L2 Header";
        }
    }
}
