using System.Text;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterFreqEventResults_LCR_r4_ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqEventResults_LCR_r4_ext ie, FormatData formatData, TextDecoderContext context)
		{
			// Choice
			// SubClause N1 = InterFreqEventResults-r4-LCR-Ext Sequence

			// N1 / eventID
			string IeTableLookup_16 = string.Empty;
			IeTableLookup_16 = string.Format("{0}", EventIDInterFreqTable.Lookup(ie.eventID));
			formatData.AddField("eventID", IeTableLookup_16);

			// N1 / interFreqCellList
			if (ie.OptionalinterFreqCellList != null)
			{
				formatData.BeginIE("interFreqCellList", IeInterFreqCellList_LCR_r4_ext.GetValueText(ie.OptionalinterFreqCellList));
				IeInterFreqCellList_LCR_r4_ext.FormatIE(ie.OptionalinterFreqCellList, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqEventResults_LCR_r4_ext ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqEventResults_LCR_r4_ext ie)
		{
			return "InterFreqEventResults_LCR_r4_ext";
		}
	}
}
