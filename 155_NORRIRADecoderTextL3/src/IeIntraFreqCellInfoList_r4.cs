using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// Formatter class for message IeIntraFreqCellInfoList_r4
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIntraFreqCellInfoList_r4 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoList_r4 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalremovedIntraFreqCellList != null)
			{
				formatData.BeginIE("removedIntraFreqCellList", NORRIRA.Decoder.Text.L3.IeRemovedIntraFreqCellList.GetValueText(ie.OptionalremovedIntraFreqCellList));
				NORRIRA.Decoder.Text.L3.IeRemovedIntraFreqCellList.FormatIE(ie.OptionalremovedIntraFreqCellList, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalnewIntraFreqCellList != null)
			{
				formatData.BeginIE("newIntraFreqCellList", NORRIRA.Decoder.Text.L3.IeNewIntraFreqCellList_r4.GetValueText(ie.OptionalnewIntraFreqCellList));
				NORRIRA.Decoder.Text.L3.IeNewIntraFreqCellList_r4.FormatIE(ie.OptionalnewIntraFreqCellList, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalcellsForIntraFreqMeasList != null)
			{
				formatData.BeginIE("cellsForIntraFreqMeasList", NORRIRA.Decoder.Text.L3.IeCellsForIntraFreqMeasList.GetValueText(ie.OptionalcellsForIntraFreqMeasList));
				NORRIRA.Decoder.Text.L3.IeCellsForIntraFreqMeasList.FormatIE(ie.OptionalcellsForIntraFreqMeasList, formatData, context);
				formatData.EndIE();
			}
		}
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoList_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoList_r4 ie)
        {
            return "IntraFreqCellInfoList_r4";
        }



	}
}
