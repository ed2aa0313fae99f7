namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the DL_FDPCH_InfoPerRL_r7
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_FDPCH_InfoPerRL_r7
    {   
        
        /// <summary>
        /// Decode DL_FDPCH_InfoPerRL_r7 IE.
        /// </summary>
        /// <param name="ie">DL_FDPCH_InfoPerRL_r7 message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_FDPCH_InfoPerRL_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;
            tempString = String.Format("{0}", Tables.PCPICH_UsageForChannelEstTable.Lookup(ie.pCPICH_UsageForChannelEst));
            formatData.AddField("pCPICH-UsageForChannelEst", tempString);

            formatData.BeginIE("fdpch-FrameOffset", ie.fdpch_FrameOffset.GetValueText());    
            ie.fdpch_FrameOffset.FormatIE(formatData, context);
            formatData.EndIE();

            if (ie.Optionalfdpch_SlotFormat != null)
            {
                formatData.BeginIE("fdpch-SlotFormat", ie.Optionalfdpch_SlotFormat.GetValueText());    
                ie.Optionalfdpch_SlotFormat.FormatIE(formatData, context);
                formatData.EndIE();
            }


            if (ie.OptionalsecondaryCPICH_Info != null)
            {
                formatData.BeginIE("secondaryCPICH-Info", ie.OptionalsecondaryCPICH_Info.GetValueText());    
                ie.OptionalsecondaryCPICH_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }


            if (ie.OptionalsecondaryScramblingCode != null)
            {
                formatData.BeginIE("secondaryScramblingCode", ie.OptionalsecondaryScramblingCode.GetValueText());    
                ie.OptionalsecondaryScramblingCode.FormatIE(formatData, context);
                formatData.EndIE();
            }

            formatData.AddField("dl-ChannelisationCode", ie.dl_ChannelisationCode);

            formatData.BeginIE("tpc-CombinationIndex", ie.tpc_CombinationIndex.GetValueText());    
            ie.tpc_CombinationIndex.FormatIE(formatData, context);
            formatData.EndIE();

            if (ie.OptionalsttdIndication != null)
            {
                tempString = String.Format("{0}", Tables.STTDIndicationTable.Lookup(ie.OptionalsttdIndication.Value));
                formatData.AddField("sttdIndication", tempString);
            }

        } 

        /// <summary>
        /// Get value text for DL_FDPCH_InfoPerRL_r7 IE.
        /// </summary>
        /// <param name="ie">DL_FDPCH_InfoPerRL_r7 message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_FDPCH_InfoPerRL_r7 ie)
        {
            return string.Empty;
        }    
        
        /// <summary>
        /// Get name for DL_FDPCH_InfoPerRL_r7 IE.
        /// </summary>
        /// <param name="ie">DL_FDPCH_InfoPerRL_r7 message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_FDPCH_InfoPerRL_r7 ie)
        {
            return "DL_FDPCH_InfoPerRL_r7";
        }

    }

}
