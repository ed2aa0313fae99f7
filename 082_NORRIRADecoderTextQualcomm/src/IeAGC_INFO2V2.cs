using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAGC_INFO2V2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeAGC_INFO2V2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RESERVED", ie.Reserved);
            formatData.AddField("CH1_LNA2_STATE", ie.Ch1LNA2state);
            formatData.AddField("CH1_LNA1_STATE", ie.Ch1LNA1state);
            formatData.AddField("CH0_LNA2_STATE", ie.Ch0LNA2state);
            formatData.AddField("CH0_LNA1_STATE", ie.Ch0LNA1state);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeAGC_INFO2V2 ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeAGC_INFO2V2 ie)
        {
            return "Agc_info_2v2";
        }
    }
}
