using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.Cdma
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSectorParameters
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeSectorParameters ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("IS95", ie.CountryCode);
			StringBuilder sectorIDArray = new StringBuilder();
			if (ie.SectorID_Array != null)
			{
				foreach (byte item in ie.SectorID_Array)
				{
					sectorIDArray.Append(string.Format("{0:D3}", item));
				}
			}
			string astr = sectorIDArray.ToString();
			if (ie.SectorID_Array != null)
			{
				formatData.BeginArray("SectorIDArray", astr);
				formatData.EndArray();
			}
			formatData.AddField("SubnetMask", ie.SubnetMask);
			formatData.AddField("SectorSignature", ie.SectorSignature);
			formatData.AddField("Latitude", ie.Latitude);
			formatData.AddField("Longitude", ie.Longitude);
			formatData.AddField("RouteUpdateRadiusOverhead", ie.RouteUpdateRadiusOverhead);
			formatData.AddField("LeapSeconds", ie.LeapSeconds);
			formatData.AddField("LocalTimeOffset", ie.LocalTimeOffset);
			formatData.AddField("ReverseLinkSilenceDuration", ie.ReverseLinkSilenceDuration);
			formatData.AddField("ReverseLinkSilencePeriod", ie.ReverseLinkSilencePeriod);
			formatData.AddField("ChannelCount", ie.ChannelCount);
			string element1 = string.Empty;
			if (ie.ChannelCount_ARRAY != null)
			{
				formatData.BeginArray("ChannelCount_ARRAY", element1);
				foreach (NORRIRA.Decoder.Messages.Cdma.IeChannelRecord channelCountArray in ie.ChannelCount_ARRAY)
				{
					formatData.BeginArrayItem(element1);
					{
						formatData.BeginIE(IeChannelRecord.GetName(channelCountArray), IeChannelRecord.GetValueText(channelCountArray));
						IeChannelRecord.FormatIE(channelCountArray, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
				}
				formatData.EndArray();
			}
			formatData.AddField("NeighborCount", ie.NeighborCount);
			string element8 = string.Empty;
			if (ie.NeighborPilots != null)
			{
				formatData.BeginArray("NeighborPilots", element8);
				foreach (ushort neighborPilot in ie.NeighborPilots)
				{
					element8 = string.Format("{0:D5}", neighborPilot);
					formatData.BeginArrayItem(element8);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			string element19 = string.Empty;
			if (ie.NeighborCount_ARRAY2 != null)
			{
				formatData.BeginArray("NeighborCount_ARRAY2", element19);
				foreach (var neighborCountArray2 in ie.NeighborCount_ARRAY2)
				{
					formatData.BeginArrayItem(element19);
					formatData.AddField("NeighborChannelIncluded", neighborCountArray2.NeighborChannelIncluded);
					if (neighborCountArray2.OptionalINCL_NeighborChannelIncluded != null)
					{
						formatData.BeginIE("NeighborChannel", IeChannelRecord.GetValueText(neighborCountArray2.OptionalINCL_NeighborChannelIncluded.NeighborChannel));
						IeChannelRecord.FormatIE(neighborCountArray2.OptionalINCL_NeighborChannelIncluded.NeighborChannel, formatData, context);
						formatData.EndIE();
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			formatData.AddField("NeighborSearchWindowSizeIncluded", ie.NeighborSearchWindowSizeIncluded);
			if (ie.OptionalINCL_NeighborSearchWindowSizeIncluded != null)
			{
				if (ie.OptionalINCL_NeighborSearchWindowSizeIncluded.NeighborSearchWindowSizeArray != null)
				{
					string element10 = string.Empty;
					formatData.BeginArray("NeighborSearchWindowSizeArray", element10);
					foreach (SearchWindowSize searchWindowSize in ie.OptionalINCL_NeighborSearchWindowSizeIncluded.NeighborSearchWindowSizeArray)
					{
						element10 = string.Format("{0:D5}", Tables.SearchWindowSizeTable.Lookup(searchWindowSize));
						formatData.BeginArrayItem(element10);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			formatData.AddField("NeighborSearchWindowOffsetIncluded", ie.NeighborSearchWindowOffsetIncluded);
			if (ie.OptionalINCL_NeighborSearchWindowOffsetIncluded != null)
			{
				string element12 = string.Empty;
				if (ie.OptionalINCL_NeighborSearchWindowOffsetIncluded.NeighborSearchWindowOffsetArray != null)
				{
					formatData.BeginArray("NeighborSearchWindowOffsetArray", element12);
					foreach (byte neighborSearchWindowOffsetArray in ie.OptionalINCL_NeighborSearchWindowOffsetIncluded.NeighborSearchWindowOffsetArray)
					{
						element12 = string.Format("{0:D5}", neighborSearchWindowOffsetArray);
						formatData.BeginArrayItem(element12);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			if (ie.OptionalINCL_ExtendedChannelIncluded != null)
			{
				formatData.AddField("ExtendedChannelIncluded", ie.OptionalINCL_ExtendedChannelIncluded.ExtendedChannelIncluded);
				if (ie.OptionalINCL_ExtendedChannelIncluded.OptionalINCL_ExtendedChannelIncluded2 != null)
				{
					formatData.AddField("ExtendedChannelCount", ie.OptionalINCL_ExtendedChannelIncluded.OptionalINCL_ExtendedChannelIncluded2.ExtendedChannelCount);
					string element14 = string.Empty;
					if (ie.OptionalINCL_ExtendedChannelIncluded.OptionalINCL_ExtendedChannelIncluded2.ExtendedChannelCount_ARRAY != null)
					{
						formatData.BeginArray("ExtendedChannelCount_ARRAY", element14);
						foreach (NORRIRA.Decoder.Messages.Cdma.IeChannelRecord extendedChannelCountArray in ie.OptionalINCL_ExtendedChannelIncluded.OptionalINCL_ExtendedChannelIncluded2.ExtendedChannelCount_ARRAY)
						{
							formatData.BeginArrayItem(element14);
							{
								formatData.BeginIE("ExtendedChannelRecord", IeChannelRecord.GetValueText(extendedChannelCountArray));
								IeChannelRecord.FormatIE(extendedChannelCountArray, formatData, context);
								formatData.EndIE();
								formatData.EndArrayItem();
							}
						}
						formatData.EndArray();
					}
					formatData.AddField("AccessHashingChannelMaskIncluded", ie.OptionalINCL_ExtendedChannelIncluded.OptionalINCL_ExtendedChannelIncluded2.AccessHashingChannelMaskIncluded);
					if (ie.OptionalINCL_ExtendedChannelIncluded.OptionalINCL_ExtendedChannelIncluded2.OptionalINCL_AccessHashingChannelMaskIncluded != null)
					{
						formatData.AddField("AccessHashingMaskLength", ie.OptionalINCL_ExtendedChannelIncluded.OptionalINCL_ExtendedChannelIncluded2.OptionalINCL_AccessHashingChannelMaskIncluded.AccessHashingMaskLength);
						string element16 = string.Empty;
						if (ie.OptionalINCL_ExtendedChannelIncluded.OptionalINCL_ExtendedChannelIncluded2.OptionalINCL_AccessHashingChannelMaskIncluded.AccessHashingChannelMaskArray != null)
						{
							formatData.BeginArray("AccessHashingChannelMaskArray", element16);
							foreach (var accessHashingChannelMaskArray in ie.OptionalINCL_ExtendedChannelIncluded.OptionalINCL_ExtendedChannelIncluded2.OptionalINCL_AccessHashingChannelMaskIncluded.AccessHashingChannelMaskArray)
							{
								formatData.BeginArrayItem(element16);
								formatData.AddField("AccessHashingChannelMaskSameAsPrevious", accessHashingChannelMaskArray.AccessHashingChannelMaskSameAsPrevious);
								if (accessHashingChannelMaskArray.OptionalINCL_AccessHashingChannelMaskSameAsPrevious != null)
								{
									formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(accessHashingChannelMaskArray.OptionalINCL_AccessHashingChannelMaskSameAsPrevious.AccessHashingChannelMask), NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(accessHashingChannelMaskArray.OptionalINCL_AccessHashingChannelMaskSameAsPrevious.AccessHashingChannelMask));
									NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(accessHashingChannelMaskArray.OptionalINCL_AccessHashingChannelMaskSameAsPrevious.AccessHashingChannelMask, formatData, context);
									formatData.EndIE();
								}
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
					}
				}
				if (ie.OptionalINCL_ExtendedChannelIncluded.OptionalINCL_ExtendedChannelIncluded3 != null)
				{
					formatData.AddField("AccessHashingChannelMaskIncluded", ie.OptionalINCL_ExtendedChannelIncluded.OptionalINCL_ExtendedChannelIncluded3.AccessHashingChannelMaskIncluded);
					if (ie.OptionalINCL_ExtendedChannelIncluded.OptionalINCL_ExtendedChannelIncluded3.OptionalINCL_AccessHashingChannelMaskIncluded != null)
					{
						formatData.AddField("AccessHashingMaskLength", ie.OptionalINCL_ExtendedChannelIncluded.OptionalINCL_ExtendedChannelIncluded3.OptionalINCL_AccessHashingChannelMaskIncluded.AccessHashingMaskLength);
						string element21 = string.Empty;
						if (ie.OptionalINCL_ExtendedChannelIncluded.OptionalINCL_ExtendedChannelIncluded3.OptionalINCL_AccessHashingChannelMaskIncluded.AccessHashingChannelMaskArray != null)
						{
							formatData.BeginArray("AccessHashingChannelMaskArray", element21);
							foreach (var accessHashingChannelMaskArray in ie.OptionalINCL_ExtendedChannelIncluded.OptionalINCL_ExtendedChannelIncluded3.OptionalINCL_AccessHashingChannelMaskIncluded.AccessHashingChannelMaskArray)
							{
								formatData.BeginArrayItem(element21);
								formatData.AddField("AccessHashingChannelMaskSameAsPrevious", accessHashingChannelMaskArray.AccessHashingChannelMaskSameAsPrevious);
								if (accessHashingChannelMaskArray.OptionalINCL_AccessHashingChannelMaskSameAsPrevious != null)
								{
									formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(accessHashingChannelMaskArray.OptionalINCL_AccessHashingChannelMaskSameAsPrevious.AccessHashingChannelMask), NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(accessHashingChannelMaskArray.OptionalINCL_AccessHashingChannelMaskSameAsPrevious.AccessHashingChannelMask));
									NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(accessHashingChannelMaskArray.OptionalINCL_AccessHashingChannelMaskSameAsPrevious.AccessHashingChannelMask, formatData, context);
									formatData.EndIE();
								}
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
					}
				}
			}
			if (ie.OptionalINCL_RouteUpdateTriggerCodeIncluded != null)
			{
				formatData.AddField("RouteUpdateTriggerCodeIncluded", ie.OptionalINCL_RouteUpdateTriggerCodeIncluded.RouteUpdateTriggerCodeIncluded);
				if (ie.OptionalINCL_RouteUpdateTriggerCodeIncluded.OptionalINCL_RouteUpdateTriggerCodeIncluded2 != null)
				{
					formatData.AddField("RouteUpdateTriggerCode", ie.OptionalINCL_RouteUpdateTriggerCodeIncluded.OptionalINCL_RouteUpdateTriggerCodeIncluded2.RouteUpdateTriggerCode);
					formatData.AddField("RouteUpdateTriggerMaxAge", ie.OptionalINCL_RouteUpdateTriggerCodeIncluded.OptionalINCL_RouteUpdateTriggerCodeIncluded2.RouteUpdateTriggerMaxAge);
				}
			}
			if (ie.OptionalINCL_PriorSessionGAUP != null)
			{
				formatData.AddField("PriorSessionGAUP", ie.OptionalINCL_PriorSessionGAUP.PriorSessionGAUP);
			}
			if (ie.OptionalFPDCHSupportedIncluded != null)
			{
				IeSectorParameters_FPDCHSupportedIncluded.FormatIE(ie.OptionalFPDCHSupportedIncluded, formatData, context);
			}
			if (ie.OptionalINCL_SecondaryColorCodeIncluded != null)
			{
				formatData.AddField("SecondaryColorCodeIncluded", ie.OptionalINCL_SecondaryColorCodeIncluded.SecondaryColorCodeIncluded);
				if (ie.OptionalINCL_SecondaryColorCodeIncluded.OptionalINCL_SecondaryColorCodeIncluded1 != null)
				{
					formatData.AddField("SecondaryColorCodeCount", ie.OptionalINCL_SecondaryColorCodeIncluded.OptionalINCL_SecondaryColorCodeIncluded1.SecondaryColorCodeCount);
					string element3 = string.Empty;
					if (ie.OptionalINCL_SecondaryColorCodeIncluded.OptionalINCL_SecondaryColorCodeIncluded1.SecondaryColorCode != null)
					{
						formatData.BeginArray("SecondaryColorCode", element3);
						foreach (byte secondaryColorCode in ie.OptionalINCL_SecondaryColorCodeIncluded.OptionalINCL_SecondaryColorCodeIncluded1.SecondaryColorCode)
						{
							element3 = string.Format("{0:D5}", secondaryColorCode);
							formatData.BeginArrayItem(element3);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
				}
			}
			int? pilotGroupIDLoopIncluded;
			pilotGroupIDLoopIncluded = ie.OptionalPilotGroupIDLoopIncluded;
			if (pilotGroupIDLoopIncluded != null)
			{
				formatData.AddField("OptionalPilotGroupIDLoopIncluded", ie.OptionalPilotGroupIDLoopIncluded);
				if (ie.OptionalINCL_PilotGroupIDLoopIncluded != null)
				{
					string element6 = string.Empty;
					if (ie.OptionalINCL_PilotGroupIDLoopIncluded.PilotGroupID != null)
					{
						formatData.BeginArray("PilotGroupID", element6);
						foreach (NORRIRA.Decoder.Messages.Cdma.IePilotGroupID pilotGroupID in ie.OptionalINCL_PilotGroupIDLoopIncluded.PilotGroupID)
						{
							formatData.BeginArrayItem(element6);
							{
								formatData.BeginIE(IePilotGroupID.GetName(pilotGroupID), IePilotGroupID.GetValueText(pilotGroupID));
								IePilotGroupID.FormatIE(pilotGroupID, formatData, context);
								formatData.EndIE();
								formatData.EndArrayItem();
							}
						}
						formatData.EndArray();
					}
				}
			}
			if (ie.OptionalINCL_IsSectorMultiCarrierCapable != null)
			{
				formatData.AddField("IsSectorMultiCarrierCapable", ie.OptionalINCL_IsSectorMultiCarrierCapable.IsSectorMultiCarrierCapable);
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeSectorParameters ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeSectorParameters ie)
		{				
			return "IeSectorParameters";
		}
	}
}
