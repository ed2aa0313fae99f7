namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for TransportChannelCapability
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportChannelCapability
    {
        /// <summary>
        /// Formats the specified TransportChannelCapability.
        /// </summary>
        /// <param name="ie">The TransportChannelCapability.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IeTransportChannelCapability ie, FormatData formatData, TextDecoderContext context)
        { 
            formatData.BeginIE("dl-TransChCapability", IeDL_TransChCapability.GetValueText(ie.dl_TransChCapability));
            IeDL_TransChCapability.FormatIE(ie.dl_TransChCapability, formatData, context); 
            formatData.EndIE();
            formatData.BeginIE("ul-TransChCapability", IeUL_TransChCapability.GetValueText(ie.ul_TransChCapability));
            IeUL_TransChCapability.FormatIE(ie.ul_TransChCapability, formatData, context); 
            formatData.EndIE();
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The TransportChannelCapability.</param>
        /// <returns>The text describing the value of the provided TransportChannelCapability</returns>
        public static string GetValueText( this Messages.L3.IeTransportChannelCapability ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The TransportChannelCapability.</param>
        /// <returns>The name of the provided TransportChannelCapability</returns>
        public static string GetName( this Messages.L3.IeTransportChannelCapability ie)
        {
            return "TransportChannelCapability";
        }
    }
}
