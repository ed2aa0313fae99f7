using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellInfoSI_RSCP_LCR_r4
	{
		///<summary>
		/// FormatIE method
		/// Default implementation for the FormatIE method
		///
		/// Implementation Notes:
		/// Outputs the content of each of the parameters based on the constraints imposed by ASN1
		/// parameters
		///
		/// </summary>
		/// <param name="formatData">A FormatData instance used to format and outure output.</param>
		/// <param name="context">A context providing protocol and configuration specific information.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_RSCP_LCR_r4 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if ((object)ie.OptionalcellIndividualOffset != null)
			{
				(formatData).BeginIE("cellIndividualOffset", IeCellIndividualOffset.GetValueText(ie.OptionalcellIndividualOffset));
				IeCellIndividualOffset.FormatIE((ie.OptionalcellIndividualOffset), formatData, context);
				(formatData).EndIE();
			}
			if ((object)ie.OptionalreferenceTimeDifferenceToCell != null)
			{
				(formatData).BeginIE("referenceTimeDifferenceToCell", IeReferenceTimeDifferenceToCell.GetValueText(ie.OptionalreferenceTimeDifferenceToCell));
				IeReferenceTimeDifferenceToCell.FormatIE((ie.OptionalreferenceTimeDifferenceToCell), formatData, context);
				(formatData).EndIE();
			}
			(formatData).BeginIE("primaryCCPCH-Info", IePrimaryCCPCH_Info_LCR_r4.GetValueText(ie.primaryCCPCH_Info));
			IePrimaryCCPCH_Info_LCR_r4.FormatIE((ie.primaryCCPCH_Info), formatData, context);
			(formatData).EndIE();
			if ((object)ie.OptionalprimaryCCPCH_TX_Power != null)
			{
				(formatData).BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.OptionalprimaryCCPCH_TX_Power));
				IePrimaryCCPCH_TX_Power.FormatIE((ie.OptionalprimaryCCPCH_TX_Power), formatData, context);
				(formatData).EndIE();
			}
			if ((object)ie.OptionaltimeslotInfoList != null)
			{
				(formatData).BeginIE("timeslotInfoList", IeTimeslotInfoList_LCR_r4.GetValueText(ie.OptionaltimeslotInfoList));
				IeTimeslotInfoList_LCR_r4.FormatIE((ie.OptionaltimeslotInfoList), formatData, context);
				(formatData).EndIE();
			}
			string txt_7 = string.Empty;
			if (ie.readSFN_Indicator == 0)
			{
				txt_7 = "False";
			}
			else
			{
				txt_7 = "True";
			}
			(formatData).AddField("readSFN-Indicator", txt_7);
			if ((object)ie.OptionalcellSelectionReselectionInfo != null)
			{
				(formatData).BeginIE("cellSelectionReselectionInfo", IeCellSelectReselectInfoSIB_11_12_RSCP.GetValueText(ie.OptionalcellSelectionReselectionInfo));
				IeCellSelectReselectInfoSIB_11_12_RSCP.FormatIE((ie.OptionalcellSelectionReselectionInfo), formatData, context);
				(formatData).EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_RSCP_LCR_r4 ie) 
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_RSCP_LCR_r4 ie)
		{
			return "CellInfoSI_RSCP_LCR_r4";
		}
	}
}
