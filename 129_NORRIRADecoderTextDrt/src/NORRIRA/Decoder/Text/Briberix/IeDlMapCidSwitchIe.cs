namespace NORRIRA.Decoder.Text.Drt
{
    using Framework.Text;    
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// IeDlMapCidSwitchIe Message Content
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapCidSwitchIe
    {
        /// <summary>
        /// Prints IE Fields to Log
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapCidSwitchIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("DIUC", ((object)(ie.Diuc)));
            formatData.AddField("Extended DIUC", ((object)(ie.ExtendedDiuc)));
            formatData.AddField("Length", ((object)(ie.Length)));
        }

        /// <summary>
        /// Gets the value text for this message (that which will appear next to the message name).
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapCidSwitchIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the message name to be displayed as the section header.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapCidSwitchIe ie)
        {
            return "DL-MAP CID-Switch IE";
        }
    }
}
