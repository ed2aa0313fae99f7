using System.Linq;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteGsmFcchDetection
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGsmFcchDetection ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalVersion1 != null)
            {
                formatData.AddField("GsmFrameNumber", ie.OptionalVersion1.GsmFrameNumber);
                formatData.AddField("LteSfn", ie.OptionalVersion1.LteSfn);
                string gsmBand = string.Empty;
                gsmBand = string.Format("0x{0:X2}", NORRIRA.Decoder.Text.Qualcomm.Tables.GsmBandTable.Lookup(ie.OptionalVersion1.GsmBand));
                formatData.AddField("GsmBand", gsmBand);
                formatData.AddField("Arfcn", ie.OptionalVersion1.Arfcn);
                formatData.AddField("AcqStartQsOffset", ie.OptionalVersion1.AcqStartQsOffset);
                formatData.AddField("ToneDetetectionSuccesful", ie.OptionalVersion1.ToneDetetectionSuccesful);
                formatData.AddField("FcchQsOffset", ie.OptionalVersion1.FcchQsOffset);
                formatData.AddField("SnrEstimate(dB)", string.Format("{0:f}", 10 * System.Math.Log10((double)ie.OptionalVersion1.SnrEstimate / 256)));
                formatData.AddField("FcchSfn", ie.OptionalVersion1.FcchSfn);
            }

            if (ie.OptionalUnknownVersion != null)
            {
                formatData.BeginIE("Dummy IE", SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnknownVersion));
                SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnknownVersion, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGsmFcchDetection ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGsmFcchDetection ie)
        {
            return "LTE Gsm FCCH Detection";
        }
    }
}
