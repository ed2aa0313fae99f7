namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;    
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// The auto generated text generation class for the inforamtion element CellInfo_r4
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellInfo_r4
    {
        /// <summary>
        /// Format the given value to the FormatData using the provided name field.
        /// </summary>
        /// <param name="ie">the input IeCellInfo_r4 information element</param>
        /// <param name="formatData">the output FormatData</param>        
        /// <param name="context">A context how and what information should be generated.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellInfo_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcellIndividualOffset != null)
            {            
                formatData.BeginIE("cellIndividualOffset", IeCellIndividualOffset.GetValueText(ie.OptionalcellIndividualOffset));
                IeCellIndividualOffset.FormatIE(ie.OptionalcellIndividualOffset, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalreferenceTimeDifferenceToCell != null)
            {            
                formatData.BeginIE("referenceTimeDifferenceToCell", IeReferenceTimeDifferenceToCell.GetValueText(ie.OptionalreferenceTimeDifferenceToCell));
                IeReferenceTimeDifferenceToCell.FormatIE(ie.OptionalreferenceTimeDifferenceToCell, formatData, context);
                formatData.EndIE();
            }
            string name = string.Empty;
            if (ie._choice_2 == 0)
            {
                name = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                name = "tdd";
            }
            else
            {
                name = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", name);
            if (ie.Optionalfdd != null)
            {
                NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info cpich = ie.Optionalfdd.OptionalprimaryCPICH_Info;
                if (cpich != null)
                {            
                    formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(cpich));
                    IePrimaryCPICH_Info.FormatIE(cpich, formatData, context);
                    formatData.EndIE();
                }
                NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_TX_Power cpch_power = ie.Optionalfdd.OptionalprimaryCPICH_TX_Power;
                if (cpch_power != null)
                {            
                    formatData.BeginIE("primaryCPICH-TX-Power", IePrimaryCPICH_TX_Power.GetValueText(cpch_power));
                    IePrimaryCPICH_TX_Power.FormatIE(cpch_power, formatData, context);
                    formatData.EndIE();
                }
                name = string.Empty;
                if (ie.Optionalfdd.readSFN_Indicator == 0)
                {
                    name = "False";
                }
                else
                {
                    name = "True";
                }
                formatData.AddField("readSFN-Indicator", name);
                name = string.Empty;
                if (ie.Optionalfdd.tx_DiversityIndicator == 0)
                {
                    name = "False";
                }
                else
                {
                    name = "True";
                }
                formatData.AddField("tx-DiversityIndicator", name);
            }
            if (ie.Optionaltdd != null)
            {
                formatData.BeginIE("primaryCCPCH-Info", IePrimaryCCPCH_Info_r4.GetValueText(ie.Optionaltdd.primaryCCPCH_Info));
                IePrimaryCCPCH_Info_r4.FormatIE(ie.Optionaltdd.primaryCCPCH_Info, formatData, context);
                formatData.EndIE();
                NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_TX_Power power = ie.Optionaltdd.OptionalprimaryCCPCH_TX_Power;
                if (power != null)
                {            
                    formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(power));
                    IePrimaryCCPCH_TX_Power.FormatIE(power, formatData, context);
                    formatData.EndIE();
                }
                NORRIRA.Decoder.Messages.L3.IeTimeslotInfoList_r4 event_timeslotInfoList = ie.Optionaltdd.OptionaltimeslotInfoList;
                if (event_timeslotInfoList != null)
                {            
                    formatData.BeginIE("timeslotInfoList", IeTimeslotInfoList_r4.GetValueText(event_timeslotInfoList));
                    IeTimeslotInfoList_r4.FormatIE(event_timeslotInfoList, formatData, context);
                    formatData.EndIE();
                }
                name = string.Empty;
                if (ie.Optionaltdd.readSFN_Indicator == 0)
                {
                    name = "False";
                }
                else
                {
                    name = "True";
                }
                formatData.AddField("readSFN-Indicator", name);
            }
        }

        /// <summary>
        /// Retrieve the text representation of the IE just like the combination of GetName and GetText methods
        /// </summary>
        /// <param name="ie">the input IeCellInfo_r4 information element</param>
        /// <returns>the text of the given IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellInfo_r4 ie)
        {
           return string.Empty;
        }
        
        /// <summary>
        /// Retrieve the name representation of the given IE
        /// </summary>
        /// <param name="ie">the input IeCellInfo_r4 information element</param>
        /// <returns>the name of the given IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellInfo_r4 ie)
        {
            return "CellInfo_r4";
        }
    }
}
