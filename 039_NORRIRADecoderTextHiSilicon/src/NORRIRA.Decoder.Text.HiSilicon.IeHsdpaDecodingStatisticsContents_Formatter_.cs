using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
	/// Defines extension methods to decode IeHsdpaDecodingStatisticsContents 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsdpaDecodingStatisticsContents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeHsdpaDecodingStatisticsContents ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("", ie.AttemptFrm);
            formatData.AddField("", ie.SuccessFrm);
            formatData.BeginIE("", IeHiSiliconFloat_32bit.GetValueText(ie.SuccessRate));
            IeHiSiliconFloat_32bit.FormatIE(ie.SuccessRate, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("", IeHiSiliconFloat_32bit.GetValueText(ie.ACKNACK));
            IeHiSiliconFloat_32bit.FormatIE(ie.ACKNACK, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("", IeHiSiliconFloat_32bit.GetValueText(ie.LessOperationRate));
            IeHiSiliconFloat_32bit.FormatIE(ie.LessOperationRate, formatData, context);
            formatData.EndIE();
            formatData.AddField("", ie.OneTB);
            formatData.AddField("", ie.TwoTBs);
            formatData.BeginIE("", IeHiSiliconFloat_32bit.GetValueText(ie.OneTBPercent));
            IeHiSiliconFloat_32bit.FormatIE(ie.OneTBPercent, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("", IeHiSiliconFloat_32bit.GetValueText(ie.TwoTBPercent));
            IeHiSiliconFloat_32bit.FormatIE(ie.TwoTBPercent, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("", IeHiSiliconFloat_32bit.GetValueText(ie.SingleStreamPercent));
            IeHiSiliconFloat_32bit.FormatIE(ie.SingleStreamPercent, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("", IeHiSiliconFloat_32bit.GetValueText(ie.DualStreamPercent));
            IeHiSiliconFloat_32bit.FormatIE(ie.DualStreamPercent, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("", IeHiSiliconFloat_32bit.GetValueText(ie.SingleStreamSBLERPercent));
            IeHiSiliconFloat_32bit.FormatIE(ie.SingleStreamSBLERPercent, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("", IeHiSiliconFloat_32bit.GetValueText(ie.DualStream1SBLER));
            IeHiSiliconFloat_32bit.FormatIE(ie.DualStream1SBLER, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("", IeHiSiliconFloat_32bit.GetValueText(ie.DualStream2SBLER));
            IeHiSiliconFloat_32bit.FormatIE(ie.DualStream2SBLER, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeHsdpaDecodingStatisticsContents ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeHsdpaDecodingStatisticsContents ie)
        {
            return "IE_HSDPA_DECODING_STATISTICS_CONTENTS";
        }
    }
}
