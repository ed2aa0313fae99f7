// IE formatters that the DRT formatters call and that stood nowhere (their IEs stand in 158, several of them written
// there too), written from their callers in the manner of the generated formatters beside them: each field of the IE in
// turn, an IE that has its own formatter through it, a list item by item; the uplink map data as the downlink map data
// (time stamp and GPS status). The labels are the field names in words (guesses).
namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using System.Globalization;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Drt.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAasSdmaEncodingMode
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeAasSdmaEncodingMode ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("AAS SDMA ENCODING MODE", string.Format(CultureInfo.InvariantCulture, "{0} ({1})", ie.AAS_SDMA_ENCODING_MODE, AAS_SDMA_ENCODING_MODE_ENUMTable.Lookup(ie.AAS_SDMA_ENCODING_MODE)));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeAasSdmaEncodingMode ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeAasSdmaEncodingMode ie)
        {
            return "Aas Sdma Encoding Mode";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapEncodingDataHarqChase
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapEncodingDataHarqChase ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Ack Ch Index", ie.AckChIndex);
            formatData.AddField("Diuc", ie.Diuc);
            if (ie.RepCodingInd != null)
            {
                formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
                IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Acid", ie.Acid);
            formatData.AddField("Ai Sn", ie.AiSn);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapEncodingDataHarqChase ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapEncodingDataHarqChase ie)
        {
            return "Dl Map Encoding Data Harq Chase";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapDlHarqIrCcData
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqIrCcData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Rcid", ie.Rcid);
            formatData.AddField("Duration", ie.Duration);
            formatData.AddField("Diuc Ind", ie.DiucInd);
            formatData.AddField("Diuc", ie.Diuc);
            if (ie.RepCodingInd != null)
            {
                formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
                IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Acid", ie.Acid);
            formatData.AddField("Ai Sn", ie.AiSn);
            formatData.AddField("Spid", ie.Spid);
            formatData.AddField("Ack Disable", ie.AckDisable);
            if (ie.ControlIndBitmap != null)
            {
                formatData.BeginIE(IeBitmap2Type.GetName(ie.ControlIndBitmap), IeBitmap2Type.GetValueText(ie.ControlIndBitmap));
                IeBitmap2Type.FormatIE(ie.ControlIndBitmap, formatData, context);
                formatData.EndIE();
            }
            if (ie.CqiChInfo != null)
            {
                formatData.BeginIE(IeDlMapCqiChData.GetName(ie.CqiChInfo), IeDlMapCqiChData.GetValueText(ie.CqiChInfo));
                IeDlMapCqiChData.FormatIE(ie.CqiChInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.DedicatedDlCntrlIeInfo != null)
            {
                formatData.BeginIE(IeDlMapDedicatedDlCntrlIe.GetName(ie.DedicatedDlCntrlIeInfo), IeDlMapDedicatedDlCntrlIe.GetValueText(ie.DedicatedDlCntrlIeInfo));
                IeDlMapDedicatedDlCntrlIe.FormatIE(ie.DedicatedDlCntrlIeInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqIrCcData ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqIrCcData ie)
        {
            return "Dl Map Dl Harq Ir Cc Data";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapDlHarqIrCtcData
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqIrCtcData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Rcid", ie.Rcid);
            formatData.AddField("Num Ep", ie.NumEp);
            formatData.AddField("Num Sch", ie.NumSch);
            formatData.AddField("Spid", ie.Spid);
            formatData.AddField("Acid", ie.Acid);
            formatData.AddField("Ai Sn", ie.AiSn);
            formatData.AddField("Ack Disable", ie.AckDisable);
            if (ie.ControlIndBitmap != null)
            {
                formatData.BeginIE(IeBitmap2Type.GetName(ie.ControlIndBitmap), IeBitmap2Type.GetValueText(ie.ControlIndBitmap));
                IeBitmap2Type.FormatIE(ie.ControlIndBitmap, formatData, context);
                formatData.EndIE();
            }
            if (ie.CqiChInfo != null)
            {
                formatData.BeginIE(IeDlMapCqiChData.GetName(ie.CqiChInfo), IeDlMapCqiChData.GetValueText(ie.CqiChInfo));
                IeDlMapCqiChData.FormatIE(ie.CqiChInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.DedicatedDlCntrlIeInfo != null)
            {
                formatData.BeginIE(IeDlMapDedicatedDlCntrlIe.GetName(ie.DedicatedDlCntrlIeInfo), IeDlMapDedicatedDlCntrlIe.GetValueText(ie.DedicatedDlCntrlIeInfo));
                IeDlMapDedicatedDlCntrlIe.FormatIE(ie.DedicatedDlCntrlIeInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqIrCtcData ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqIrCtcData ie)
        {
            return "Dl Map Dl Harq Ir Ctc Data";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapMsData
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapMsData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Rcid", ie.Rcid);
            formatData.AddField("Diuc", ie.Diuc);
            if (ie.RepCodingInd != null)
            {
                formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
                IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Num Stream", ie.NumStream);
            formatData.AddField("Antenna Sel Index", ie.AntennaSelIndex);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapMsData ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapMsData ie)
        {
            return "Dl Map Ms Data";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapEncodingDataNoHarq
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapEncodingDataNoHarq ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Uiuc", ie.Uiuc);
            if (ie.RepCodingInd != null)
            {
                formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
                IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapEncodingDataNoHarq ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapEncodingDataNoHarq ie)
        {
            return "Ul Map Encoding Data No Harq";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapEncodingDataHarqCcIr
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapEncodingDataHarqCcIr ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Uiuc", ie.Uiuc);
            if (ie.RepCodingInd != null)
            {
                formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
                IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Spid", ie.Spid);
            formatData.AddField("Acid", ie.Acid);
            formatData.AddField("Ai Sn", ie.AiSn);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapEncodingDataHarqCcIr ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapEncodingDataHarqCcIr ie)
        {
            return "Ul Map Encoding Data Harq Cc Ir";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUplinkMapData
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeUplinkMapData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Timestamp (UTC)", string.Format("{0}", Utility.FormatDRTUtcTimestampString(ie.Timestamp)));
            formatData.AddField("Status", string.Format("{0} ({1})", ie.Status, GPS_STATUSTable.Lookup(ie.Status)));
            formatData.AddField("Channel", ie.Channel);
            formatData.AddField("Preamble Index", ie.PreambleIndex);
            formatData.AddField("Ucd Count", ie.UcdCount);
            formatData.AddField("Allocation Start Time", ie.AllocationStartTime);
            formatData.AddField("Num Ofdma Symbols", ie.NumOfdmaSymbols);
            formatData.AddField("number Of Burst Profile Ie", ie.numberOfBurstProfileIe);
            if (ie.BurstProfileIeList != null)
            {
                formatData.BeginArray("Burst Profile Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapBurstProfileIe item0 in ie.BurstProfileIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapBurstProfileIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Cdma Bw Req Rang Ie", ie.numberOfCdmaBwReqRangIe);
            if (ie.CdmaBwReqRangIeList != null)
            {
                formatData.BeginArray("Cdma Bw Req Rang Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapCdmaBwReqRangIe item0 in ie.CdmaBwReqRangIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapCdmaBwReqRangIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Papr Zone Alloc Ie", ie.numberOfPaprZoneAllocIe);
            if (ie.PaprZoneAllocIeList != null)
            {
                formatData.BeginArray("Papr Zone Alloc Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapPaprZoneAllocIe item0 in ie.PaprZoneAllocIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapPaprZoneAllocIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Cdma Allocation Ie", ie.numberOfCdmaAllocationIe);
            if (ie.CdmaAllocationIeList != null)
            {
                formatData.BeginArray("Cdma Allocation Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapCdmaAllocationIe item0 in ie.CdmaAllocationIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapCdmaAllocationIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Fast Fdbk Alloc Ie", ie.numberOfFastFdbkAllocIe);
            if (ie.FastFdbkAllocIeList != null)
            {
                formatData.BeginArray("Fast Fdbk Alloc Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapFastFdbkAllocIe item0 in ie.FastFdbkAllocIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapFastFdbkAllocIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Power Control Ie", ie.numberOfPowerControlIe);
            if (ie.PowerControlIeList != null)
            {
                formatData.BeginArray("Power Control Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapPowerControlIe item0 in ie.PowerControlIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapPowerControlIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Mini Subchan Alloc Ie", ie.numberOfMiniSubchanAllocIe);
            if (ie.MiniSubchanAllocIeList != null)
            {
                formatData.BeginArray("Mini Subchan Alloc Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapMiniSubchanAllocIe item0 in ie.MiniSubchanAllocIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapMiniSubchanAllocIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Aas Ul Ie", ie.numberOfAasUlIe);
            if (ie.AasUlIeList != null)
            {
                formatData.BeginArray("Aas Ul Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapAasUlIe item0 in ie.AasUlIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapAasUlIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Cqich Alloc Ie", ie.numberOfCqichAllocIe);
            if (ie.CqichAllocIeList != null)
            {
                formatData.BeginArray("Cqich Alloc Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapCqichAllocIe item0 in ie.CqichAllocIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("Cid", item0.Cid);
                    formatData.AddField("Uiuc", item0.Uiuc);
                    formatData.AddField("Extended Uiuc", item0.ExtendedUiuc);
                    formatData.AddField("Length", item0.Length);
                    formatData.AddField("Cqich Id", item0.CqichId);
                    formatData.AddField("Alloc Offset", item0.AllocOffset);
                    formatData.AddField("Period", item0.Period);
                    formatData.AddField("Frame Offset", item0.FrameOffset);
                    formatData.AddField("Duration", item0.Duration);
                    formatData.AddField("Report Config Inc", item0.ReportConfigInc);
                    if (item0.ReportConfigInfo != null)
                    {
                        formatData.BeginIE(IeUlMapReportConfig.GetName(item0.ReportConfigInfo), IeUlMapReportConfig.GetValueText(item0.ReportConfigInfo));
                        IeUlMapReportConfig.FormatIE(item0.ReportConfigInfo, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.AddField("Mimo Perm Feedback Cycle", item0.MimoPermFeedbackCycle);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Ul Zone Ie", ie.numberOfUlZoneIe);
            if (ie.UlZoneIeList != null)
            {
                formatData.BeginArray("Ul Zone Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapUlZoneIe item0 in ie.UlZoneIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapUlZoneIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Phymod Ul Ie", ie.numberOfPhymodUlIe);
            if (ie.PhymodUlIeList != null)
            {
                formatData.BeginArray("Phymod Ul Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapPhymodUlIe item0 in ie.PhymodUlIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapPhymodUlIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Mimo Ul Basic Ie", ie.numberOfMimoUlBasicIe);
            if (ie.MimoUlBasicIeList != null)
            {
                formatData.BeginArray("Mimo Ul Basic Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlBasicIe item0 in ie.MimoUlBasicIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapMimoUlBasicIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Ul Map Fast Tracking Ie", ie.numberOfUlMapFastTrackingIe);
            if (ie.UlMapFastTrackingIeList != null)
            {
                formatData.BeginArray("Ul Map Fast Tracking Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapFastTrackingIe item0 in ie.UlMapFastTrackingIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapFastTrackingIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Ul Pusc Burst Alloc Other Seg Ie", ie.numberOfUlPuscBurstAllocOtherSegIe);
            if (ie.UlPuscBurstAllocOtherSegIeList != null)
            {
                formatData.BeginArray("Ul Pusc Burst Alloc Other Seg Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapUlPuscBurstAllocOtherSegIe item0 in ie.UlPuscBurstAllocOtherSegIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapUlPuscBurstAllocOtherSegIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Fast Ranging Ie", ie.numberOfFastRangingIe);
            if (ie.FastRangingIeList != null)
            {
                formatData.BeginArray("Fast Ranging Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapFastRangingIe item0 in ie.FastRangingIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapFastRangingIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Ul Alloc Start Ie", ie.numberOfUlAllocStartIe);
            if (ie.UlAllocStartIeList != null)
            {
                formatData.BeginArray("Ul Alloc Start Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapUlAllocStartIe item0 in ie.UlAllocStartIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("Cid", item0.Cid);
                    formatData.AddField("Uiuc", item0.Uiuc);
                    formatData.AddField("Extended Uiuc", item0.ExtendedUiuc);
                    formatData.AddField("Length", item0.Length);
                    formatData.AddField("Ofdma Symbol Offset", item0.OfdmaSymbolOffset);
                    formatData.AddField("Subchannel Offset", item0.SubchannelOffset);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Cqich Enhanced Alloc Ie", ie.numberOfCqichEnhancedAllocIe);
            if (ie.CqichEnhancedAllocIeList != null)
            {
                formatData.BeginArray("Cqich Enhanced Alloc Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapCqichEnhancedAllocIe item0 in ie.CqichEnhancedAllocIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapCqichEnhancedAllocIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Ho Anchor Active Ie", ie.numberOfHoAnchorActiveIe);
            if (ie.HoAnchorActiveIeList != null)
            {
                formatData.BeginArray("Ho Anchor Active Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapHoAnchorActiveIe item0 in ie.HoAnchorActiveIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapHoAnchorActiveIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Ho Active Anchor Ie", ie.numberOfHoActiveAnchorIe);
            if (ie.HoActiveAnchorIeList != null)
            {
                formatData.BeginArray("Ho Active Anchor Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapHoActiveAnchorIe item0 in ie.HoActiveAnchorIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("Cid", item0.Cid);
                    formatData.AddField("Uiuc", item0.Uiuc);
                    formatData.AddField("Extended2 Uiuc", item0.Extended2Uiuc);
                    formatData.AddField("Length", item0.Length);
                    formatData.AddField("number Of Ho Act Anchor Data", item0.numberOfHoActAnchorData);
                    if (item0.HoActAnchorDataList != null)
                    {
                        formatData.BeginArray("Ho Act Anchor Data List", string.Empty);
                        foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapHoActAnchorData item1 in item0.HoActAnchorDataList)
                        {
                            formatData.BeginArrayItem(string.Empty);
                            IeUlMapHoActAnchorData.FormatIE(item1, formatData, context);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Anchor Bs Switch Ie", ie.numberOfAnchorBsSwitchIe);
            if (ie.AnchorBsSwitchIeList != null)
            {
                formatData.BeginArray("Anchor Bs Switch Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapAnchorBsSwitchIe item0 in ie.AnchorBsSwitchIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapAnchorBsSwitchIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Ul Sounding Cmd Ie", ie.numberOfUlSoundingCmdIe);
            if (ie.UlSoundingCmdIeList != null)
            {
                formatData.BeginArray("Ul Sounding Cmd Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapUlSoundingCmdIe item0 in ie.UlSoundingCmdIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapUlSoundingCmdIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Mimo Ul Enhanced Ie", ie.numberOfMimoUlEnhancedIe);
            if (ie.MimoUlEnhancedIeList != null)
            {
                formatData.BeginArray("Mimo Ul Enhanced Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlEnhancedIe item0 in ie.MimoUlEnhancedIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapMimoUlEnhancedIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Harq Ul Map Ie", ie.numberOfHarqUlMapIe);
            if (ie.HarqUlMapIeList != null)
            {
                formatData.BeginArray("Harq Ul Map Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapHarqUlMapIe item0 in ie.HarqUlMapIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapHarqUlMapIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Harq Ackch Region Ie", ie.numberOfHarqAckchRegionIe);
            if (ie.HarqAckchRegionIeList != null)
            {
                formatData.BeginArray("Harq Ackch Region Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapHarqAckchRegionIe item0 in ie.HarqAckchRegionIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapHarqAckchRegionIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Aas Sdma Ul Ie", ie.numberOfAasSdmaUlIe);
            if (ie.AasSdmaUlIeList != null)
            {
                formatData.BeginArray("Aas Sdma Ul Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapAasSdmaUlIe item0 in ie.AasSdmaUlIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapAasSdmaUlIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("number Of Feedback Polling Ie", ie.numberOfFeedbackPollingIe);
            if (ie.FeedbackPollingIeList != null)
            {
                formatData.BeginArray("Feedback Polling Ie List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeUlMapFeedbackPollingIe item0 in ie.FeedbackPollingIeList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeUlMapFeedbackPollingIe.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeUplinkMapData ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeUplinkMapData ie)
        {
            return "Uplink Map Data";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapMimoDlChaseHarqData
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlChaseHarqData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Mu Indicator", ie.MuIndicator);
            formatData.AddField("Dedicated Mimo Dl Contrl Ind", ie.DedicatedMimoDlContrlInd);
            formatData.AddField("Ack Disable", ie.AckDisable);
            formatData.AddField("Rcid", ie.Rcid);
            if (ie.DedicatedMimoDlCntrlIeInfo != null)
            {
                formatData.BeginIE(IeDlMapDedicatedMimoDlCntrlIe.GetName(ie.DedicatedMimoDlCntrlIeInfo), IeDlMapDedicatedMimoDlCntrlIe.GetValueText(ie.DedicatedMimoDlCntrlIeInfo));
                IeDlMapDedicatedMimoDlCntrlIe.FormatIE(ie.DedicatedMimoDlCntrlIeInfo, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Duration", ie.Duration);
            formatData.AddField("number Of Dl Map Mimo Layer Data", ie.numberOfDlMapMimoLayerData);
            if (ie.DlMapMimoLayerDataList != null)
            {
                formatData.BeginArray("Dl Map Mimo Layer Data List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeDlMapMimoLayerData item0 in ie.DlMapMimoLayerDataList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeDlMapMimoLayerData.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlChaseHarqData ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlChaseHarqData ie)
        {
            return "Dl Map Mimo Dl Chase Harq Data";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapMimoDlIrHarqCcData
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlIrHarqCcData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Mu Indicator", ie.MuIndicator);
            formatData.AddField("Dedicated Mimo Dl Cntrl Ind", ie.DedicatedMimoDlCntrlInd);
            formatData.AddField("Ack Disable", ie.AckDisable);
            formatData.AddField("Rcid", ie.Rcid);
            if (ie.DedicatedMimoDlCntrlIeInfo != null)
            {
                formatData.BeginIE(IeDlMapDedicatedMimoDlCntrlIe.GetName(ie.DedicatedMimoDlCntrlIeInfo), IeDlMapDedicatedMimoDlCntrlIe.GetValueText(ie.DedicatedMimoDlCntrlIeInfo));
                IeDlMapDedicatedMimoDlCntrlIe.FormatIE(ie.DedicatedMimoDlCntrlIeInfo, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Duration", ie.Duration);
            formatData.AddField("number Of Dl Map Mimo Ir Cc Layer Data", ie.numberOfDlMapMimoIrCcLayerData);
            if (ie.DlMapMimoIrCcLayerDataList != null)
            {
                formatData.BeginArray("Dl Map Mimo Ir Cc Layer Data List", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Drt.IeDlMapMimoIrCcLayerData item0 in ie.DlMapMimoIrCcLayerDataList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeDlMapMimoIrCcLayerData.FormatIE(item0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlIrHarqCcData ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlIrHarqCcData ie)
        {
            return "Dl Map Mimo Dl Ir Harq Cc Data";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapMimoDlStcHarqData
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlStcHarqData ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.TxCount != null)
            {
                formatData.BeginIE(IeTxCountType.GetName(ie.TxCount), IeTxCountType.GetValueText(ie.TxCount));
                IeTxCountType.FormatIE(ie.TxCount, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Duration", ie.Duration);
            formatData.AddField("Sub Burst Offset Ind", ie.SubBurstOffsetInd);
            formatData.AddField("Sub Burst Offset", ie.SubBurstOffset);
            formatData.AddField("Rcid", ie.Rcid);
            formatData.AddField("Ack Disable", ie.AckDisable);
            formatData.AddField("Dedicated Mimo Dl Cntrl Ind", ie.DedicatedMimoDlCntrlInd);
            if (ie.DedicatedMimoDlCntrlIeInfo != null)
            {
                formatData.BeginIE(IeDlMapDedicatedMimoDlCntrlIe.GetName(ie.DedicatedMimoDlCntrlIeInfo), IeDlMapDedicatedMimoDlCntrlIe.GetValueText(ie.DedicatedMimoDlCntrlIeInfo));
                IeDlMapDedicatedMimoDlCntrlIe.FormatIE(ie.DedicatedMimoDlCntrlIeInfo, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Diuc", ie.Diuc);
            if (ie.RepCodingInd != null)
            {
                formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
                IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Acid", ie.Acid);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlStcHarqData ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlStcHarqData ie)
        {
            return "Dl Map Mimo Dl Stc Harq Data";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapMimoLayerData
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapMimoLayerData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Rcid", ie.Rcid);
            formatData.AddField("Uiuc", ie.Uiuc);
            if (ie.RepCodingInd != null)
            {
                formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
                IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Acid", ie.Acid);
            formatData.AddField("Ai Sn", ie.AiSn);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapMimoLayerData ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapMimoLayerData ie)
        {
            return "Ul Map Mimo Layer Data";
        }
    }
}
