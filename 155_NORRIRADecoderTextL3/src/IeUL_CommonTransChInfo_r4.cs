using System.Text;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	#region IeUL_CommonTransChInfo_r4
	/// <summary>
	/// Represents the <see cref="IeUL_CommonTransChInfo_r4"/> class in a format suitable for text presentation.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUL_CommonTransChInfo_r4
	{
		/// <summary>
		/// Represents the <see cref="IeUL_CommonTransChInfo_r4"/> class in a format suitable for text presentation.
		/// <para>Generated from Information element with name UL_CommonTransChInfo_r4</para>
		/// </summary>
		/// <param name="ie">Information element to be represented</param>
		/// <param name="formatData">Format data a presentation of the decoded data is written to</param>
		/// <param name="context">Text decoder context </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_CommonTransChInfo_r4 ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.Optionaltfc_Subset != null)
			{
				formatData.BeginIE("tfc-Subset", IeTFC_Subset.GetValueText(ie.Optionaltfc_Subset));
				IeTFC_Subset.FormatIE(ie.Optionaltfc_Subset, formatData, context);
				formatData.EndIE();
			}

			if(ie.Optionalprach_TFCS != null)
			{
				formatData.BeginIE("prach-TFCS", IeTFCS.GetValueText(ie.Optionalprach_TFCS));
				IeTFCS.FormatIE(ie.Optionalprach_TFCS, formatData, context);
				formatData.EndIE();
			}

			if(ie.OptionalmodeSpecificInfo != null)
			{
				string stringValue = string.Empty;
				if(ie.OptionalmodeSpecificInfo._choice_2 == 0)
					{stringValue = @"fdd";}
				else if(ie.OptionalmodeSpecificInfo._choice_2 == 1)
					{stringValue = @"tdd";}
				else
					{stringValue = @"ERROR Unknown choice";}

				formatData.AddField("modeSpecificInfo", stringValue);

				if(ie.OptionalmodeSpecificInfo.Optionalfddul_TFCS != null)
				{
					formatData.BeginIE("ul-TFCS", IeTFCS.GetValueText(ie.OptionalmodeSpecificInfo.Optionalfddul_TFCS));
					IeTFCS.FormatIE(ie.OptionalmodeSpecificInfo.Optionalfddul_TFCS, formatData, context);
					formatData.EndIE();
				}

				if(ie.OptionalmodeSpecificInfo.Optionaltdd != null)
				{
					if(ie.OptionalmodeSpecificInfo.Optionaltdd.OptionalindividualUL_CCTrCH_InfoList != null)
					{
						formatData.BeginIE("individualUL-CCTrCH-InfoList", IeIndividualUL_CCTrCH_InfoList.GetValueText(ie.OptionalmodeSpecificInfo.Optionaltdd.OptionalindividualUL_CCTrCH_InfoList));
						IeIndividualUL_CCTrCH_InfoList.FormatIE(ie.OptionalmodeSpecificInfo.Optionaltdd.OptionalindividualUL_CCTrCH_InfoList, formatData, context);
						formatData.EndIE();
					}

				}

			}
			if(ie.Optionaltfc_SubsetList != null)
			{
				formatData.BeginIE("tfc-SubsetList", IeTFC_SubsetList.GetValueText(ie.Optionaltfc_SubsetList));
				IeTFC_SubsetList.FormatIE(ie.Optionaltfc_SubsetList, formatData, context);
				formatData.EndIE();
			}

		} // FormatIE


		/// <summary>
		/// Returns a value text for an information element
		/// <para>Generated from Information element with name UL_CommonTransChInfo_r4</para>
		/// </summary>
		/// <param name="ie">Information element to get value text for</param>
		/// <returns>Value text</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_CommonTransChInfo_r4 ie)
		{
			return string.Empty;
		} // GetValueText


		/// <summary>
		/// Returns the name of of the information element
		/// <para>Generated from Information element with name UL_CommonTransChInfo_r4</para>
		/// </summary>
		/// <param name="ie">Information element to get name for</param>
		/// <returns>Name of information element</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_CommonTransChInfo_r4 ie)
		{
			return @"UL_CommonTransChInfo_r4";
		} // GetName
	} // class IeUL_CommonTransChInfo_r4
	#endregion
} // NORRIRA.Decoder.Text.L3
