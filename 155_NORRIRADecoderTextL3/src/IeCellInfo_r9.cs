namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the CellInfo-r9
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellInfo_r9
    {   
        
        /// <summary>
        /// Decode CellInfo_r9 IE.
        /// </summary>
        /// <param name="ie">CellInfo_r9 message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellInfo_r9 ie, FormatData formatData, TextDecoderContext context)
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


            if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeCellInfo_r9.choice_value_2.fdd)
            {
                tempString = "fdd";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeCellInfo_r9.choice_value_2.tdd)
            {
                tempString = "tdd";
            }
            else
            {
                tempString = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo",tempString);
            if (ie.Optionalfdd != null)
            {
                if (ie.Optionalfdd.OptionalprimaryCPICH_Info != null)
                {
                    formatData.BeginIE("primaryCPICH-Info", ie.Optionalfdd.OptionalprimaryCPICH_Info.GetValueText());    
                    ie.Optionalfdd.OptionalprimaryCPICH_Info.FormatIE(formatData, context);
                    formatData.EndIE();
                }


                if (ie.Optionalfdd.OptionalprimaryCPICH_TX_Power != null)
                {
                    formatData.BeginIE("primaryCPICH-TX-Power", ie.Optionalfdd.OptionalprimaryCPICH_TX_Power.GetValueText());    
                    ie.Optionalfdd.OptionalprimaryCPICH_TX_Power.FormatIE(formatData, context);
                    formatData.EndIE();
                }


                tempString = string.Empty;
                if (ie.Optionalfdd.readSFN_Indicator == 0)
                {
                    tempString = "False";
                }
                else
                {
                    tempString = "True";
                }
                formatData.AddField("readSFN-Indicator",tempString);
                tempString = string.Empty;
                if (ie.Optionalfdd.tx_DiversityIndicator == 0)
                {
                    tempString = "False";
                }
                else
                {
                    tempString = "True";
                }
                formatData.AddField("tx-DiversityIndicator",tempString);
            }
            if (ie.Optionaltdd != null)
            {
                formatData.BeginIE("primaryCCPCH-Info", ie.Optionaltdd.primaryCCPCH_Info.GetValueText());    
                ie.Optionaltdd.primaryCCPCH_Info.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionaltdd.OptionalprimaryCCPCH_TX_Power != null)
                {
                    formatData.BeginIE("primaryCCPCH-TX-Power", ie.Optionaltdd.OptionalprimaryCCPCH_TX_Power.GetValueText());    
                    ie.Optionaltdd.OptionalprimaryCCPCH_TX_Power.FormatIE(formatData, context);
                    formatData.EndIE();
                }


                if (ie.Optionaltdd.OptionaltimeslotInfoList != null)
                {
                    formatData.BeginIE("timeslotInfoList", ie.Optionaltdd.OptionaltimeslotInfoList.GetValueText());    
                    ie.Optionaltdd.OptionaltimeslotInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                tempString = string.Empty;
                if (ie.Optionaltdd.readSFN_Indicator == 0)
                {
                    tempString = "False";
                }
                else
                {
                    tempString = "True";
                }
                formatData.AddField("readSFN-Indicator",tempString);
            }
            if (ie.OptionalcellSelectionReselectionInfo != null)
            {
                formatData.BeginIE("cellSelectionReselectionInfo", ie.OptionalcellSelectionReselectionInfo.GetValueText());    
                ie.OptionalcellSelectionReselectionInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }


        } 

        /// <summary>
        /// Get value text for CellInfo_r9 IE.
        /// </summary>
        /// <param name="ie">CellInfo_r9 message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellInfo_r9 ie)
        {
            return string.Empty;
        }    
        
        /// <summary>
        /// Get name for CellInfo_r9 IE.
        /// </summary>
        /// <param name="ie">CellInfo_r9 message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellInfo_r9 ie)
        {
            return "CellInfo_r9";
        }

    }

}
