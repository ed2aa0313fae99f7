using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_HSPDSCH_MultiCarrier_Information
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
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_MultiCarrier_Information ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string groupIndent = string.Empty;
			if (ie._sequence_1 != null)
			{
				(formatData).BeginArray("DL-HSPDSCH-MultiCarrier-Information", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_MultiCarrier_Information._sequence_1Element item in ie._sequence_1)
				{
					(formatData).BeginArrayItem(groupIndent);
					(formatData).BeginIE("uarfcn-Carrier", IeUARFCN.GetValueText(item.uarfcn_Carrier));
					IeUARFCN.FormatIE(item.uarfcn_Carrier, formatData, context);
					(formatData).EndIE();
					if ((object)item.OptionalharqInfo != null)
					{
						(formatData).BeginIE("harqInfo", IeHARQ_Info.GetValueText(item.OptionalharqInfo));
						IeHARQ_Info.FormatIE(item.OptionalharqInfo, formatData, context);
						(formatData).EndIE();
					}
					if ((object)item.Optionalhs_PDSCH_Midamble_Configuration != null)
					{
						(formatData).BeginIE("hs-PDSCH-Midamble-Configuration", IeHS_PDSCH_Midamble_Configuration_TDD128.GetValueText(item.Optionalhs_PDSCH_Midamble_Configuration));
						IeHS_PDSCH_Midamble_Configuration_TDD128.FormatIE(item.Optionalhs_PDSCH_Midamble_Configuration, formatData, context);
						(formatData).EndIE();
					}
					if ((object)item.Optionalhs_SCCH_TDD128_MultiCarrier != null)
					{
						string groupIndent_3 = string.Empty;
						if (item.Optionalhs_SCCH_TDD128_MultiCarrier._sequence_2!=null)
						{
							(formatData).BeginArray("hs-SCCH-TDD128-MultiCarrier", string.Empty);
							foreach (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_MultiCarrier item_3 in item.Optionalhs_SCCH_TDD128_MultiCarrier._sequence_2)
							{
								(formatData).BeginArrayItem(groupIndent_3);
								IeHS_SCCH_TDD128_MultiCarrier.FormatIE(item_3, formatData, context);
								(formatData).EndArrayItem();
							}
							(formatData).EndArray();
						}
					}
					(formatData).EndArrayItem();
				}
				(formatData).EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_MultiCarrier_Information ie) 
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_MultiCarrier_Information ie)
		{
			return "DL_HSPDSCH_MultiCarrier_Information";
		}
	}
}
