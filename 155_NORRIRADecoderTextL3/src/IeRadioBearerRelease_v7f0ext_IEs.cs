using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerRelease_v7f0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v7f0ext_IEs ie, FormatData formatData, TextDecoderContext context)

        {           
            if ((object)ie.OptionalmimoParameters != null)
            {
                formatData.BeginIE("mimoParameters", IeMIMO_Parameters_v7f0ext.GetValueText(ie.OptionalmimoParameters));
                ie.OptionalmimoParameters.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v7f0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v7f0ext_IEs ie)
        {
            return "RadioBearerRelease_v7f0ext_IEs";
        }
    }
}
