namespace NORRIRA.Decoder.Text.Drt
{
    using Messages;
    using Messages.Drt;
    using Framework;
    using Framework.Text;    
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// IePhySyncFieldOfdma Message Content
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePhySyncFieldOfdma
    {
        /// <summary>
        /// Prints IE Fields to Log
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IePhySyncFieldOfdma ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeFrameDurationCodeType.GetName(ie.FrameDurationCode), IeFrameDurationCodeType.GetValueText(ie.FrameDurationCode));
            IeFrameDurationCodeType.FormatIE(ie.FrameDurationCode, formatData, context);
            formatData.EndIE();
            formatData.AddField("Frame Number", ((object)(ie.FrameNumber)));
        }

        /// <summary>
        /// Gets the value text for this message (that which will appear next to the message name).
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IePhySyncFieldOfdma ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the message name to be displayed as the section header.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IePhySyncFieldOfdma ie)
        {
            return "Phy Sync Field (OFDMA)";
        }
    }
}
