namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;    
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// The auto generated text generation class for the inforamtion element E_AGCH_Individual_VHCR
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_AGCH_Individual_VHCR
    {
        /// <summary>
        /// Format the given value to the FormatData using the provided name field.
        /// </summary>
        /// <param name="ie">the input IeE_AGCH_Individual_VHCR information element</param>
        /// <param name="formatData">the output FormatData</param>        
        /// <param name="context">A context how and what information should be generated.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_AGCH_Individual_VHCR ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("tS-number", ie.tS_number);
            string value;
            
            value = string.Format("{0}", DL_TS_ChannelisationCode_VHCRTable.Lookup(ie.channelisation_code));
            formatData.AddField("channelisation-code", value);
            
            formatData.BeginIE("midambleShiftAndBurstType", IeMidambleShiftAndBurstType_EDCH.GetValueText(ie.midambleShiftAndBurstType));
            IeMidambleShiftAndBurstType_EDCH.FormatIE(ie.midambleShiftAndBurstType, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Retrieve the text representation of the IE just like the combination of GetName and GetText methods
        /// </summary>
        /// <param name="ie">the input IeE_AGCH_Individual_VHCR information element</param>
        /// <returns>the text of the given IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_AGCH_Individual_VHCR ie)
        {
           return string.Empty;
        }
        
        /// <summary>
        /// Retrieve the name representation of the given IE
        /// </summary>
        /// <param name="ie">the input IeE_AGCH_Individual_VHCR information element</param>
        /// <returns>the name of the given IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_AGCH_Individual_VHCR ie)
        {
            return "E_AGCH_Individual_VHCR";
        }
    }
}
