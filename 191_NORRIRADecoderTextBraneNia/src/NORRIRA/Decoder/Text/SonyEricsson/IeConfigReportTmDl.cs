#region Using Directives

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

#endregion

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode(
        "EMPSL", "2.0 (C#.NET)")]
    public static class IeConfigReportTmDl
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeConfigReportTmDl ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.OptionalCONTAINSDATA != null)
            {
                formatData.AddField("RB Id",
                                    ie.OptionalCONTAINSDATA.RBId);
                formatData.AddField("Segmentation Ind",
                                    ie.OptionalCONTAINSDATA.SegmentationInd);
            }
        }

        public static String GetValueText(
            this NORRIRA.Decoder.Messages.BraneNia.IeConfigReportTmDl ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.BraneNia.IeConfigReportTmDl ie)
        {
            return "Tvp Config Report Re_Establish";
        }
    }
}
