using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Drt
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDlMapEnhancedDlMapIe
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapEnhancedDlMapIe ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("DIUC", ie.Diuc);
			formatData.AddField("Extended 2 DIUC", ie.Extended2Diuc);
			formatData.AddField("Length", ie.Length);
			formatData.AddField("Num Assignments", ie.NumAssignment);
			formatData.AddField("DL MAP Assignment Data", ie.numberOfDlMapAssignmentData);
            if (ie.DlMapAssignmentDataList != null)
			{
				formatData.BeginArray(nameof(ie.DlMapAssignmentDataList), string.Empty);
				foreach (NORRIRA.Decoder.Messages.Drt.IeDlMapAssignmentData ieDlMapAssignmentData in ie.DlMapAssignmentDataList)
				{
					string text = string.Empty;
					formatData.BeginArrayItem(text);
					formatData.BeginIE(IeDlMapAssignmentData.GetName(ieDlMapAssignmentData), IeDlMapAssignmentData.GetValueText(ieDlMapAssignmentData));
					IeDlMapAssignmentData.FormatIE(ieDlMapAssignmentData, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapEnhancedDlMapIe ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapEnhancedDlMapIe ie)
		{
            return "Enhanced DLMAP";
        }
    }
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDlMapBurstProfileIe
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapBurstProfileIe ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("DIUC", ie.Diuc);
			formatData.AddField("# CIDs", ie.NumCid);
			formatData.BeginIE(IeCidVec.GetName(ie.CidList), IeCidVec.GetValueText(ie.CidList));
			IeCidVec.FormatIE(ie.CidList, formatData, context);
			formatData.EndIE();
			formatData.AddField("OFDMA Symbol Offset", ie.OfdmaSymbolOffset);
			formatData.AddField("Subchannel Offset", ie.SubchannelOffset);
			formatData.BeginIE(IeBoostingType.GetName(ie.Boosting), IeBoostingType.GetValueText(ie.Boosting));
			IeBoostingType.FormatIE(ie.Boosting, formatData, context);
			formatData.EndIE();
			formatData.AddField("# OFDMA Symbols", ie.NumOfdmaSymbols);
			formatData.AddField("NSCH", ie.NumSubchannels);
			formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
			IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapBurstProfileIe ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapBurstProfileIe ie)
		{
            return "Burst Profile";
        }
    }
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDcdChanData
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDcdChanData ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("BSEIRPInd", ie.BsEirpInd);
			if (ie.OptionalBsEirpEnabled != null)
			{
				formatData.AddField("BSEIRP", ie.OptionalBsEirpEnabled.BsEirp);
			}
			formatData.AddField("ChannelNumberInd", ie.ChannelNumberInd);
			if (ie.OptionalChannelNumberEnabled != null)
			{
				formatData.AddField("ChannelNumber", ie.OptionalChannelNumberEnabled.ChannelNumber);
			}
			formatData.AddField("TTGInd", ie.TtgInd);
			if (ie.OptionalTtgEnabled != null)
			{
				formatData.AddField("TTG", ie.OptionalTtgEnabled.TTG);
			}
			formatData.AddField("RTGInd", ie.RtgInd);
			if (ie.OptionalRtgEnabled != null)
			{
				formatData.AddField("RTG", ie.OptionalRtgEnabled.RTG);
			}
			formatData.AddField("EirxPirMaxInd", ie.EirxPirMaxInd);
			if (ie.OptionalEirxPirMaxEnabled != null)
			{
				formatData.AddField("EirxPirMax", ie.OptionalEirxPirMaxEnabled.EirxPirMax);
			}
			formatData.AddField("ChanSwitchFrameNumInd", ie.ChanSwitchFrameNumInd);
			if (ie.OptionalChanSwitchFrameNumEnabled != null)
			{
				formatData.AddField("ChanSwitchFrameNum", ie.OptionalChanSwitchFrameNumEnabled.ChanSwitchFrameNum);
			}
			formatData.AddField("FrequencyInd", ie.FrequencyInd);
			if (ie.OptionalFrequencyEnabled != null)
			{
				formatData.AddField("Frequency", ie.OptionalFrequencyEnabled.Frequency);
			}
			formatData.AddField("BSIDInd", ie.BsIdInd);
			if (ie.OptionalBsId != null)
			{
				formatData.BeginIE(IeBsId.GetName(ie.OptionalBsId), IeBsId.GetValueText(ie.OptionalBsId));
				IeBsId.FormatIE(ie.OptionalBsId, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("HarqAckDelayUlBurstInd", ie.HarqAckDelayUlBurstInd);
			if (ie.OptionalHarqAckDelayUlBurstEnabled != null)
			{
				formatData.AddField("HarqAckDelayUlBurst", ie.OptionalHarqAckDelayUlBurstEnabled.HarqAckDelayUlBurst);
			}
			formatData.AddField("MACVersionInd", ie.MacVersionInd);
			if (ie.OptionalMacVersionEnabled != null)
			{
				formatData.AddField("MACVersion", ie.OptionalMacVersionEnabled.MacVersion);
			}
			formatData.AddField("PermutationHarqZoneInd", ie.PermutationHarqZoneInd);
			if (ie.OptionalPermutationHarqZone != null)
			{
				formatData.BeginIE(IePermutationType2Bits.GetName(ie.OptionalPermutationHarqZone), IePermutationType2Bits.GetValueText(ie.OptionalPermutationHarqZone));
				IePermutationType2Bits.FormatIE(ie.OptionalPermutationHarqZone, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("MaxRetransInd", ie.MaxRetransInd);
			if (ie.OptionalMaxRetransEnabled != null)
			{
				formatData.AddField("MaxRetrans", ie.OptionalMaxRetransEnabled.MaxRetrans);
			}
			formatData.AddField("DefaultRssiCinrInd", ie.DefaultRssiCinrInd);
			if (ie.OptionalDefaultRssiCinrEnabled != null)
			{
				formatData.AddField("DefaultRssiCinr", ie.OptionalDefaultRssiCinrEnabled.DefaultRssiCinr);
			}
			formatData.AddField("OptAmcBitmapInd", ie.OptAmcBitmapInd);
			if (ie.OptionalOptAmcBitmapEnabled != null)
			{
				formatData.AddField("OptAmcBitmap", ie.OptionalOptAmcBitmapEnabled.OptAmcBitmap);
			}
			formatData.AddField("DlRegionInfoInd", ie.DlRegionInfoInd);
			if (ie.OptionalDlRegionInfo != null)
			{
				formatData.BeginIE(IeDcdDlRegionDefinition.GetName(ie.OptionalDlRegionInfo), IeDcdDlRegionDefinition.GetValueText(ie.OptionalDlRegionInfo));
				IeDcdDlRegionDefinition.FormatIE(ie.OptionalDlRegionInfo, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("HoTypeSupportInd", ie.HoTypeSupportInd);
			if (ie.OptionalHoTypeSupportEnabled != null)
			{
				formatData.AddField("HoTypeSupport", ie.OptionalHoTypeSupportEnabled.HoTypeSupport);
			}
			formatData.AddField("HAddThresholdInd", ie.HAddThresholdInd);
			if (ie.OptionalHAddThresholdEnabled != null)
			{
				formatData.AddField("HAddThreshold", ie.OptionalHAddThresholdEnabled.HAddThreshold);
			}
			formatData.AddField("HDeleteThresholdInd", ie.HDeleteThresholdInd);
			if (ie.OptionalHDeleteThresholdEnabled != null)
			{
				formatData.AddField("HDeleteThreshold", ie.OptionalHDeleteThresholdEnabled.HDeleteThreshold);
			}
			formatData.AddField("AsrDataInd", ie.AsrDataInd);
			if (ie.OptionalAsrData != null)
			{
				formatData.BeginIE(IeDcdAnchorSwitchReport.GetName(ie.OptionalAsrData), IeDcdAnchorSwitchReport.GetValueText(ie.OptionalAsrData));
				IeDcdAnchorSwitchReport.FormatIE(ie.OptionalAsrData, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("PagingGroupIdInd", ie.PagingGroupIdInd);
			if (ie.OptionalPagingGroupIdEnabled != null)
			{
				formatData.AddField("PagingGroupId", ie.OptionalPagingGroupIdEnabled.PagingGroupId);
			}
			formatData.AddField("Tusc1BitmapInd", ie.Tusc1BitmapInd);
			if (ie.OptionalTusc1BitmapEnabled != null)
			{
				formatData.AddField("Tusc1Bitmap", ie.OptionalTusc1BitmapEnabled.Tusc1Bitmap);
			}
			formatData.AddField("Tusc2BitmapInd", ie.Tusc2BitmapInd);
			if (ie.OptionalTusc2BitmapEnabled != null)
			{
				formatData.AddField("Tusc2Bitmap", ie.OptionalTusc2BitmapEnabled.Tusc2Bitmap);
			}
			formatData.AddField("HysteresisMarginInd", ie.HysteresisMarginInd);
			if (ie.OptionalHysteresisMarginEnabled != null)
			{
				formatData.AddField("HysteresisMargin", ie.OptionalHysteresisMarginEnabled.HysteresisMargin);
			}
			formatData.AddField("TimeToTriggerDurationInd", ie.TimeToTriggerDurationInd);
			if (ie.OptionalTimeToTriggerDurationEnabled != null)
			{
				formatData.AddField("TimeToTriggerDuration", ie.OptionalTimeToTriggerDurationEnabled.TimeToTriggerDuration);
			}
			formatData.AddField("TriggerInfoInd", ie.TriggerInfoInd);
			if (ie.OptionalTriggerInfo != null)
			{
				formatData.BeginIE(IeDcdTrigger.GetName(ie.OptionalTriggerInfo), IeDcdTrigger.GetValueText(ie.OptionalTriggerInfo));
				IeDcdTrigger.FormatIE(ie.OptionalTriggerInfo, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("BsRestartCountInd", ie.BsRestartCountInd);
			if (ie.OptionalBsRestartCountEnabled != null)
			{
				formatData.AddField("BsRestartCount", ie.OptionalBsRestartCountEnabled.BsRestartCount);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDcdChanData ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDcdChanData ie)
		{
            return "ChanData";
        }
    }
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUlMapFastFdbkAllocIe
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapFastFdbkAllocIe ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("CID", ie.Cid);
			formatData.AddField("UIUC", ie.Uiuc);
			formatData.AddField("OFDMA Symbol Offset", ie.OfdmaSymbolOffset);
			formatData.AddField("Subchannel Offset", ie.SubchannelOffset);
			formatData.AddField("# OFDMA Symbols", ie.NumOfdmaSymbols);
			formatData.AddField("NSCH", ie.NumSubchannels);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapFastFdbkAllocIe ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapFastFdbkAllocIe ie)
		{
            return "UL FastAlloc";
        }
    }
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDlMapHarqDlMapIe
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapHarqDlMapIe ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("DIUC", ie.Diuc);
			formatData.AddField("Extended 2 DIUC", ie.Extended2Diuc);
			formatData.AddField("Length", ie.Length);
			formatData.BeginIE(IeRcidType.GetName(ie.RcidTypeInfo), IeRcidType.GetValueText(ie.RcidTypeInfo));
			IeRcidType.FormatIE(ie.RcidTypeInfo, formatData, context);
			formatData.EndIE();
			formatData.AddField("DL Map HARQ Data", ie.numberOfDlMapHarqData);
			if (ie.DlMapHarqDataList != null)
			{
				formatData.BeginArray("DL MAP HARQ Data List", string.Empty);
				foreach (NORRIRA.Decoder.Messages.Drt.IeDlMapHarqData ieDlMapHarqData in ie.DlMapHarqDataList)
				{
					string text = string.Empty;
					formatData.BeginArrayItem(text);
					formatData.BeginIE(IeDlMapHarqData.GetName(ieDlMapHarqData), IeDlMapHarqData.GetValueText(ieDlMapHarqData));
					IeDlMapHarqData.FormatIE(ieDlMapHarqData, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapHarqDlMapIe ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapHarqDlMapIe ie)
		{
            return "DL HARQ IETE";
        }
    }
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCodingIndType
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeCodingIndType ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("CODINGIND", string.Format("{0}: {1}", ie.CODINGIND, Tables.CODINGIND_ENUMTable.Lookup(ie.CODINGIND)), new object[0]);
        }

		public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeCodingIndType ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeCodingIndType ie)
		{
			return "Coding Indication";
		}
	}
}
