namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the CellInfoSI-HCS-RSCP-LCR-r4
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellInfoSI_HCS_RSCP_LCR_r4
    {   
        
        /// <summary>
        /// Decode CellInfoSI_HCS_RSCP_LCR_r4 IE.
        /// </summary>
        /// <param name="ie">CellInfoSI_HCS_RSCP_LCR_r4 message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_HCS_RSCP_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {

            string tempString = string.Empty;
            if (ie.OptionalcellIndividualOffset != null)
            {
                formatData.BeginIE("cellIndividualOffset", ie.OptionalcellIndividualOffset.GetValueText());    
                ie.OptionalcellIndividualOffset.FormatIE(formatData, context);
                formatData.EndIE();
            }


            if (ie.OptionalreferenceTimeDifferenceToCell != null)
            {
                formatData.BeginIE("referenceTimeDifferenceToCell", ie.OptionalreferenceTimeDifferenceToCell.GetValueText());    
                ie.OptionalreferenceTimeDifferenceToCell.FormatIE(formatData, context);
                formatData.EndIE();
            }


            formatData.BeginIE("primaryCCPCH-Info", ie.primaryCCPCH_Info.GetValueText());    
            ie.primaryCCPCH_Info.FormatIE(formatData, context);
            formatData.EndIE();

            if (ie.OptionalprimaryCCPCH_TX_Power != null)
            {
                formatData.BeginIE("primaryCCPCH-TX-Power", ie.OptionalprimaryCCPCH_TX_Power.GetValueText());    
                ie.OptionalprimaryCCPCH_TX_Power.FormatIE(formatData, context);
                formatData.EndIE();
            }


            if (ie.OptionaltimeslotInfoList != null)
            {
                formatData.BeginIE("timeslotInfoList", ie.OptionaltimeslotInfoList.GetValueText());    
                ie.OptionaltimeslotInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }

            tempString = string.Empty;
            if (ie.readSFN_Indicator == (int)NORRIRA.Decoder.Messages.L3.IeCellInfoSI_HCS_RSCP_LCR_r4.readSFN_Indicator_values.False)
            {
                tempString = "False";
            }
            else
            {
                tempString = "True";
            }
            formatData.AddField("readSFN-Indicator",tempString);
            if (ie.OptionalcellSelectionReselectionInfo != null)
            {
                formatData.BeginIE("cellSelectionReselectionInfo", ie.OptionalcellSelectionReselectionInfo.GetValueText());    
                ie.OptionalcellSelectionReselectionInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }


        } 

        /// <summary>
        /// Get value text for CellInfoSI_HCS_RSCP_LCR_r4 IE.
        /// </summary>
        /// <param name="ie">CellInfoSI_HCS_RSCP_LCR_r4 message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_HCS_RSCP_LCR_r4 ie)
        {
            return string.Empty;
        }    
        
        /// <summary>
        /// Get name for CellInfoSI_HCS_RSCP_LCR_r4 IE.
        /// </summary>
        /// <param name="ie">CellInfoSI_HCS_RSCP_LCR_r4 message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_HCS_RSCP_LCR_r4 ie)
        {
            return "CellInfoSI_HCS_RSCP_LCR_r4";
        }

    }

}
