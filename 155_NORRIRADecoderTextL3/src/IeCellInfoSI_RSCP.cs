namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeCellInfoSI_RSCP
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_RSCP ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcellIndividualOffset != null)
            {
                formatData.BeginIE("cellIndividualOffset", IeCellIndividualOffset.GetValueText(ie.OptionalcellIndividualOffset));
                ie.OptionalcellIndividualOffset.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalreferenceTimeDifferenceToCell != null)
            {
                formatData.BeginIE("referenceTimeDifferenceToCell", IeReferenceTimeDifferenceToCell.GetValueText(ie.OptionalreferenceTimeDifferenceToCell));
                ie.OptionalreferenceTimeDifferenceToCell.FormatIE(formatData, context);
                formatData.EndIE();
            }

            string CHOICE2 = string.Empty;
            if (ie._choice_2 == 0)
            {
                CHOICE2 = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                CHOICE2 = "tdd";
            }
            else
            {
                CHOICE2 = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificInfo", CHOICE2);
            if (ie.Optionalfdd != null)
            {
                if (ie.Optionalfdd.OptionalprimaryCPICH_Info != null)
                {
                    formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.OptionalprimaryCPICH_Info));
                    ie.Optionalfdd.OptionalprimaryCPICH_Info.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalfdd.OptionalprimaryCPICH_TX_Power != null)
                {
                    formatData.BeginIE("primaryCPICH-TX-Power", IePrimaryCPICH_TX_Power.GetValueText(ie.Optionalfdd.OptionalprimaryCPICH_TX_Power));
                    ie.Optionalfdd.OptionalprimaryCPICH_TX_Power.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                string name = string.Empty;
                if (ie.Optionalfdd.readSFN_Indicator == 0)
                {
                    name = "False";
                }
                else
                {
                    name = "True";
                }

                formatData.AddField("readSFN-Indicator", name);
                string name1 = string.Empty;
                if (ie.Optionalfdd.tx_DiversityIndicator == 0)
                {
                    name1 = "False";
                }
                else
                {
                    name1 = "True";
                }

                formatData.AddField("tx-DiversityIndicator", name1);
            }

            if (ie.Optionaltdd != null)
            {
                formatData.BeginIE("primaryCCPCH-Info", IePrimaryCCPCH_Info.GetValueText(ie.Optionaltdd.primaryCCPCH_Info));
                ie.Optionaltdd.primaryCCPCH_Info.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionaltdd.OptionalprimaryCCPCH_TX_Power != null)
                {
                    formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionaltdd.OptionalprimaryCCPCH_TX_Power));
                    ie.Optionaltdd.OptionalprimaryCCPCH_TX_Power.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionaltdd.OptionaltimeslotInfoList != null)
                {
                    formatData.BeginIE("timeslotInfoList", IeTimeslotInfoList.GetValueText(ie.Optionaltdd.OptionaltimeslotInfoList));
                    ie.Optionaltdd.OptionaltimeslotInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                string name2 = string.Empty;
                if (ie.Optionaltdd.readSFN_Indicator == 0)
                {
                    name2 = "False";
                }
                else
                {
                    name2 = "True";
                }

                formatData.AddField("readSFN-Indicator", name2);
            }

            if (ie.OptionalcellSelectionReselectionInfo != null)
            {
                formatData.BeginIE("cellSelectionReselectionInfo", IeCellSelectReselectInfoSIB_11_12_RSCP.GetValueText(ie.OptionalcellSelectionReselectionInfo));
                ie.OptionalcellSelectionReselectionInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_RSCP ie)
        {
            return string.Empty;
        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_RSCP ie)
        {
            return "CellInfoSI_RSCP";
        }
    }
}
