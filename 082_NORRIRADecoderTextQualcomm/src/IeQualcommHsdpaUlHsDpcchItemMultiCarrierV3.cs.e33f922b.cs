using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3
	{
		/// <summary>
		/// Format the message data for display, according to current textual representation settings and options.
		/// </summary>
		/// <param name="ie"> IE that should be formatted.</param>
		/// <param name="formatData"> Formatted message.</param>
		/// <param name="context"> Context used during decoding, containing current settings etc.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("HS CQI Report Index", ie.hsCqiReportIndex);

			formatData.AddField("CQI Valid Carrier1", ie.CqiValidCarrier1);

			formatData.AddField("CQI Valid Carrier2", ie.CqiValidCarrier2);

			formatData.AddField("CQI Valid Carrier3", ie.CqiValidCarrier3);

			formatData.AddField("CQI Valid Carrier4", ie.CqiValidCarrier4);

			if (ie.OptionalCqiCarrier1.HasValue)
			{
				// Only display field if available 
				formatData.AddField("CQI Carrier1", ie.OptionalCqiCarrier1);
			}

			if (ie.OptionalCqiCarrier2.HasValue)
			{
				// Only display field if available 
				formatData.AddField("CQI Carrier2", ie.OptionalCqiCarrier2);
			}

			if (ie.OptionalCqiCarrier3.HasValue)
			{
				// Only display field if available 
				formatData.AddField("CQI Carrier3", ie.OptionalCqiCarrier3);
			}

			if (ie.OptionalCqiCarrier4.HasValue)
			{
				// Only display field if available 
				formatData.AddField("CQI Carrier4", ie.OptionalCqiCarrier4);
			}

			var cqiType = string.Empty;

			cqiType = string.Format("{0}", CqiTypeMultiCarrierTable.Lookup(ie.CqiType));
			formatData.AddField("CQI_Type", cqiType);

			formatData.AddField("Carrier2Active", ie.Carrier2Active);

			formatData.AddField("Carrier3Active", ie.Carrier3Active);

			formatData.AddField("Carrier4Active", ie.Carrier4Active);

			var ackNackStatus1 = string.Empty;

			ackNackStatus1 = string.Format("{0}", AckNackStatusMultiCarrierTable.Lookup(ie.AckNackStatusCarrier1));
			formatData.AddField("ACKNACK status Carrier1", ackNackStatus1);

			if (ie.OptionalAckNackStatusCarrier2.HasValue)
			{
				var ackNackStatus2 = string.Empty;
				ackNackStatus2 = string.Format("{0}", AckNackStatusMultiCarrierTable.Lookup(ie.OptionalAckNackStatusCarrier2.Value));
				formatData.AddField("ACKNACK status Carrier2", ackNackStatus2);
			}

			if (ie.OptionalAckNackStatusCarrier3.HasValue)
			{
				var ackNackStatus3 = string.Empty;
				ackNackStatus3 = string.Format("{0}", AckNackStatusMultiCarrierTable.Lookup(ie.OptionalAckNackStatusCarrier3.Value));
				formatData.AddField("ACKNACK status Carrier3", ackNackStatus3);
			}

			if (ie.OptionalAckNackStatusCarrier4.HasValue)
			{
				var ackNackStatus4 = string.Empty;
				ackNackStatus4 = string.Format("{0}", AckNackStatusMultiCarrierTable.Lookup(ie.OptionalAckNackStatusCarrier4.Value));
				formatData.AddField("ACKNACK status Carrier4", ackNackStatus4);
			}
		}

		/// <summary>
		/// Create a short value text representation for the IE.
		/// </summary>
		/// <param name="ie"> IE that should be formatted.</param>
		/// <returns></returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3 ie)
		{
			var valuetext = string.Empty;

			return valuetext;
		}

		/// <summary>
		/// Returns the name.
		/// </summary>
		/// <param name="ie">The ie.</param>
		/// <returns></returns>
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommHsdpaUlHsDpcchItemMultiCarrierV3 ie)
		{
			var name = "HSDPA UL HS_DPCCH";

			return name;
		}
	}
}
