using System.Text;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
	#region IeTargetCellPreconfigInfo_r9
	/// <summary>
	/// Represents the <see cref="IeTargetCellPreconfigInfo_r9"/> class in a format suitable for text presentation.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTargetCellPreconfigInfo_r9
	{
		/// <summary>
		/// Represents the <see cref="IeTargetCellPreconfigInfo_r9"/> class in a format suitable for text presentation.
		/// <para>Generated from Information element with name TargetCellPreconfigInfo_r9</para>
		/// </summary>
		/// <param name="ie">Information element to be represented</param>
		/// <param name="formatData">Format data a presentation of the decoded data is written to</param>
		/// <param name="context">Text decoder context </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTargetCellPreconfigInfo_r9 ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.OptionalactivationTimeOffset != null)
			{
				formatData.BeginIE("activationTimeOffset", IeActivationTimeOffset.GetValueText(ie.OptionalactivationTimeOffset));
				IeActivationTimeOffset.FormatIE(ie.OptionalactivationTimeOffset, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.new_H_RNTI));
			IeH_RNTI.FormatIE(ie.new_H_RNTI, formatData, context);
			formatData.EndIE();

			if(ie.OptionalnewPrimary_E_RNTI != null)
			{
				formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
				IeE_RNTI.FormatIE(ie.OptionalnewPrimary_E_RNTI, formatData, context);
				formatData.EndIE();
			}

			if(ie.OptionalnewSecondary_E_RNTI != null)
			{
				formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
				IeE_RNTI.FormatIE(ie.OptionalnewSecondary_E_RNTI, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("serving-HSDSCH-CellInformation", IeServing_HSDSCH_CellInformation_r9.GetValueText(ie.serving_HSDSCH_CellInformation));
			IeServing_HSDSCH_CellInformation_r9.FormatIE(ie.serving_HSDSCH_CellInformation, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("e-dch-ReconfigurationInfo", IeE_DCH_ReconfigurationInfo_r7.GetValueText(ie.e_dch_ReconfigurationInfo));
			IeE_DCH_ReconfigurationInfo_r7.FormatIE(ie.e_dch_ReconfigurationInfo, formatData, context);
			formatData.EndIE();

			if(ie.Optionaldtx_drx_TimingInfo != null)
			{
				formatData.BeginIE("dtx-drx-TimingInfo", IeDTX_DRX_TimingInfo_r7.GetValueText(ie.Optionaldtx_drx_TimingInfo));
				IeDTX_DRX_TimingInfo_r7.FormatIE(ie.Optionaldtx_drx_TimingInfo, formatData, context);
				formatData.EndIE();
			}

			if(ie.Optionaldtx_drx_Info != null)
			{
				formatData.BeginIE("dtx-drx-Info", IeDTX_DRX_Info_r7.GetValueText(ie.Optionaldtx_drx_Info));
				IeDTX_DRX_Info_r7.FormatIE(ie.Optionaldtx_drx_Info, formatData, context);
				formatData.EndIE();
			}

			if(ie.Optionalhs_scch_LessInfo != null)
			{
				formatData.BeginIE("hs-scch-LessInfo", IeHS_SCCH_LessInfo_r7.GetValueText(ie.Optionalhs_scch_LessInfo));
				IeHS_SCCH_LessInfo_r7.FormatIE(ie.Optionalhs_scch_LessInfo, formatData, context);
				formatData.EndIE();
			}

			if(ie.OptionalmimoParameters != null)
			{
				formatData.BeginIE("mimoParameters", IeMIMO_Parameters_r9.GetValueText(ie.OptionalmimoParameters));
				IeMIMO_Parameters_r9.FormatIE(ie.OptionalmimoParameters, formatData, context);
				formatData.EndIE();
			}

			if(ie.Optionaldl_SecondaryCellInfoFDD != null)
			{
				formatData.BeginIE("dl-SecondaryCellInfoFDD", IeDL_SecondaryCellInfoFDD_r9.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD));
				IeDL_SecondaryCellInfoFDD_r9.FormatIE(ie.Optionaldl_SecondaryCellInfoFDD, formatData, context);
				formatData.EndIE();
			}

			if(ie.Optionalul_SecondaryCellInfoFDD != null)
			{
				formatData.BeginIE("ul-SecondaryCellInfoFDD", IeUL_SecondaryCellInfoFDD.GetValueText(ie.Optionalul_SecondaryCellInfoFDD));
				IeUL_SecondaryCellInfoFDD.FormatIE(ie.Optionalul_SecondaryCellInfoFDD, formatData, context);
				formatData.EndIE();
			}

			if(ie.Optionale_dch_ReconfigurationInfo_SecULFrequency != null)
			{
				formatData.BeginIE("e-dch-ReconfigurationInfo-SecULFrequency", IeE_DCH_ReconfigurationInfo_SecULFrequency.GetValueText(ie.Optionale_dch_ReconfigurationInfo_SecULFrequency));
				IeE_DCH_ReconfigurationInfo_SecULFrequency.FormatIE(ie.Optionale_dch_ReconfigurationInfo_SecULFrequency, formatData, context);
				formatData.EndIE();
			}

		} // FormatIE


		/// <summary>
		/// Returns a value text for an information element
		/// <para>Generated from Information element with name TargetCellPreconfigInfo_r9</para>
		/// </summary>
		/// <param name="ie">Information element to get value text for</param>
		/// <returns>Value text</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTargetCellPreconfigInfo_r9 ie)
		{
			return string.Empty;
		} // GetValueText


		/// <summary>
		/// Returns the name of of the information element
		/// <para>Generated from Information element with name TargetCellPreconfigInfo_r9</para>
		/// </summary>
		/// <param name="ie">Information element to get name for</param>
		/// <returns>Name of information element</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTargetCellPreconfigInfo_r9 ie)
		{
			return @"TargetCellPreconfigInfo_r9";
		} // GetName
	} // class IeTargetCellPreconfigInfo_r9
	#endregion
} // NORRIRA.Decoder.Text.L3
