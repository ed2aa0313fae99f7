namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>
    /// The Text Formatter for the <see cref="IeMmsSendTemplateId"/> object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeMmsSendTemplateId
    {
        /// <summary>
        /// The Text Formatter for the <see cref="IeMmsSendTemplateId"/> object.
        /// </summary>
        /// <param name="ie">
        ///	The <see cref="IeMmsSendTemplateId"/> instance to format.
        /// </param>
        /// <param name="formatData">
        /// The FormatData to populate. 
        /// IMPORTANT: Do NOT handle cleanup of FormatData, it is being used and then disposed by CallTrace.
        /// </param>
        /// <param name="context">
        /// The context for decode. This is passed from the engine.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeMmsSendTemplateId ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.length);
            formatData.BeginIE(IeAsciiString_8bit.GetName(ie.tmplt), IeAsciiString_8bit.GetValueText(ie.tmplt));
            IeAsciiString_8bit.FormatIE(ie.tmplt, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Generates the readable text for the value of the Information Element.
        /// </summary>
        /// <param name="ie">
        /// The Information Element object.
        /// </param>
        /// <returns>
        /// A value formatted for text display.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeMmsSendTemplateId ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Generates the readable text of the InformationElement's name.
        /// </summary>
        /// <param name="ie">
        /// The Information Element object.
        /// </param>
        /// <returns>
        /// A label formatted for text display.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeMmsSendTemplateId ie)
        {
            return "MMS Send Template ID";
        }
    }
}
