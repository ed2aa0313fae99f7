using System.CodeDom.Compiler;
using EMP = NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHCS_NeighbouringCellInformation_RSCP
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHCS_NeighbouringCellInformation_RSCP ie, EMP.FormatData formatData, EMP.TextDecoderContext context)
		{


			//HCS_PRIO  optional
			if (ie.Optionalhcs_PRIO != null)
			{
				formatData.BeginIE("hcs-PRIO",IeHCS_PRIO.GetValueText(ie.Optionalhcs_PRIO));
				IeHCS_PRIO.FormatIE(ie.Optionalhcs_PRIO, formatData, context);
				formatData.EndIE();
			}


			//Q_HCS  optional
			if (ie.Optionalq_HCS != null)
			{
				formatData.BeginIE("q-HCS",IeQ_HCS.GetValueText(ie.Optionalq_HCS));
				IeQ_HCS.FormatIE(ie.Optionalq_HCS, formatData, context);
				formatData.EndIE();
			}


			//HCS_CellReselectInformation_RSCP
			formatData.BeginIE("hcs-CellReselectInformation",IeHCS_CellReselectInformation_RSCP.GetValueText(ie.hcs_CellReselectInformation));
			IeHCS_CellReselectInformation_RSCP.FormatIE(ie.hcs_CellReselectInformation, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHCS_NeighbouringCellInformation_RSCP ie)
		{
			string nRes = string.Empty;
			return nRes;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHCS_NeighbouringCellInformation_RSCP ie)
		{
			return "HCS_NeighbouringCellInformation_RSCP";
		}
	} // class
} // namespace
