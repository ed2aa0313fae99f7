using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellInfoSI_HCS_ECN0_LCR_r4
	{
		#region FormatIE
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_HCS_ECN0_LCR_r4 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{ // Begin FormatIE


// Optional element
if (ie.OptionalcellIndividualOffset != null)
{ // If IE Exists
	formatData.BeginIE("cellIndividualOffset", NORRIRA.Decoder.Text.L3.IeCellIndividualOffset.GetValueText(ie.OptionalcellIndividualOffset));
	NORRIRA.Decoder.Text.L3.IeCellIndividualOffset.FormatIE(ie.OptionalcellIndividualOffset, formatData, context);
	formatData.EndIE();
}

// Optional element
if (ie.OptionalreferenceTimeDifferenceToCell != null)
{ // If IE Exists
	formatData.BeginIE("referenceTimeDifferenceToCell", NORRIRA.Decoder.Text.L3.IeReferenceTimeDifferenceToCell.GetValueText(ie.OptionalreferenceTimeDifferenceToCell));
	NORRIRA.Decoder.Text.L3.IeReferenceTimeDifferenceToCell.FormatIE(ie.OptionalreferenceTimeDifferenceToCell, formatData, context);
	formatData.EndIE();
}
	formatData.BeginIE("primaryCCPCH-Info", NORRIRA.Decoder.Text.L3.IePrimaryCCPCH_Info_LCR_r4.GetValueText(ie.primaryCCPCH_Info));
	NORRIRA.Decoder.Text.L3.IePrimaryCCPCH_Info_LCR_r4.FormatIE(ie.primaryCCPCH_Info, formatData, context);
	formatData.EndIE();

// Optional element
if (ie.OptionalprimaryCCPCH_TX_Power != null)
{ // If IE Exists
	formatData.BeginIE("primaryCCPCH-TX-Power", NORRIRA.Decoder.Text.L3.IePrimaryCCPCH_TX_Power.GetValueText(ie.OptionalprimaryCCPCH_TX_Power));
	NORRIRA.Decoder.Text.L3.IePrimaryCCPCH_TX_Power.FormatIE(ie.OptionalprimaryCCPCH_TX_Power, formatData, context);
	formatData.EndIE();
}

// Optional element
if (ie.OptionaltimeslotInfoList != null)
{ // If IE Exists
	formatData.BeginIE("timeslotInfoList", NORRIRA.Decoder.Text.L3.IeTimeslotInfoList_LCR_r4.GetValueText(ie.OptionaltimeslotInfoList));
	NORRIRA.Decoder.Text.L3.IeTimeslotInfoList_LCR_r4.FormatIE(ie.OptionaltimeslotInfoList, formatData, context);
	formatData.EndIE();
}
string fieldValueText = string.Empty;
if(ie.readSFN_Indicator == 0){
	fieldValueText = "False";
}else{
	fieldValueText = "True";
}
	formatData.AddField("readSFN-Indicator", fieldValueText);

// Optional element
if (ie.OptionalcellSelectionReselectionInfo != null)
{ // If IE Exists
	formatData.BeginIE("cellSelectionReselectionInfo", NORRIRA.Decoder.Text.L3.IeCellSelectReselectInfoSIB_11_12_HCS_ECN0.GetValueText(ie.OptionalcellSelectionReselectionInfo));
	NORRIRA.Decoder.Text.L3.IeCellSelectReselectInfoSIB_11_12_HCS_ECN0.FormatIE(ie.OptionalcellSelectionReselectionInfo, formatData, context);
	formatData.EndIE();
}

		} // End FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_HCS_ECN0_LCR_r4 ie)
		{ // Being GetValue Text

			string valueText = string.Empty;
			return valueText;
		} // End GetValueText

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_HCS_ECN0_LCR_r4 ie)
		{ // Begin GetName
			return "CellInfoSI_HCS_ECN0_LCR_r4";
		} // End GetName

		#endregion



	}
}
