using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DCH_SPS_NewOperation_TDD128
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DCH_SPS_NewOperation_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("e-hich-Info", NORRIRA.Decoder.Text.L3.IeE_HICH_Information_For_SPS_TDD128.GetValueText(ie.e_hich_Info));
            NORRIRA.Decoder.Text.L3.IeE_HICH_Information_For_SPS_TDD128.FormatIE(ie.e_hich_Info, formatData, context);
            formatData.EndIE();
            if ((object)ie.Optionale_dch_TxPattern != null)
            {
                formatData.BeginIE("e-dch-TxPattern", NORRIRA.Decoder.Text.L3.IeE_DCH_TxPatternList_TDD128.GetValueText(ie.Optionale_dch_TxPattern));
                NORRIRA.Decoder.Text.L3.IeE_DCH_TxPatternList_TDD128.FormatIE(ie.Optionale_dch_TxPattern, formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.OptionalinitialSPSInfoForEDCH != null)
            {
                formatData.AddField("n-E-UCCH", ie.OptionalinitialSPSInfoForEDCH.n_E_UCCH);
                string strValue = string.Empty;
                strValue = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.UL_TS_ChannelisationCodeTable.Lookup(ie.OptionalinitialSPSInfoForEDCH.codeResourceInfo)));
                formatData.AddField("codeResourceInfo", strValue);
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    if ((object)ie.OptionalinitialSPSInfoForEDCH._BitStringArray_timeslotResourceRelatedInfo != null)
                    {
                        foreach (var bit in ie.OptionalinitialSPSInfoForEDCH._BitStringArray_timeslotResourceRelatedInfo)
                        {
                            sb.Append(string.Format("{0}", bit));
                        }
                    }
                    var disValue = sb.ToString();
                    {
                        string strValue1 = string.Empty;
                        if ((object)ie.OptionalinitialSPSInfoForEDCH._BitStringArray_timeslotResourceRelatedInfo != null)
                        {
                            formatData.BeginArray("timeslotResourceRelatedInfo", disValue);
                            foreach (var seq in ie.OptionalinitialSPSInfoForEDCH._BitStringArray_timeslotResourceRelatedInfo)
                            {
                                strValue1 = string.Format("{0}", (seq));
                                formatData.BeginArrayItem(strValue1);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        formatData.AddField("powerResourceRelatedInfo", ie.OptionalinitialSPSInfoForEDCH.powerResourceRelatedInfo);
                        formatData.BeginIE("activationTime", NORRIRA.Decoder.Text.L3.IeActivationTime.GetValueText(ie.OptionalinitialSPSInfoForEDCH.activationTime));
                        NORRIRA.Decoder.Text.L3.IeActivationTime.FormatIE(ie.OptionalinitialSPSInfoForEDCH.activationTime, formatData, context);
                        formatData.EndIE();
                        formatData.AddField("subframeNum", ie.OptionalinitialSPSInfoForEDCH.subframeNum);
                        formatData.AddField("initialTxPatternIndex", ie.OptionalinitialSPSInfoForEDCH.initialTxPatternIndex);
                    }
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DCH_SPS_NewOperation_TDD128 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DCH_SPS_NewOperation_TDD128 ie)
        {
            return "E_DCH_SPS_NewOperation_TDD128";
        }
    }
}
