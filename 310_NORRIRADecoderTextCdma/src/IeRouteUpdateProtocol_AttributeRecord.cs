using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;

namespace NORRIRA.Decoder.Text.Cdma
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRouteUpdateProtocol_AttributeRecord
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeRouteUpdateProtocol_AttributeRecord ie,
			FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.Length);
			formatData.AddField("Attribute ID", ie.AttributeID);
			if (ie.OptionalAttributeId0x00 != null)
			{
				formatData.AddField("Value Identifier", ie.OptionalAttributeId0x00.ValueId);
				if (ie.OptionalAttributeId0x00.OptionalMoreDataThanValueId != null)
				{
					formatData.AddField("Pilot increment (PILOT_INC)", ie.OptionalAttributeId0x00.OptionalMoreDataThanValueId.PilotIncrement);
					string activeWindowText = string.Empty;
					activeWindowText = string.Format("{0}", SearchWindowSizeTable.Lookup(ie.OptionalAttributeId0x00.OptionalMoreDataThanValueId.SearchWindowActive));
					formatData.AddField("SRCH_WIN_A", activeWindowText);
					string neighborWindowText = string.Empty;
					neighborWindowText = string.Format("{0}", SearchWindowSizeTable.Lookup(ie.OptionalAttributeId0x00.OptionalMoreDataThanValueId.SearchWindowNeighbor));
					formatData.AddField("SRCH_WIN_N", neighborWindowText);
					string remainingWindowText = string.Empty;
					remainingWindowText = string.Format("{0}", SearchWindowSizeTable.Lookup(ie.OptionalAttributeId0x00.OptionalMoreDataThanValueId.SearchWindowRemaining));
					formatData.AddField("SRCH_WIN_R", remainingWindowText);
				}
			}
			if (ie.OptionalAttributeID_0x01 != null)
			{
				formatData.AddField("Value Identifier", ie.OptionalAttributeID_0x01.ValueID);
				formatData.AddField("Pilot addition threshold (T_ADD)", string.Format("{0}{1}", ie.OptionalAttributeID_0x01.PilotAdd, (ie.OptionalAttributeID_0x01.PilotAdd / -2f)));
				formatData.AddField("Comparison threshold (T_COMP)", string.Format("{0}{1}", ie.OptionalAttributeID_0x01.PilotCompare, (ie.OptionalAttributeID_0x01.PilotCompare / 2f)));
				formatData.AddField("Pilot drop threshold (T_DROP)", string.Format("{0}{1}", ie.OptionalAttributeID_0x01.PilotDrop, (ie.OptionalAttributeID_0x01.PilotDrop / -2f)));
				formatData.AddField("Pilot drop timer value (T_TDROP)", string.Format("{0}{1}", ie.OptionalAttributeID_0x01.PilotDropTimer, PilotDropTimerTable.Lookup(ie.OptionalAttributeID_0x01.PilotDropTimer)));
				formatData.AddField("Dynamic thresholds", ie.OptionalAttributeID_0x01.DynamicThresholds);
				if (ie.OptionalAttributeID_0x01.OptionalINCL_DynamicThresholds1 != null)
				{
					formatData.AddField("SOFT_SLOPE", ie.OptionalAttributeID_0x01.OptionalINCL_DynamicThresholds1.SoftSlope);
					formatData.AddField("ADD_INTERCEPT", ie.OptionalAttributeID_0x01.OptionalINCL_DynamicThresholds1.AddIntercept);
					formatData.AddField("DROP_INTERCEPT", ie.OptionalAttributeID_0x01.OptionalINCL_DynamicThresholds1.DropIntercept);
				}
				formatData.AddField("Neighbor pilot age", ie.OptionalAttributeID_0x01.NeighborMaxAge);
			}
			if (ie.OptionalAttributeID_0x02 != null)
			{
				formatData.AddField("Value Identifier", ie.OptionalAttributeID_0x02.ValueID);
				formatData.AddField("Pilot addition threshold (T_ADD)", string.Format("{0}{1}", ie.OptionalAttributeID_0x02.PilotAdd, (ie.OptionalAttributeID_0x02.PilotAdd / -2f)));
				formatData.AddField("Comparison threshold (T_COMP)", string.Format("{0}{1}", ie.OptionalAttributeID_0x02.PilotCompare, (ie.OptionalAttributeID_0x02.PilotCompare / 2f)));
				formatData.AddField("Pilot drop threshold (T_DROP)", string.Format("{0}{1}", ie.OptionalAttributeID_0x02.PilotDrop, (ie.OptionalAttributeID_0x02.PilotDrop / -2f)));
				formatData.AddField("Pilot drop timer value (T_TDROP)", string.Format("{0}{1}", ie.OptionalAttributeID_0x02.PilotDropTimer, PilotDropTimerTable.Lookup(ie.OptionalAttributeID_0x02.PilotDropTimer)));
				formatData.AddField("Dynamic thresholds", ie.OptionalAttributeID_0x02.DynamicThresholds);
				if (ie.OptionalAttributeID_0x02.OptionalINCL_DynamicThresholds2 != null)
				{
					formatData.AddField("SOFT_SLOPE", ie.OptionalAttributeID_0x02.OptionalINCL_DynamicThresholds2.SoftSlope);
					formatData.AddField("ADD_INTERCEPT", ie.OptionalAttributeID_0x02.OptionalINCL_DynamicThresholds2.AddIntercept);
					formatData.AddField("DROP_INTERCEPT", ie.OptionalAttributeID_0x02.OptionalINCL_DynamicThresholds2.DropIntercept);
				}
				formatData.AddField("Neighbor pilot age", ie.OptionalAttributeID_0x02.NeighborMaxAge);
			}
			if (ie.OptionalAttributeID_0x04 != null)
			{
				string channelItemText = string.Empty;
				if (ie.OptionalAttributeID_0x04.SupportedCDMAChannelsAttribute_Array != null)
				{
					formatData.BeginArray("SupportedCDMAChannelsAttribute_Array", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Cdma.IeSupportedCDMAChannelsAttribute_Item ieSupportedCDMAChannelsAttribute_Item in ie.OptionalAttributeID_0x04.SupportedCDMAChannelsAttribute_Array)
					{
						formatData.BeginArrayItem(channelItemText);
						formatData.BeginIE(IeSupportedCDMAChannelsAttribute_Item.GetName(ieSupportedCDMAChannelsAttribute_Item), IeSupportedCDMAChannelsAttribute_Item.GetValueText(ieSupportedCDMAChannelsAttribute_Item));
						IeSupportedCDMAChannelsAttribute_Item.FormatIE(ieSupportedCDMAChannelsAttribute_Item, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeRouteUpdateProtocol_AttributeRecord ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeRouteUpdateProtocol_AttributeRecord ie)
		{
			return "RouteUpdateProtocol_AttributeRecord";
		}
	}
}
