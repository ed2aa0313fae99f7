using System;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeStep1SearchPeak
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeStep1SearchPeak ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("PscPos", ie.PscPos);
            formatData.AddField("SrchEnr", string.Format("{0}", ie.SrchEnr / 100) + "." + string.Format("{0}", Math.Abs(ie.SrchEnr % 100)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeStep1SearchPeak ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeStep1SearchPeak ie)
        {
            return "Step 1 Search Peak";
        }
    }
}
