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
		/// GERAN Absolute Radio Frequency Channel Number definition.
		/// 
		/// ASN.1 Definition (not edited):
		/// CarrierFreqGERAN ::= SEQUENCE {
		///     arfcn BIT STRING (SIZE (10)),
		///     bandIndicator ENUMERATED {dcs1800, pcs1900}
		/// }
		/// 
		/// </summary>
		/// <remarks>
		/// IE Name: CarrierFreqGERAN
		/// 
		/// IE Tag Description:
		/// 2 - Band Indicator
		/// </remarks>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeCarrierFreqGERAN
		{
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqGERAN ie, FormatData formatData, TextDecoderContext context)
			{
				formatData.BeginIE("Absolute Radio Frequency Channel Number", IeARFCN_ValueGERAN.GetValueText(ie.arfcn));
				IeARFCN_ValueGERAN.FormatIE(ie.arfcn, formatData, context);
				formatData.EndIE();

				string bandIndicatorName = String.Format("{0}", BandIndicatorGERANTable.Lookup(ie.bandIndicator));
				formatData.AddField("Band Indicator", bandIndicatorName);
			}
			
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqGERAN ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqGERAN ie)
			{
				return "CarrierFreqGERAN";
			}
		}
}
