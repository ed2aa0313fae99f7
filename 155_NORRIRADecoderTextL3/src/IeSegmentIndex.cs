using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSegmentIndex
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSegmentIndex ie, FormatData formatData, TextDecoderContext context)
        {

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSegmentIndex ie)
        {
            string valueText = string.Empty;

            valueText = String.Format("{0}", ie.SegmentIndex);

            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSegmentIndex ie)
        {
            return "SegmentIndex";
        }
    }
}
