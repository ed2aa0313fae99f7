using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps.Tables;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellInfoUTRA_TDD_r10
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellInfoUTRA_TDD_r10 ie, FormatData formatData, TextDecoderContext context)
		{
			{
				formatData.BeginIE("physCellId-r10", IePhysCellIdUTRA_TDD.GetValueText(ie.physCellId_r10));
				IePhysCellIdUTRA_TDD.FormatIE(ie.physCellId_r10, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("carrierFreq-r10", IeARFCN_ValueUTRA.GetValueText(ie.carrierFreq_r10));
				IeARFCN_ValueUTRA.FormatIE(ie.carrierFreq_r10, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("utra-BCCH-Container-r10", NORRIRA.Decoder.Text.L3EpsInner.IeUtraBcchContainer.GetValueText(ie.utra_BCCH_Container_r10));
				NORRIRA.Decoder.Text.L3EpsInner.IeUtraBcchContainer.FormatIE(ie.utra_BCCH_Container_r10, formatData, context);
				formatData.EndIE();
			};
		}


		public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellInfoUTRA_TDD_r10 ie)
		{
			{
				return String.Empty;
			};
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellInfoUTRA_TDD_r10 ie)
		{
			{
				return "IeCellInfoUTRA_TDD_r10";
			};
		}
	}
}
