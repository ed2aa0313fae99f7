namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteGsmSchDecode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGsmSchDecode ie, FormatData formatData, TextDecoderContext context) {
    		if (ie.OptionalVersion1 != null)
            {
                formatData.AddField("GsmFrameNumber", ie.OptionalVersion1.GsmFrameNumber);
                formatData.AddField("LteSfn", ie.OptionalVersion1.LteSfn);
                string gsmBand = String.Format("{0}",GsmBandTable.Lookup(ie.OptionalVersion1.GsmBand));
                formatData.AddField("GsmBand", gsmBand);
                formatData.AddField("Arfcn", ie.OptionalVersion1.Arfcn);
                formatData.AddField("AcqStartQsOffset", ie.OptionalVersion1.AcqStartQsOffset);
                formatData.AddField("SchDecodeSuccesful", ie.OptionalVersion1.SchDecodeSuccesful);
                formatData.AddField("BsicId", ie.OptionalVersion1.BsicId);
                formatData.BeginIE(IeQ_BsicVerification.GetName(ie.OptionalVersion1.BsicVerification), IeQ_BsicVerification.GetValueText(ie.OptionalVersion1.BsicVerification));
                IeQ_BsicVerification.FormatIE(ie.OptionalVersion1.BsicVerification, formatData, context);
                formatData.EndIE();
                formatData.AddField("ReducedFrameNumber", ie.OptionalVersion1.ReducedFrameNumber);
                formatData.AddField("RssiDbmx16", string.Format("{0}.{1}", ie.OptionalVersion1.RssiDbmx16 / 16, Math.Abs(ie.OptionalVersion1.RssiDbmx16 * 100) / 16 % 100));
                formatData.AddField("SnrEstimate", string.Format("{0} [ dB ]", (10 * Math.Log10(ie.OptionalVersion1.SnrEstimate / 256.0))));
            }
    		if (ie.OptionalVersion2 != null)
            {
                formatData.AddField("GsmFrameNumber", ie.OptionalVersion2.GsmFrameNumber);
                formatData.AddField("LteSfn", ie.OptionalVersion2.LteSfn);
        		string gsmBand = String.Empty;
                gsmBand = String.Format("{0}",GsmBandTable.Lookup(ie.OptionalVersion2.GsmBand));
                formatData.AddField("GsmBand", gsmBand);
                formatData.AddField("Arfcn", ie.OptionalVersion2.Arfcn);
                formatData.AddField("AcqStartQsOffset", ie.OptionalVersion2.AcqStartQsOffset);
                formatData.AddField("SchDecodeSuccesful", ie.OptionalVersion2.SchDecodeSuccesful);
                formatData.AddField("BsicId", ie.OptionalVersion2.BsicId);
                formatData.BeginIE(IeQ_BsicVerification.GetName(ie.OptionalVersion2.BsicVerification), IeQ_BsicVerification.GetValueText(ie.OptionalVersion2.BsicVerification));
                IeQ_BsicVerification.FormatIE(ie.OptionalVersion2.BsicVerification, formatData, context);
                formatData.EndIE();
                formatData.AddField("ReducedFrameNumber", ie.OptionalVersion2.ReducedFrameNumber);
                formatData.AddField("RssiDbmx16", string.Format("{0}.{1}", ie.OptionalVersion2.RssiDbmx16 / 16, Math.Abs(ie.OptionalVersion2.RssiDbmx16 * 100) / 16 % 100));
                formatData.AddField("SnrEstimate", string.Format("{0} [ dB ]", (10 * Math.Log10(ie.OptionalVersion2.SnrEstimate / 256.0))));
            }
    		if (ie.OptionalVersion3 != null)
            {
                formatData.AddField("PhysicalAcqStartGfnOffset", ie.OptionalVersion3.PhysicalAcqStartGfnOffset);
                formatData.AddField("PhysicalAcqStartQsOffset", ie.OptionalVersion3.PhysicalAcqStartQsOffset);
                formatData.AddField("VirtualAcqStartGfnOffset", ie.OptionalVersion3.VirtualAcqStartGfnOffset);
                formatData.AddField("VirtualAcqStartQsOffset", ie.OptionalVersion3.VirtualAcqStartQsOffset);
                formatData.AddField("ReducedFrameNumber", ie.OptionalVersion3.ReducedFrameNumber);
                formatData.AddField("SchDecodeSuccesful", ie.OptionalVersion3.SchDecodeSuccesful);
                formatData.BeginIE(IeQ_BsicVerification.GetName(ie.OptionalVersion3.BsicVerification), IeQ_BsicVerification.GetValueText(ie.OptionalVersion3.BsicVerification));
                IeQ_BsicVerification.FormatIE(ie.OptionalVersion3.BsicVerification, formatData, context);
                formatData.EndIE();
                formatData.AddField("Ncc", ie.OptionalVersion3.Ncc);
                formatData.AddField("BsicId", ie.OptionalVersion3.BsicId);
                formatData.AddField("TimingAdjustment", ie.OptionalVersion3.TimingAdjustment);
                formatData.AddField("RssiDbmx16", string.Format("{0}.{1}", ie.OptionalVersion3.RssiDbmx16 / 16, Math.Abs(ie.OptionalVersion3.RssiDbmx16 * 100) / 16 % 100));
                formatData.AddField("SnrEstimate", string.Format("{0} [ dB ]", (10 * Math.Log10(ie.OptionalVersion3.SnrEstimate / 256.0))));
                formatData.AddField("ShowSpk", ie.OptionalVersion3.ShowSpk);
            }
    		if (ie.OptionalUnknownVersion != null)
            {
                formatData.BeginIE("OptionalUnknownVersion", IeDummyIE.GetValueText(ie.OptionalUnknownVersion));
                IeDummyIE.FormatIE(ie.OptionalUnknownVersion, formatData, context);
                formatData.EndIE();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGsmSchDecode ie) {
            return String.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGsmSchDecode ie) {
            return "SCH Decode";
        }
    }
}
