using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3Eps.Tables;
namespace NORRIRA.Decoder.Text.L3Eps
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEPSQoS
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeEPSQoS ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalQci != null)
			{
				string qciText = string.Empty;
				if (context.Direction == MessageDirection.Uplink)
				{
					qciText = string.Format(gnga8s.qfuvok("", 27031), ie.OptionalQci.Qci, QCI_ULTableTable.Lookup(ie.OptionalQci.Qci));
				}
				else if (context.Direction == MessageDirection.Downlink)
				{
					qciText = string.Format(gnga8s.qfuvok("", 27031), ie.OptionalQci.Qci, QCI_DLTableTable.Lookup(ie.OptionalQci.Qci));
				}
				formatData.AddField(gnga8s.qfuvok("", 11107), qciText);
			}
			if (ie.OptionalRawMaximumBitRateForUplink.HasValue)
			{
				string maxUplinkText;
				if (ie.OptionalRawMaximumBitRateForUplink == 0)
				{
					maxUplinkText = (context.Direction == MessageDirection.Uplink) ? gnga8s.qfuvok("", 1547) : gnga8s.qfuvok("", 50308);
				}
				else
				{
					maxUplinkText = string.Format(gnga8s.qfuvok("", 28770), ie.MaximumBitRateForUplink);
				}
				formatData.AddField(gnga8s.qfuvok("", 7464), maxUplinkText);

				string maxDownlinkText;
				if (ie.OptionalRawMaximumBitRateForDownlink == 0)
				{
					maxDownlinkText = (context.Direction == MessageDirection.Uplink) ? gnga8s.qfuvok("", 1547) : gnga8s.qfuvok("", 50308);
				}
				else
				{
					maxDownlinkText = string.Format(gnga8s.qfuvok("", 28770), ie.MaximumBitRateForDownlink);
				}
				formatData.AddField(gnga8s.qfuvok("", 4941), maxDownlinkText);

				string guaranteedUplinkText;
				if (ie.OptionalRawGuaranteedBitRateForUplink == 0)
				{
					guaranteedUplinkText = (context.Direction == MessageDirection.Uplink) ? gnga8s.qfuvok("", 1547) : gnga8s.qfuvok("", 50308);
				}
				else
				{
					guaranteedUplinkText = string.Format(gnga8s.qfuvok("", 28770), ie.GuaranteedBitRateForUplink);
				}
				formatData.AddField(gnga8s.qfuvok("", 26329), guaranteedUplinkText);

				string guaranteedDownlinkText;
				if (ie.OptionalRawGuaranteedBitRateForDownlink == 0)
				{
					guaranteedDownlinkText = (context.Direction == MessageDirection.Uplink) ? gnga8s.qfuvok("", 1547) : gnga8s.qfuvok("", 50308);
				}
				else
				{
					guaranteedDownlinkText = string.Format(gnga8s.qfuvok("", 28770), ie.GuaranteedBitRateForDownlink);
				}
				formatData.AddField(gnga8s.qfuvok("", 16481), guaranteedDownlinkText);
			}
			if (ie.OptionalRawMaximumBitRateForUplink_extended.HasValue)
			{
				formatData.AddField(gnga8s.qfuvok("", 36990), ie.OptionalRawMaximumBitRateForUplink_extended);
				formatData.AddField(gnga8s.qfuvok("", 59502), ie.OptionalRawMaximumBitRateForDownlink_extended);
				formatData.AddField(gnga8s.qfuvok("", 39653), ie.OptionalRawGuaranteedBitRateForUplink_extended);
				formatData.AddField(gnga8s.qfuvok("", 47280), ie.OptionalRawGuaranteedBitRateForDownlink_extended);
			}
			if (ie.OptionalRawMaximumBitRateForUplink_extended2.HasValue)
			{
				formatData.AddField(gnga8s.qfuvok("", 24016), ie.OptionalRawMaximumBitRateForUplink_extended2);
				formatData.AddField(gnga8s.qfuvok("", 5439), ie.OptionalRawMaximumBitRateForDownlink_extended2);
				formatData.AddField(gnga8s.qfuvok("", 2661), ie.OptionalRawGuaranteedBitRateForUplink_extended2);
				formatData.AddField(gnga8s.qfuvok("", 56837), ie.OptionalRawGuaranteedBitRateForDownlink_extended2);
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeEPSQoS ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeEPSQoS ie)
		{
			return gnga8s.qfuvok("", 41029);
		}
	}
}
