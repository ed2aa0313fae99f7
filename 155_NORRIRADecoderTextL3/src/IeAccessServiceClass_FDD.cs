namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the AccessServiceClass-FDD
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAccessServiceClass_FDD
    {   
        
        /// <summary>
        /// Decode AccessServiceClass-FDD IE.
        /// </summary>
        /// <param name="ie">AccessServiceClass-FDD message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAccessServiceClass_FDD ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("availableSignatureStartIndex", ie.availableSignatureStartIndex);
            formatData.AddField("availableSignatureEndIndex", ie.availableSignatureEndIndex);
            formatData.AddField("assignedSubChannelNumber-b3", ie.assignedSubChannelNumber_b3);
            formatData.AddField("assignedSubChannelNumber-b2", ie.assignedSubChannelNumber_b2);
            formatData.AddField("assignedSubChannelNumber-b1", ie.assignedSubChannelNumber_b1);
            formatData.AddField("assignedSubChannelNumber-b0", ie.assignedSubChannelNumber_b0);


        } 

        /// <summary>
        /// Get value text for AccessServiceClass-FDD IE.
        /// </summary>
        /// <param name="ie">AccessServiceClass-FDD message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAccessServiceClass_FDD ie)
        {
            return string.Empty;
        }    
        
        /// <summary>
        /// Get name for AccessServiceClass-FDD IE.
        /// </summary>
        /// <param name="ie">AccessServiceClass-FDD message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAccessServiceClass_FDD ie)
        {
            return "AccessServiceClass_FDD";
        }

    }

}
