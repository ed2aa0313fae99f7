using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
		/// <summary>
		/// ASN.1 Definition:
		/// RF-Parameters-v1180 ::= SEQUENCE {
		///     freqBandRetrieval-r11         ENUMERATED {true}                  OPTIONAL,
		///     requestedBands-r11            SEQUENCE (SIZE (1..maxBands)) OF FreqBandIndicator-r11,
		///     supportedBandCombinationAdd-r11      SupportedBandCombinationAdd-r11             OPTIONAL
		/// }
		/// </summary>
		/// <remarks>
		/// IE Name: RF-Parameters-v1180
		/// 
		/// IE Tag Description:
		/// </remarks>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeRF_Parameters_v1180
		{
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1180 ie, FormatData formatData, TextDecoderContext context)
			{
				if (ie.OptionalfreqBandRetrieval_r11 != null)
				{
					formatData.BeginIE("Frequency Band Retrieval", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalfreqBandRetrieval_r11));
					NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalfreqBandRetrieval_r11, formatData, context);
					formatData.EndIE();
				}
				string rb11_name = string.Empty;
                if (ie.OptionalrequestedBands_r11 != null && ie.OptionalrequestedBands_r11._sequence_1 != null)
                {
                    formatData.BeginArray("Requested Bands r11", string.Empty);
                    foreach (var rb11_v in ie.OptionalrequestedBands_r11._sequence_1)
                    {
        rb11_name = String.Format("{0}", rb11_v.FreqBandIndicator_r11);
                        formatData.BeginArrayItem(rb11_name);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
				if (ie.OptionalsupportedBandCombinationAdd_r11 != null)
				{
					formatData.BeginIE("Supported Band Combination Add r11", IeSupportedBandCombinationAdd_r11.GetValueText(ie.OptionalsupportedBandCombinationAdd_r11));
					IeSupportedBandCombinationAdd_r11.FormatIE(ie.OptionalsupportedBandCombinationAdd_r11, formatData, context);
					formatData.EndIE();
				}
			}
			
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1180 ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1180 ie)
			{
				return "RF-Parameters-v1180";
			}
		}
}
