namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.Linq;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using M = NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository.Identities;
    using NORRIRA.Decoder.Text.L3.Tables;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTrafficVolumeEventParam
	{
		public static void FormatIE(this M.L3.IeTrafficVolumeEventParam ie, FormatData formatData, TextDecoderContext context)
		{
            // Build Variables
            string Value_eventID = String.Empty;

            Value_eventID = String.Format("{0}",TrafficVolumeEventTypeTable.Lookup(ie.eventID));
            formatData.AddField("eventID", Value_eventID);

            // Build Variables
            string Value_reportingThreshold = String.Empty;

            Value_reportingThreshold = String.Format("{0}",TrafficVolumeThresholdTable.Lookup(ie.reportingThreshold));
            formatData.AddField("reportingThreshold", Value_reportingThreshold);
			if(ie.OptionaltimeToTrigger.HasValue)
			{
				// Build Variables
	            string Value_timeToTrigger = String.Empty;

	            Value_timeToTrigger = String.Format("{0}",TimeToTriggerTable.Lookup(ie.OptionaltimeToTrigger.Value));
	            formatData.AddField("timeToTrigger", Value_timeToTrigger);
			}

			if(ie.OptionalpendingTimeAfterTrigger.HasValue)
			{
				// Build Variables
	            string Value_pendingTimeAfterTrigger = String.Empty;

	            Value_pendingTimeAfterTrigger = String.Format("{0}",PendingTimeAfterTriggerTable.Lookup(ie.OptionalpendingTimeAfterTrigger.Value));
	            formatData.AddField("pendingTimeAfterTrigger", Value_pendingTimeAfterTrigger);
			}

			if(ie.Optionaltx_InterruptionAfterTrigger.HasValue)
			{
				// Build Variables
	            string Value_TX_InterruptionAfterTrigger = String.Empty;

	            Value_TX_InterruptionAfterTrigger = String.Format("{0}",TX_InterruptionAfterTriggerTable.Lookup(ie.Optionaltx_InterruptionAfterTrigger.Value));
	            formatData.AddField("tx-InterruptionAfterTrigger", Value_TX_InterruptionAfterTrigger);
			}
		}

		public static string GetValueText(this M.L3.IeTrafficVolumeEventParam ie)
		{
			return string.Empty;
		}

		public static string GetName(this M.L3.IeTrafficVolumeEventParam ie)
		{
			return "TrafficVolumeEventParam";
		}
	}
}
