using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSupportedBandEUTRA
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeSupportedBandEUTRA ie, FormatData formatData, TextDecoderContext context)
        {
            // Declaring class IeSupportedBandEUTRA
            formatData.AddField("bandEUTRA", ie.bandEUTRA);



        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeSupportedBandEUTRA ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeSupportedBandEUTRA ie)
        {
            return "SupportedBandEUTRA";
        }
    }
}
