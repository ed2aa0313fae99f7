namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_SecondaryCellInfoFDD_r9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_SecondaryCellInfoFDD_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            string strKey = string.Empty;
            if (ie._choice_2 == 0)
            {
                strKey = "continue";
            }
            else if (ie._choice_2 == 1)
            {
                strKey = "newConfiguration";
            }
            else
            {
                strKey = "ERROR Unknown choice";
            }
            formatData.AddField("configurationInfo", strKey);
            var optionalContinue = ie.Optionalcontinue_;
            if (ie.OptionalnewConfiguration != null)
            {
                formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.OptionalnewConfiguration.new_H_RNTI));
                IeH_RNTI.FormatIE(ie.OptionalnewConfiguration.new_H_RNTI, formatData, context);
                formatData.EndIE();
                if (ie.OptionalnewConfiguration.Optionaldl_64QAM_Configured != null)
                {
                    formatData.BeginIE("dl-64QAM-Configured: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnewConfiguration.Optionaldl_64QAM_Configured));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnewConfiguration.Optionaldl_64QAM_Configured, formatData, context);
                    formatData.EndIE();
                }
                string strhs_DSCH_TBSizeTable;
                if (ie.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable != null)
                {
                    strhs_DSCH_TBSizeTable = string.Empty;
                    strhs_DSCH_TBSizeTable = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.HS_DSCH_TBSizeTableTable.Lookup(ie.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable.Value)));
                    formatData.AddField("hs-DSCH-TBSizeTable", strhs_DSCH_TBSizeTable);
                }
                formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.OptionalnewConfiguration.primaryCPICH_Info));
                IePrimaryCPICH_Info.FormatIE(ie.OptionalnewConfiguration.primaryCPICH_Info, formatData, context);
                formatData.EndIE();
                if (ie.OptionalnewConfiguration.Optionaldl_ScramblingCode != null)
                {
                    formatData.BeginIE("dl-ScramblingCode", IeSecondaryScramblingCode.GetValueText(ie.OptionalnewConfiguration.Optionaldl_ScramblingCode));
                    IeSecondaryScramblingCode.FormatIE(ie.OptionalnewConfiguration.Optionaldl_ScramblingCode, formatData, context);
                    formatData.EndIE();
                }
                string strSequenceArrayItem_hS_SCCH_Codes = string.Empty;
                if (ie.OptionalnewConfiguration._sequence_1 != null)
                {
                    formatData.BeginArray("hS-SCCHChannelisationCodeInfo", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Codes sequenceItem in ie.OptionalnewConfiguration._sequence_1)
                    {
                        strSequenceArrayItem_hS_SCCH_Codes = string.Format("{0}", (sequenceItem.HS_SCCH_Codes));
                        formatData.BeginArrayItem(strSequenceArrayItem_hS_SCCH_Codes);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.BeginIE("measurementPowerOffset", IeMeasurementPowerOffset.GetValueText(ie.OptionalnewConfiguration.measurementPowerOffset));
                IeMeasurementPowerOffset.FormatIE(ie.OptionalnewConfiguration.measurementPowerOffset, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("uarfcn-DL", IeUARFCN.GetValueText(ie.OptionalnewConfiguration.uarfcn_DL));
                IeUARFCN.FormatIE(ie.OptionalnewConfiguration.uarfcn_DL, formatData, context);
                formatData.EndIE();
                if (ie.OptionalnewConfiguration.OptionaldifferentTxModeFromServingHS_DSCHCell != null)
                {
                    formatData.BeginIE("differentTxModeFromServingHS-DSCHCell: different", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnewConfiguration.OptionaldifferentTxModeFromServingHS_DSCHCell));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnewConfiguration.OptionaldifferentTxModeFromServingHS_DSCHCell, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalsecondaryCellMIMOparameters != null)
            {
                formatData.BeginIE("secondaryCellMIMOparameters", IeSecondaryCellMIMOparametersFDD.GetValueText(ie.OptionalsecondaryCellMIMOparameters));
                IeSecondaryCellMIMOparametersFDD.FormatIE(ie.OptionalsecondaryCellMIMOparameters, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_SecondaryCellInfoFDD_r9 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_SecondaryCellInfoFDD_r9 ie)
        {
            return "DL_SecondaryCellInfoFDD_r9";
        }
    }
}
