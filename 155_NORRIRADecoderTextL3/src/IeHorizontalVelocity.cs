using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHorizontalVelocity {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHorizontalVelocity ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("bearing", ie.bearing);
            formatData.AddField("horizontalSpeed", ie.horizontalSpeed);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHorizontalVelocity ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHorizontalVelocity ie) {
            return "HorizontalVelocity";
        }

    }
}
