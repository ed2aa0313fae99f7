namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_SecondaryCellInfoFDD_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_SecondaryCellInfoFDD_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            string choiceName = string.Empty;
            if (ie._choice_2 == 0)
            {
                choiceName = "continue";
            }
            else if (ie._choice_2 == 1)
            {
                choiceName = "newConfiguration";
            }
            else
            {
                choiceName = "ERROR Unknown choice";
            }
            formatData.AddField("configurationInfo", choiceName);

            if (ie.OptionalnewConfiguration != null)
            {
                formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.OptionalnewConfiguration.new_H_RNTI));
                ie.OptionalnewConfiguration.new_H_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.OptionalnewConfiguration.Optionaldl_64QAM_Configured != null)
                {
                    formatData.BeginIE("dl-64QAM-Configured: true", IeDummyIE.GetValueText(ie.OptionalnewConfiguration.Optionaldl_64QAM_Configured));
                    IeDummyIE.FormatIE(ie.OptionalnewConfiguration.Optionaldl_64QAM_Configured, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable != null)
                {
                    string parameterString = string.Empty;

                    parameterString = string.Format("{0}", HS_DSCH_TBSizeTableTable.Lookup(ie.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable.Value));
                    formatData.AddField("hs-DSCH-TBSizeTable", parameterString);
                }

                formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.OptionalnewConfiguration.primaryCPICH_Info));
                ie.OptionalnewConfiguration.primaryCPICH_Info.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.OptionalnewConfiguration.Optionaldl_ScramblingCode != null)
                {
                    formatData.BeginIE("dl-ScramblingCode", IeSecondaryScramblingCode.GetValueText(ie.OptionalnewConfiguration.Optionaldl_ScramblingCode));
                    ie.OptionalnewConfiguration.Optionaldl_ScramblingCode.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                {
                    string parameterString = string.Empty;

                    if (ie.OptionalnewConfiguration._sequence_1 != null)
                    {
                        formatData.BeginArray("hS-SCCHChannelisationCodeInfo", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Codes rec in ie.OptionalnewConfiguration._sequence_1)
                        {
                            parameterString = string.Format("{0}", rec.HS_SCCH_Codes);
                            formatData.BeginArrayItem(parameterString);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }
                }

                formatData.BeginIE("measurementPowerOffset", IeMeasurementPowerOffset.GetValueText(ie.OptionalnewConfiguration.measurementPowerOffset));
                ie.OptionalnewConfiguration.measurementPowerOffset.FormatIE(formatData, context);
                formatData.EndIE();
                formatData.BeginIE("uarfcn-DL", IeUARFCN.GetValueText(ie.OptionalnewConfiguration.uarfcn_DL));
                ie.OptionalnewConfiguration.uarfcn_DL.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.OptionalnewConfiguration.OptionaldifferentTxModeFromServingHS_DSCHCell != null)
                {
                    formatData.BeginIE("differentTxModeFromServingHS-DSCHCell: different", IeDummyIE.GetValueText(ie.OptionalnewConfiguration.OptionaldifferentTxModeFromServingHS_DSCHCell));
                    IeDummyIE.FormatIE(ie.OptionalnewConfiguration.OptionaldifferentTxModeFromServingHS_DSCHCell, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.OptionalsecondaryCellMIMOparameters != null)
            {
                formatData.BeginIE("secondaryCellMIMOparameters", IeSecondaryCellMIMOparametersFDD_r10.GetValueText(ie.OptionalsecondaryCellMIMOparameters));
                ie.OptionalsecondaryCellMIMOparameters.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_SecondaryCellInfoFDD_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_SecondaryCellInfoFDD_r10 ie)
        {
            return "DL_SecondaryCellInfoFDD_r10";
        }
    }
}
