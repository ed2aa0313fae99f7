namespace NORRIRA.Decoder.Text.Drt
{
    using Framework.Text;    
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// IeDlMapSkipIe Message Content
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapSkipIe
    {
        /// <summary>
        /// Prints IE Fields to Log
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapSkipIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("DIUC", ((object)(ie.Diuc)));
            formatData.AddField("Extended 2 DIUC", ((object)(ie.Extended2Diuc)));
            formatData.AddField("Length", ((object)(ie.Length)));
            formatData.AddField("Skip Mode", ((object)(ie.SkipMode)));
        }

        /// <summary>
        /// Gets the value text for this message (that which will appear next to the message name).
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapSkipIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the message name to be displayed as the section header.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapSkipIe ie)
        {
            return "DL-MAP Skip IE";
        }
    }
}
