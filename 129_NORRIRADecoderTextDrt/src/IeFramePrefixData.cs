using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Drt
{
    /// <summary>
    /// Format the IE information for IeFramePrefixData
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFramePrefixData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeFramePrefixData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Timestamp", string.Format("{0}", Utility.FormatDRTUtcTimestampString(ie.Timestamp)));
			formatData.AddField(@"Status", (ie.Status));
			formatData.AddField(@"Channel", (ie.Channel));
			formatData.AddField(@"PreambleIndex", (ie.PreambleIndex));
			formatData.BeginIE("UsedSubchanBitmap", IeBitmap6Type.GetValueText(ie.UsedSubchanBitmap));
			IeBitmap6Type.FormatIE(ie.UsedSubchanBitmap, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("RepCodingInd", IeRepCodingIndType.GetValueText(ie.RepCodingInd));
			IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("CodingInd", IeCodingIndType.GetValueText(ie.CodingInd));
			IeCodingIndType.FormatIE(ie.CodingInd, formatData, context);
			formatData.EndIE();
			formatData.AddField(@"DownlinkMapLength", (ie.DownlinkMapLength));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeFramePrefixData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeFramePrefixData ie)
        {
            return "FramePrefixData";
        }


    }
}
