using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using Tables = NORRIRA.Decoder.Text.SharedUtility.Tables;
using IdentityConstants = NORRIRA.IdentityRepository.Identities.IdentityConstants;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterRATReportingQuantity_r8
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeInterRATReportingQuantity_r8 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{

			var utran_EstimatedQualityText = string.Empty;
			if (ie.utran_EstimatedQuality == (Byte)0)
			{
				utran_EstimatedQualityText = "False";
			}
			else
			{
				utran_EstimatedQualityText = "True";
			}
			formatData.AddField ("utran-EstimatedQuality", utran_EstimatedQualityText);
			string choiceText;
			choiceText = string.Empty;
			if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeInterRATReportingQuantity_r8._choice_2_CHOICE_ALT.gsm)
			{
				choiceText = "gsm";
			}
			else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeInterRATReportingQuantity_r8._choice_2_CHOICE_ALT.eutra)
			{
				choiceText = "eutra";
			}
			else
			{
				choiceText = "ERROR Unknown choice";
			}

			formatData.AddField ("ratSpecificInfo", choiceText);
			if (ie.Optionalgsm_Carrier_RSSI != null)
			{
				var gsm_Carrier_RSSITextOptionalgsm_Carrier_RSSI = string.Empty;
				if (ie.Optionalgsm_Carrier_RSSI == (Byte)0)
				{
					gsm_Carrier_RSSITextOptionalgsm_Carrier_RSSI = "False";
				}
				else
				{
					gsm_Carrier_RSSITextOptionalgsm_Carrier_RSSI = "True";
				}
				formatData.AddField ("gsm-Carrier-RSSI", gsm_Carrier_RSSITextOptionalgsm_Carrier_RSSI);
			}
			
			if (ie.OptionalreportingQuantity != null)
			{
				var reportingQuantityTextOptionalreportingQuantity = string.Empty;
				if (ie.OptionalreportingQuantity == (Byte)NORRIRA.Decoder.Messages.L3.IeInterRATReportingQuantity_r8.OptionalreportingQuantity_ENUM.measurementQuantity)
				{
					reportingQuantityTextOptionalreportingQuantity = "measurementQuantity";
				}
				else if (ie.OptionalreportingQuantity == (Byte)NORRIRA.Decoder.Messages.L3.IeInterRATReportingQuantity_r8.OptionalreportingQuantity_ENUM.both)
				{
					reportingQuantityTextOptionalreportingQuantity = "both";
				}
				else
				{
					reportingQuantityTextOptionalreportingQuantity = "ERROR Unknown enum";
				}
				formatData.AddField ("reportingQuantity", reportingQuantityTextOptionalreportingQuantity);
			}
							
		}
		
		public static string GetValueText (this NORRIRA.Decoder.Messages.L3.IeInterRATReportingQuantity_r8 ie)
		{
			return string.Empty;
		}
		
		public static string GetName (this NORRIRA.Decoder.Messages.L3.IeInterRATReportingQuantity_r8 ie)
		{
			return "InterRATReportingQuantity_r8";
		}
		
	}
	
}
