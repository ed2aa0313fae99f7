using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRlpFramesExManual
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeRlpFramesExManual ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Physical Channel Rate", string.Format("{0} kb/s", ie.PHY_CHAN_RATE));
            formatData.AddField("Time Delta", ie.TIME_DELTA);
            formatData.AddField("Reserved 2", ie.Reserved2);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeRlpFramesExManual ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeRlpFramesExManual ie)
        {
            return "RLP Frames Ex";
        }
    }
}
