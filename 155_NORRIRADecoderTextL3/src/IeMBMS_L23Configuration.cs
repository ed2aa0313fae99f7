namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_L23Configuration
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_L23Configuration ie, FormatData formatData, TextDecoderContext context)
        {
            string MBMS_L23ConfigurationChoiceString = string.Empty;
            switch (ie._choice_2)
            {
                case 0:
                    MBMS_L23ConfigurationChoiceString = "sameAsCurrent";
                    break;
                case 1:
                    MBMS_L23ConfigurationChoiceString = "different";
                    break;
                default:
                    MBMS_L23ConfigurationChoiceString = @"ERROR Unknown choice";
                    break;
            }

            formatData.AddField("MBMS-L23Configuration", MBMS_L23ConfigurationChoiceString);
            if (ie.OptionalsameAsCurrent != null)
            {
                formatData.BeginIE("currentCell-SCCPCH", IeMBMS_SCCPCHIdentity.GetValueText(ie.OptionalsameAsCurrent.currentCell_SCCPCH));
                NORRIRA.Decoder.Text.L3.IeMBMS_SCCPCHIdentity.FormatIE(ie.OptionalsameAsCurrent.currentCell_SCCPCH, formatData, context);
                formatData.EndIE();
                if (ie.OptionalsameAsCurrent.Optionalmsch_ConfigurationInfo != null)
                {
                    formatData.BeginIE("msch-ConfigurationInfo", IeMBMS_MSCH_ConfigurationInfo_r6.GetValueText(ie.OptionalsameAsCurrent.Optionalmsch_ConfigurationInfo));
                    NORRIRA.Decoder.Text.L3.IeMBMS_MSCH_ConfigurationInfo_r6.FormatIE(ie.OptionalsameAsCurrent.Optionalmsch_ConfigurationInfo, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.Optionaldifferent != null)
            {
                if (ie.Optionaldifferent.OptionaltranspCh_InfoCommonForAllTrCh != null)
                {
                    formatData.BeginIE("transpCh-InfoCommonForAllTrCh", IeMBMS_CommonCCTrChIdentity.GetValueText(ie.Optionaldifferent.OptionaltranspCh_InfoCommonForAllTrCh));
                    NORRIRA.Decoder.Text.L3.IeMBMS_CommonCCTrChIdentity.FormatIE(ie.Optionaldifferent.OptionaltranspCh_InfoCommonForAllTrCh, formatData, context);
                    formatData.EndIE();
                }

                formatData.BeginIE("transpCHInformation", IeMBMS_TrCHInformation_NeighbList.GetValueText(ie.Optionaldifferent.transpCHInformation));
                NORRIRA.Decoder.Text.L3.IeMBMS_TrCHInformation_NeighbList.FormatIE(ie.Optionaldifferent.transpCHInformation, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_L23Configuration ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_L23Configuration ie)
        {
            return "MBMS_L23Configuration";
        }
    }
}
