using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
	/// Defines extension methods to decode IeTmDwParas 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTmDwParas
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeTmDwParas ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("", ie.erroneousDelivery);
            string segmentationIndicationDescription = string.Empty;
            segmentationIndicationDescription = string.Format("{0}", NORRIRA.Decoder.Text.HiSilicon.Tables.SegmentationIndicationTable.Lookup(ie.SegmentationIndication));
            formatData.AddField("", segmentationIndicationDescription);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeTmDwParas ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeTmDwParas ie)
        {
            return "IE_TM_DW_PARAS";
        }
    }
}
