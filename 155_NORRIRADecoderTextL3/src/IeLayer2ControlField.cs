namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Extensions class of IeLayer2ControlField.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLayer2ControlField
    {
        /// <summary>
        /// Extension method to format IeLayer2ControlField to fields.
        /// </summary>
        /// <param name="ie">The IeLayer2ControlField to format.</param>
        /// <param name="formatData">A container that structures the results of decoding for displaying on UI.</param>
        /// <param name="context">The contextual information for decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLayer2ControlField ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalfi != null)
            {
                formatData.BeginIE("I-Frame", IeLayer2ControlField_FormatI.GetValueText(ie.Optionalfi));
                IeLayer2ControlField_FormatI.FormatIE(ie.Optionalfi, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalnfi != null)
            {
                IeLayer2ControlField_NotFormatI.FormatIE(ie.Optionalnfi, formatData, context);
            }
        }

        /// <summary>
        /// Extension method that gets the value text representation.
        /// </summary>
        /// <param name="ie">The IeLayer2ControlField to get representation from.</param>
        /// <returns>The text representation.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLayer2ControlField ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Extension method to get IE name as displayed on GUI.
        /// </summary>
        /// <param name="ie">The IeLayer2ControlField to get representation from.</param>
        /// <returns>The IE name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLayer2ControlField ie)
        {
            return "L2 Control Field";
        }
    }
}
