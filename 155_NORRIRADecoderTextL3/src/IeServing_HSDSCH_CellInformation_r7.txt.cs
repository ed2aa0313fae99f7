using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeServing_HSDSCH_CellInformation_r7
	{

		/// <summary>
		/// Outputs the fields and values of IeServing_HSDSCH_CellInformation_r7 to the specified field collection.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeServing_HSDSCH_CellInformation_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			//IE
			if (ie.OptionaldeltaACK != null)
			{
				formatData.BeginIE("deltaACK", IeDeltaACK.GetValueText(ie.OptionaldeltaACK));
				ie.OptionaldeltaACK.FormatIE(formatData: formatData, context: context);
				formatData.EndIE();
			}

			//IE
			if (ie.OptionaldeltaNACK != null)
			{
				formatData.BeginIE("deltaNACK", IeDeltaNACK.GetValueText(ie.OptionaldeltaNACK));
				ie.OptionaldeltaNACK.FormatIE(formatData: formatData, context: context);
				formatData.EndIE();
			}

			//IE
			formatData.BeginIE("harq-Preamble-Mode", IeHARQ_Preamble_Mode.GetValueText(ie.harq_Preamble_Mode));
			ie.harq_Preamble_Mode.FormatIE(formatData: formatData, context: context);

			formatData.EndIE();

			//IE
			if (ie.OptionalprimaryCPICH_Info != null)
			{
				formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.OptionalprimaryCPICH_Info));
				ie.OptionalprimaryCPICH_Info.FormatIE(formatData: formatData, context: context);
				formatData.EndIE();
			}

			//IE
			if (ie.Optionaldl_hspdsch_Information != null)
			{
				formatData.BeginIE("dl-hspdsch-Information", IeDL_HSPDSCH_Information_r7.GetValueText(ie.Optionaldl_hspdsch_Information));
				ie.Optionaldl_hspdsch_Information.FormatIE(formatData: formatData, context: context);
				formatData.EndIE();
			}

			//IE
			if (ie.OptionalharqInfo != null)
			{
				formatData.BeginIE("harqInfo", IeHARQ_Info_r7.GetValueText(ie.OptionalharqInfo));
				ie.OptionalharqInfo.FormatIE(formatData: formatData, context: context);
				formatData.EndIE();
			}

			//IE
			if (ie.Optionalmac_hsResetIndicator != null)
			{
				formatData.BeginIE("mac-hsResetIndicator: true", IeDummyIE.GetValueText(ie.Optionalmac_hsResetIndicator));
				ie.Optionalmac_hsResetIndicator.FormatIE(formatData: formatData, context: context);
				formatData.EndIE();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeServing_HSDSCH_CellInformation_r7 ie)
		{
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeServing_HSDSCH_CellInformation_r7 ie)
		{
			return "Serving_HSDSCH_CellInformation_r7";
		}
	}
}
