using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSIBOccurrenceIdentityAndValueTag {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSIBOccurrenceIdentityAndValueTag ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("sibOccurIdentity", IeSIBOccurIdentity.GetValueText(ie.sibOccurIdentity));
            ie.sibOccurIdentity.FormatIE(formatData, context);
            formatData.EndIE();

            formatData.BeginIE("sibOccurValueTag", IeSIBOccurValueTag.GetValueText(ie.sibOccurValueTag));
            ie.sibOccurValueTag.FormatIE(formatData, context);
            formatData.EndIE();

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSIBOccurrenceIdentityAndValueTag ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSIBOccurrenceIdentityAndValueTag ie) {
            return "SIBOccurrenceIdentityAndValueTag";
        }

    }
}
