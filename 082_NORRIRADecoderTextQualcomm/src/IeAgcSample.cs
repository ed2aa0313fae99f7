using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAgcSample
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeAgcSample ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalOLD_RXAGC != null)
            {
                formatData.BeginIE("RX AGC", IeQ_TaskArray_RxAgc.GetValueText(ie.OptionalOLD_RXAGC.RxAgc));
                IeQ_TaskArray_RxAgc.FormatIE(ie.OptionalOLD_RXAGC.RxAgc, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalNEW_RXAGC != null)
            {
                formatData.BeginIE("RX AGC C0", IeQ_PnTaskArray_RxAgc.GetValueText(ie.OptionalNEW_RXAGC.RxAgc_C0));
                IeQ_PnTaskArray_RxAgc.FormatIE(ie.OptionalNEW_RXAGC.RxAgc_C0, formatData, context);
                formatData.EndIE();
            }
            string txAgcText = string.Empty;
            if (ie.TxAgc == -1028)
            {
                txAgcText = "N/A";
            }
            else
            {
                txAgcText = string.Format("{0}", -57d + (ie.TxAgc + 512d) / 12d);
            }
            formatData.AddField("TX AGC", txAgcText);
            if (ie.OptionalRX_ADJ != null)
            {
                formatData.AddField("RX AGC (AdjPDM)", ie.OptionalRX_ADJ.RxAgc_AdjPdm);
            }
            formatData.AddField("TX AGC (AdjPDM)", ie.TxAgc_AdjPdm);
            string maxTxText = string.Empty;
            if (ie.MaxTx == -1028)
            {
                maxTxText = "N/A";
            }
            else
            {
                maxTxText = string.Format("{0}", -57d + (ie.MaxTx + 512d) / 12d);
            }
            formatData.AddField("Max TX", maxTxText);
            if (ie.OptionalSECONDARY_RXAGC != null)
            {
                formatData.AddField("HDET", ie.OptionalSECONDARY_RXAGC.HDET);
                formatData.BeginIE("RX AGC C1"
                    , IeQ_PnTaskArray_RxAgc.GetValueText(ie.OptionalSECONDARY_RXAGC.RxAgc_C1));
                IeQ_PnTaskArray_RxAgc.FormatIE(ie.OptionalSECONDARY_RXAGC.RxAgc_C1, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalINFO_V1 != null)
            {
                formatData.AddField("PA Range", string.Format("{0}", ie.OptionalINFO_V1.PaRange));
                string attValue = string.Empty;
                if (ie.OptionalINFO_V1.TxOn == 0)
                {
                    attValue = "No";
                }
                else
                {
                    attValue = "Yes";
                }
                formatData.AddField("TX On", attValue);
                attValue = string.Empty;
                if (ie.OptionalINFO_V1.PaOn_v1 == 0)
                {
                    attValue = "No";
                }
                else
                {
                    attValue = "Yes";
                }
                formatData.AddField("PA On", attValue);
                formatData.AddField("LNA range", string.Format("{0} ({1})"
                    , ie.OptionalINFO_V1.LnaRangeVal_v1, Tables.LnaRange_Val_tableTable.Lookup(ie.OptionalINFO_V1.LnaRangeVal_v1)));
            }
            if (ie.OptionalINFO_V2 != null)
            {
                formatData.AddField("PA Range", string.Format("{0}", ie.OptionalINFO_V2.PaRange));
                string attValue = string.Empty;
                if (ie.OptionalINFO_V2.TxOn == 0)
                {
                    attValue = "No";
                }
                else
                {
                    attValue = "Yes";
                }
                formatData.AddField("TX On", attValue);
                formatData.AddField("PA On", string.Format("{0} ({1})"
                    , ie.OptionalINFO_V2.PaOn_v2, Tables.AGC_PaOn_v2Table.Lookup(ie.OptionalINFO_V2.PaOn_v2)));
                formatData.AddField("LNA Range", string.Format("{0}", ie.OptionalINFO_V2.LnaRangeVal_v2));
            }
            if (ie.OptionalINFO_V3 != null)
            {
                string attValue = string.Empty;
                if (ie.OptionalINFO_V3.RxChainStatus_C1 == 0)
                {
                    attValue = "Invalid";
                }
                else
                {
                    attValue = string.Format("{0}", ie.OptionalINFO_V3.LnaRangeVal_v3_C1);
                }
                formatData.AddField("LNA Range (C1)", attValue);
                formatData.AddField("RX Chain 0 Active", ie.OptionalINFO_V3.RxChainStatus_C0);
                formatData.AddField("RX Chain 1 Active", ie.OptionalINFO_V3.RxChainStatus_C1);
                formatData.AddField("PA Range", string.Format("{0}", ie.OptionalINFO_V3.PaRange));
                attValue = string.Empty;
                if (ie.OptionalINFO_V3.TxOn == 0)
                {
                    attValue = "No";
                }
                else
                {
                    attValue = "Yes";
                }
                formatData.AddField("TX On", attValue);
                formatData.AddField("TX AGC Accum Frozen", ie.OptionalINFO_V3.TxAgcAccumFrozen);
                formatData.AddField("PA On", string.Format("{0} ({1})"
                    , ie.OptionalINFO_V3.PaOn_v3, Tables.AGC_PaOn_v2Table.Lookup(ie.OptionalINFO_V3.PaOn_v3)));
                formatData.AddField("LNA Range (C0)", string.Format("{0}", ie.OptionalINFO_V3.LnaRangeVal_v3_C0));
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeAgcSample ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeAgcSample ie)
        {
            return "AGC_SAMPLE";
        }
    }
}
