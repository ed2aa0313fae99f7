using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionReject_va40ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_va40ext_IEs ie, FormatData formatData, TextDecoderContext context)

        {           
            if ((object)ie.OptionalextendedWaitTime != null)
            {
                formatData.BeginIE("extendedWaitTime", IeExtendedWaitTime.GetValueText(ie.OptionalextendedWaitTime));
                ie.OptionalextendedWaitTime.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_va40ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_va40ext_IEs ie)
        {
            return "RRCConnectionReject_va40ext_IEs";
        }
    }
}
