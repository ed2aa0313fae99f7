namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaL1DlFpachDecodeResultContentsVersion1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DlFpachDecodeResultContentsVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
            {
                String tempString___0 = string.Empty;
                tempString___0 = String.Format("{0}", ActModeTable.Lookup(ie.ActMode));
                formatData.AddField("Act Mode", tempString___0);
            }

            formatData.AddField("CurSubFrm", ie.CurSubFrm);
            String tempString___1 = string.Empty;
            tempString___1 = String.Format("{0}", FpachStatusTable.Lookup(ie.FpachStatus));
            formatData.AddField("FPACH Status", tempString___1);
            formatData.AddField("SigRefNo", ie.SigRefNo);
            formatData.AddField("TxSeqNum", ie.TxSeqNum);
            formatData.AddField("UlSyncCode", ie.UlSyncCode);
            formatData.AddField("UlSyncTxSubFrm", ie.UlSyncTxSubFrm);
            formatData.AddField("relSubFrm", ie.relSubFrm);
            formatData.AddField("prxPRACH", ie.prxPRACH);
            formatData.AddField("UpPchPos", ie.UpPchPos);
            return;
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DlFpachDecodeResultContentsVersion1 ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DlFpachDecodeResultContentsVersion1 ie)
        {
            return "TDSCDMA L1 DL FPACH Decode Result Contents";
        }
    }
}
