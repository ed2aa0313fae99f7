using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTransportChannelReconfiguration_v690ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			{
				if(ie.OptionaldelayRestrictionFlag != null)
				{
					var fieldValue = string.Empty;
					fieldValue = string.Format("{0}", Tables.DelayRestrictionFlagTable.Lookup((NORRIRA.Decoder.Messages.L3.DelayRestrictionFlag)ie.OptionaldelayRestrictionFlag));
					formatData.AddField("delayRestrictionFlag", fieldValue, new object[0]);
				}
				if(ie.Optionalprimary_plmn_Identity != null)
				{
					formatData.BeginIE("primary-plmn-Identity", ie.Optionalprimary_plmn_Identity.GetValueText());
					ie.Optionalprimary_plmn_Identity.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionalharq_Preamble_Mode != null)
				{
					formatData.BeginIE("harq-Preamble-Mode", ie.Optionalharq_Preamble_Mode.GetValueText());
					ie.Optionalharq_Preamble_Mode.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalbeaconPLEst != null)
				{
					var fieldValue = string.Empty;
					fieldValue = string.Format("{0}", Tables.BEACON_PL_EstTable.Lookup((NORRIRA.Decoder.Messages.L3.BEACON_PL_Est)ie.OptionalbeaconPLEst));
					formatData.AddField("beaconPLEst", fieldValue, new object[0]);
				}
				if(ie.OptionalpostVerificationPeriod != null)
				{
					formatData.BeginIE("postVerificationPeriod: true", ie.OptionalpostVerificationPeriod.GetValueText());
					ie.OptionalpostVerificationPeriod.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionaldhs_sync != null)
				{
					formatData.BeginIE("dhs-sync", ie.Optionaldhs_sync.GetValueText());
					ie.Optionaldhs_sync.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionaltimingMaintainedSynchInd != null)
				{
					var fieldValue = string.Empty;
					fieldValue = string.Format("{0}", Tables.TimingMaintainedSynchIndTable.Lookup((NORRIRA.Decoder.Messages.L3.TimingMaintainedSynchInd)ie.OptionaltimingMaintainedSynchInd));
					formatData.AddField("timingMaintainedSynchInd", fieldValue, new object[0]);
				}
				if(ie.Optionalmbms_PL_ServiceRestrictInfo != null)
				{
					var fieldValue = string.Empty;
					fieldValue = string.Format("{0}", Tables.MBMS_PL_ServiceRestrictInfo_r6Table.Lookup((NORRIRA.Decoder.Messages.L3.MBMS_PL_ServiceRestrictInfo_r6)ie.Optionalmbms_PL_ServiceRestrictInfo));
					formatData.AddField("mbms-PL-ServiceRestrictInfo", fieldValue, new object[0]);
				}
				

			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v690ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v690ext_IEs ie)
		{
			return "TransportChannelReconfiguration_v690ext_IEs";
		}
	}
}
