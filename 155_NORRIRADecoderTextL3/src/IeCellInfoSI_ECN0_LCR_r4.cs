namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
	/// Text decoding for CellInfoSI_ECN0_LCR_r4
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellInfoSI_ECN0_LCR_r4
	{
		/// <summary>
		/// Formats the IE into human readable text.
		/// </summary>
		/// <param name="ie">The IE to be formatted.</param>
		/// <param name="formatData">Format data structure to be filled.</param>
		/// <param name="context">Current text decoding context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_ECN0_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.OptionalcellIndividualOffset != null)
			{
				formatData.BeginIE("cellIndividualOffset", IeCellIndividualOffset.GetValueText(ie.OptionalcellIndividualOffset));
				IeCellIndividualOffset.FormatIE(ie.OptionalcellIndividualOffset, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalreferenceTimeDifferenceToCell != null)
			{
				formatData.BeginIE("referenceTimeDifferenceToCell", IeReferenceTimeDifferenceToCell.GetValueText(ie.OptionalreferenceTimeDifferenceToCell));
				IeReferenceTimeDifferenceToCell.FormatIE(ie.OptionalreferenceTimeDifferenceToCell, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("primaryCCPCH-Info", IePrimaryCCPCH_Info_LCR_r4.GetValueText(ie.primaryCCPCH_Info));
			IePrimaryCCPCH_Info_LCR_r4.FormatIE(ie.primaryCCPCH_Info, formatData, context);
			formatData.EndIE();
			if (ie.OptionalprimaryCCPCH_TX_Power != null)
			{
				formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.OptionalprimaryCCPCH_TX_Power));
				IePrimaryCCPCH_TX_Power.FormatIE(ie.OptionalprimaryCCPCH_TX_Power, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionaltimeslotInfoList != null)
			{
				formatData.BeginIE("timeslotInfoList", IeTimeslotInfoList_LCR_r4.GetValueText(ie.OptionaltimeslotInfoList));
				IeTimeslotInfoList_LCR_r4.FormatIE(ie.OptionaltimeslotInfoList, formatData, context);
				formatData.EndIE();
			}
			{
				string _innerValue = string.Empty;
				if (ie.readSFN_Indicator == 0)
				{
					_innerValue = "False";
				}
				else 
				{
					_innerValue = "True";
				}
				formatData.AddField("readSFN-Indicator", _innerValue);
			}
			if (ie.OptionalcellSelectionReselectionInfo != null)
			{
				formatData.BeginIE("cellSelectionReselectionInfo", IeCellSelectReselectInfoSIB_11_12_ECN0.GetValueText(ie.OptionalcellSelectionReselectionInfo));
				IeCellSelectReselectInfoSIB_11_12_ECN0.FormatIE(ie.OptionalcellSelectionReselectionInfo, formatData, context);
				formatData.EndIE();
			}
		}
		
		/// <summary>
		/// Returns a single text string of the value.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_ECN0_LCR_r4 ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the name of this IE.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_ECN0_LCR_r4 ie)
		{
			return "CellInfoSI_ECN0_LCR_r4";
		}
	}
}
