using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTVP_TmsiSignature
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTVP_TmsiSignature ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = string.Empty;

            if (ie.Value != UInt32.MaxValue)
            {
                valueText = string.Format("{0} (0x{0:X8})", ie.Value, ie.Value);
            }
            else
            {
                valueText = "FFFFFFFF";
            }

            formatData.AddField("Value", valueText);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTVP_TmsiSignature ie) { return string.Empty; }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTVP_TmsiSignature ie) { return "IeTVP_TmsiSignature"; }
    }
}
