using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommAsciiString_TrailingLength
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommAsciiString_TrailingLength ie,
          FormatData formatData,
          TextDecoderContext context)
        {
          formatData.BeginIE("Buffer", (object) NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(ie.Buffer));
          NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(ie.Buffer, formatData, context);
          formatData.EndIE();
          formatData.AddField("BufferLength", (object) ie.BufferLength);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommAsciiString_TrailingLength ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommAsciiString_TrailingLength ie)
        {
            return "Ascii String - Trailing Length";
        }
    }
}
