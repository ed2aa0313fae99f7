/*
 * Builds, once, a fixed lookup from each listed ProducerIdentity value to a pair of display
 * strings, and exposes that lookup through two extension methods. The static constructor fills a
 * Dictionary row by row. Each row takes its name from Properties.Resources and, in all rows but
 * one, an empty description. The finished Dictionary is stored in ProducerIdentityStrings, and the
 * runtime runs this constructor before the first call to Name or ShortDescription. Name returns
 * the first item of the pair and ShortDescription the second. Both fall back to an empty string
 * when the value has no row or the stored text is null, so neither returns null, and nothing
 * writes to the table once construction ends.
 */
namespace NORRIRA.IdentityRepository
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Contains extension methods for the <see cref="ProducerIdentity"/> enumeration.
    /// </summary>
    public static class ProducerIdentityExtensions
    {
        /// <summary>
        /// Maps each producer identity to its name and short description.
        /// </summary>
        private static readonly IReadOnlyDictionary<ProducerIdentity, Tuple<string, string>> ProducerIdentityStrings;

        /// <summary>
        /// Called to load the names of the producer identities.
        /// </summary>
        static ProducerIdentityExtensions()
        {
            // Create the dictionary
            Dictionary<ProducerIdentity, Tuple<string, string>> temp = new Dictionary<ProducerIdentity, Tuple<string, string>>();

            // Add all the items in order
            temp.Add(ProducerIdentity.None, Tuple.Create(Properties.Resources.ProducerIdentityNone, string.Empty));
            // Every row has the same shape: the key is the enum member, Item1 is the resource
            // property named ProducerIdentity followed by that member's name, and Item2 is
            // string.Empty, so ShortDescription returns an empty string for this key while Name
            // returns the resource text.
            temp.Add(ProducerIdentity.NMEA, Tuple.Create(Properties.Resources.ProducerIdentityNMEA, string.Empty));
            // Dictionary.Add throws ArgumentException when the key is already present, and an
            // exception escaping a static constructor surfaces as TypeInitializationException on
            // every later use of this class; so each member may appear in only one row, and two
            // enum members sharing one underlying value would collide here too.
            temp.Add(ProducerIdentity.TmpGsmLayer3, Tuple.Create(Properties.Resources.ProducerIdentityTmpGsmLayer3, string.Empty));
            // The resource values are read once, here, and held in the tuples; Name and
            // ShortDescription never consult Properties.Resources again, so they keep returning
            // whatever these properties returned when the type was first initialized.
            temp.Add(ProducerIdentity.TmpChannelRequestReport, Tuple.Create(Properties.Resources.ProducerIdentityTmpChannelRequestReport, string.Empty));
            // Rows whose member names begin with Tmp continue through the following lines, with a
            // few unprefixed members mixed in; the prefix has no effect on lookup, which compares
            // enum values only.
            temp.Add(ProducerIdentity.TmpImmediateAssignReport, Tuple.Create(Properties.Resources.ProducerIdentityTmpImmediateAssignReport, string.Empty));
            // Example: Name(ProducerIdentity.TmpPagingReportOwn) calls TryGetValue with this key,
            // finds this row, and returns Item1, the text of ProducerIdentityTmpPagingReportOwn,
            // or an empty string if that property yields null.
            temp.Add(ProducerIdentity.TmpPagingReportOwn, Tuple.Create(Properties.Resources.ProducerIdentityTmpPagingReportOwn, string.Empty));
            // The Own and Dummy variants on neighbouring rows are separate keys with separate
            // resource properties, so changing the text of one resource entry does not alter what
            // Name returns for the other.
            temp.Add(ProducerIdentity.TmpPagingReportDummy, Tuple.Create(Properties.Resources.ProducerIdentityTmpPagingReportDummy, string.Empty));
            temp.Add(ProducerIdentity.TmpDedicatedSysInfoReport, Tuple.Create(Properties.Resources.ProducerIdentityTmpDedicatedSysInfoReport, string.Empty));
            // Row order only decides which Add fails first if a key repeats; lookups by key do not
            // depend on the order in which rows were added.
            temp.Add(ProducerIdentity.TmpMeasurementReport, Tuple.Create(Properties.Resources.ProducerIdentityTmpMeasurementReport, string.Empty));
            temp.Add(ProducerIdentity.TmpPhysicalInfoReport, Tuple.Create(Properties.Resources.ProducerIdentityTmpPhysicalInfoReport, string.Empty));
            temp.Add(ProducerIdentity.TmpHandoverAccessReport, Tuple.Create(Properties.Resources.ProducerIdentityTmpHandoverAccessReport, string.Empty));
            // Members with an Ext suffix are keys of their own, distinct from the unsuffixed
            // members above with similar names, and each needs its own resource property.
            temp.Add(ProducerIdentity.TmpOwnPagingReportExt, Tuple.Create(Properties.Resources.ProducerIdentityTmpOwnPagingReportExt, string.Empty));
            temp.Add(ProducerIdentity.TmpDummyPagingReportExt, Tuple.Create(Properties.Resources.ProducerIdentityTmpDummyPagingReportExt, string.Empty));
            temp.Add(ProducerIdentity.TmpSyncReportExt, Tuple.Create(Properties.Resources.ProducerIdentityTmpSyncReportExt, string.Empty));
            // The Phase2B and Phase2 rows likewise carry their own keys and resource properties;
            // no row takes its text from another row.
            temp.Add(ProducerIdentity.TmpBcchReportPhase2B, Tuple.Create(Properties.Resources.ProducerIdentityTmpBcchReportPhase2B, string.Empty));
            temp.Add(ProducerIdentity.TmpOwnPagingReportPhase2, Tuple.Create(Properties.Resources.ProducerIdentityTmpOwnPagingReportPhase2, string.Empty));
            temp.Add(ProducerIdentity.TmpDummyPagingReportPhase2, Tuple.Create(Properties.Resources.ProducerIdentityTmpDummyPagingReportPhase2, string.Empty));
            temp.Add(ProducerIdentity.TmpImmediateAssignReportPhase2, Tuple.Create(Properties.Resources.ProducerIdentityTmpImmediateAssignReportPhase2, string.Empty));
            temp.Add(ProducerIdentity.TmpGsmScanReport, Tuple.Create(Properties.Resources.ProducerIdentityTmpGsmScanReport, string.Empty));
            temp.Add(ProducerIdentity.TmpGsmDisplayReport, Tuple.Create(Properties.Resources.ProducerIdentityTmpGsmDisplayReport, string.Empty));
            // This member lacks the Tmp prefix of its neighbours but is handled exactly like them:
            // a name from its own resource property and an empty description.
            temp.Add(ProducerIdentity.GsmProtocolReport, Tuple.Create(Properties.Resources.ProducerIdentityGsmProtocolReport, string.Empty));
            temp.Add(ProducerIdentity.TmpGsmStatusReport, Tuple.Create(Properties.Resources.ProducerIdentityTmpGsmStatusReport, string.Empty));
            temp.Add(ProducerIdentity.TmpBaReport, Tuple.Create(Properties.Resources.ProducerIdentityTmpBaReport, string.Empty));
            temp.Add(ProducerIdentity.GsmUplinkEricssonMtr, Tuple.Create(Properties.Resources.ProducerIdentityGsmUplinkEricssonMtr, string.Empty));
            // The Req and Rsp internal rows on this line and the next, and the similarly named
            // pair further down, are four independent keys; the shared naming does not link them
            // anywhere in this class.
            temp.Add(ProducerIdentity.TvpGsmReqInternal, Tuple.Create(Properties.Resources.ProducerIdentityTvpGsmReqInternal, string.Empty));
            temp.Add(ProducerIdentity.TvpGsmRspInternal, Tuple.Create(Properties.Resources.ProducerIdentityTvpGsmRspInternal, string.Empty));
            // The TupGsmL2 rows that follow give each channel its own key, with the UL and Dl
            // forms of one name added as two rows, so a caller asking for the UL member never
            // receives the Dl text.
            temp.Add(ProducerIdentity.TupGsmL2Fch, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL2Fch, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL2Bcch, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL2Bcch, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL2Pch, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL2Pch, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL2Agch, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL2Agch, string.Empty));
            // The UL suffix is capitalized differently from Dl in both the member and the resource
            // property name; the property reference must match exactly, since it is a compile-time
            // member of Properties.Resources and a mismatch stops the build.
            temp.Add(ProducerIdentity.TupGsmL2SacchUL, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL2SacchUL, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL2SacchDl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL2SacchDl, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL2SdcchFacchUL, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL2SdcchFacchUL, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL2SdcchFacchDl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL2SdcchFacchDl, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL2Cbch, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL2Cbch, string.Empty));
            // The TupGsmL3 rows start here; more L3 rows appear after the TupGsmEr rows below,
            // which makes no difference because the dictionary keys, not the source order, decide
            // what a lookup finds.
            temp.Add(ProducerIdentity.TupGsmL3Sch, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3Sch, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3Rach, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3Rach, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3SacchUL, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3SacchUL, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3SacchDl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3SacchDl, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3SdcchFacchUL, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3SdcchFacchUL, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3SdcchFacchDl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3SdcchFacchDl, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3Cbch, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3Cbch, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3FacchUL, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3FacchUL, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3PxcchOtherUL, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3PxcchOtherUL, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3PxcchOtherDl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3PxcchOtherDl, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3PrachUL, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3PrachUL, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3PxcchPsiDl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3PxcchPsiDl, string.Empty));
            // The TupGsmPr rows start here. A new enum member needs a row like these; without one,
            // Name and ShortDescription both return an empty string for it rather than throwing.
            temp.Add(ProducerIdentity.TupGsmPrNoServiceMode, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrNoServiceMode, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrIdleMode, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrIdleMode, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrDedicatedMode, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrDedicatedMode, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrBlockQualityIdleMode, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrBlockQualityIdleMode, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrBlockQualityDedicatedMode, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrBlockQualityDedicatedMode, string.Empty));
            // The Gen2 row is added before its unsuffixed counterpart; each is a separate key, so
            // swapping the two lines changes nothing for callers.
            temp.Add(ProducerIdentity.TupGsmPrCellReselectionCriteriaGen2, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrCellReselectionCriteriaGen2, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrCellReselectionCriteria, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrCellReselectionCriteria, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrBurstQualityDedicatedMode, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrBurstQualityDedicatedMode, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrPdchUL, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrPdchUL, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrPdchDl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrPdchDl, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrBurstQualityIdleMode, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrBurstQualityIdleMode, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrMeasurementGen2, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrMeasurementGen2, string.Empty));
            // Data protocol rows come in UL and Dl pairs for each protocol name; each direction
            // needs its own resource property, so adding one direction gives no text to the other.
            temp.Add(ProducerIdentity.TupGsmPrDataProtocolRlpUL, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrDataProtocolRlpUL, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrDataProtocolRlpDl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrDataProtocolRlpDl, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrDataProtocolL2RUl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrDataProtocolL2RUl, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrDataProtocolL2RDl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrDataProtocolL2RDl, string.Empty));
            // The TupGsmEr rows start here and run until the next block of L3 rows.
            temp.Add(ProducerIdentity.TupGsmErCallControlState, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmErCallControlState, string.Empty));
            temp.Add(ProducerIdentity.TupGsmErChannel, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmErChannel, string.Empty));
            temp.Add(ProducerIdentity.TupGsmErCell, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmErCell, string.Empty));
            temp.Add(ProducerIdentity.TupGsmErAdditionalEventInfo, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmErAdditionalEventInfo, string.Empty));
            temp.Add(ProducerIdentity.TupGsmErChannelMode, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmErChannelMode, string.Empty));
            temp.Add(ProducerIdentity.TupGsmErBaList, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmErBaList, string.Empty));
            temp.Add(ProducerIdentity.TupGsmErGmmState, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmErGmmState, string.Empty));
            temp.Add(ProducerIdentity.TupGsmErRrState, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmErRrState, string.Empty));
            temp.Add(ProducerIdentity.TupGsmErPdpContext, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmErPdpContext, string.Empty));
            temp.Add(ProducerIdentity.TupGsmErPacketChannel, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmErPacketChannel, string.Empty));
            temp.Add(ProducerIdentity.TupGsmErChannelTimingDiff, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmErChannelTimingDiff, string.Empty));
            // L3 rows resume here after the Er rows; their keys must still differ from the L3 keys
            // added earlier, or Add throws during type initialization.
            temp.Add(ProducerIdentity.TupGsmL3PxcchPpgDl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3PxcchPpgDl, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3PxcchPcaUL, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3PxcchPcaUL, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3PtcchDl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3PtcchDl, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3PtcchUL, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3PtcchUL, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3Pdtch, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3Pdtch, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3PxcchPdcbUL, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3PxcchPdcbUL, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3PxcchPdcbDl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3PxcchPdcbDl, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3LlcControl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3LlcControl, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3LlcData, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3LlcData, string.Empty));
            temp.Add(ProducerIdentity.TupGsmL3AmrRatscch, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmL3AmrRatscch, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrDataProtocolLlcUL, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrDataProtocolLlcUL, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrDataProtocolLlcDl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrDataProtocolLlcDl, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrDataProtocolRlcUL, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrDataProtocolRlcUL, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrDataProtocolRlcDl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrDataProtocolRlcDl, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrDataProtocolSndcpUL, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrDataProtocolSndcpUL, string.Empty));
            temp.Add(ProducerIdentity.TupGsmPrDataProtocolSndcpDl, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrDataProtocolSndcpDl, string.Empty));
            // This row closes the run of TupGsmPr rows that resumed above; like the rest, it maps
            // to an empty description.
            temp.Add(ProducerIdentity.TupGsmPrCiReport, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmPrCiReport, string.Empty));
            temp.Add(ProducerIdentity.TupGsmAtiDebugTextInformation, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmAtiDebugTextInformation, string.Empty));
            // The scan report rows on this and the next two lines are three separate keys even
            // though their names share a stem; Name returns a different resource property for
            // each.
            temp.Add(ProducerIdentity.TupGsmScanRpt, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmScanRpt, string.Empty));
            temp.Add(ProducerIdentity.TupGsmScanNeighborRpt, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmScanNeighborRpt, string.Empty));
            temp.Add(ProducerIdentity.TupGsmScanBurstSampleRpt, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmScanBurstSampleRpt, string.Empty));
            // This is the first of four rows whose member names begin with PcGeneratedMessage. The
            // others are spread much further down, each with its own key and resource property,
            // and none is grouped with this one.
            temp.Add(ProducerIdentity.PcGeneratedMessageLayer3Umts, Tuple.Create(Properties.Resources.ProducerIdentityPcGeneratedMessageLayer3Umts, string.Empty));
            temp.Add(ProducerIdentity.TupGsmDisplayRpt, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmDisplayRpt, string.Empty));
            // The rows whose member names begin with Mtu are not all contiguous, because more
            // appear further down the table; each of those members must still appear in only one
            // row.
            temp.Add(ProducerIdentity.MtuGsmImprovedIdleModeRpt, Tuple.Create(Properties.Resources.ProducerIdentityMtuGsmImprovedIdleModeRpt, string.Empty));
            temp.Add(ProducerIdentity.MtuGsmCiIdleRpt, Tuple.Create(Properties.Resources.ProducerIdentityMtuGsmCiIdleRpt, string.Empty));
            temp.Add(ProducerIdentity.MtuGsmCiDedicatedRpt, Tuple.Create(Properties.Resources.ProducerIdentityMtuGsmCiDedicatedRpt, string.Empty));
            temp.Add(ProducerIdentity.MtuGsmGprsPredictRpt, Tuple.Create(Properties.Resources.ProducerIdentityMtuGsmGprsPredictRpt, string.Empty));
            temp.Add(ProducerIdentity.MtuGsmDscRpt, Tuple.Create(Properties.Resources.ProducerIdentityMtuGsmDscRpt, string.Empty));
            temp.Add(ProducerIdentity.MtuGsmReport, Tuple.Create(Properties.Resources.ProducerIdentityMtuGsmReport, string.Empty));
            temp.Add(ProducerIdentity.MtuHeader, Tuple.Create(Properties.Resources.ProducerIdentityMtuHeader, string.Empty));
            temp.Add(ProducerIdentity.MtuMobileDef, Tuple.Create(Properties.Resources.ProducerIdentityMtuMobileDef, string.Empty));
            // The version-suffixed rows on this and the following lines are independent keys; a
            // lookup matches the exact enum member, so no suffix ever falls back to the text of a
            // nearby version.
            temp.Add(ProducerIdentity.NokiaGenericV32, Tuple.Create(Properties.Resources.ProducerIdentityNokiaGenericV32, string.Empty));
            temp.Add(ProducerIdentity.QualcommGenericFrame, Tuple.Create(Properties.Resources.ProducerIdentityQualcommGenericFrame, string.Empty));
            temp.Add(ProducerIdentity.TvpGenericFrameWithHeader, Tuple.Create(Properties.Resources.ProducerIdentityTvpGenericFrameWithHeader, string.Empty));
            temp.Add(ProducerIdentity.NokiaGenericV31, Tuple.Create(Properties.Resources.ProducerIdentityNokiaGenericV31, string.Empty));
            temp.Add(ProducerIdentity.NokiaGenericV3, Tuple.Create(Properties.Resources.ProducerIdentityNokiaGenericV3, string.Empty));
            temp.Add(ProducerIdentity.NokiaGenericV34, Tuple.Create(Properties.Resources.ProducerIdentityNokiaGenericV34, string.Empty));
            temp.Add(ProducerIdentity.QuavilorDiagnostic, Tuple.Create(Properties.Resources.ProducerIdentityQuavilorDiagnostic, string.Empty));
            temp.Add(ProducerIdentity.NokiaGsmCompactV2, Tuple.Create(Properties.Resources.ProducerIdentityNokiaGsmCompactV2, string.Empty));
            temp.Add(ProducerIdentity.PctelGsmScanner, Tuple.Create(Properties.Resources.ProducerIdentityPctelGsmScanner, string.Empty));
            temp.Add(ProducerIdentity.QualcommGsmVersion, Tuple.Create(Properties.Resources.ProducerIdentityQualcommGsmVersion, string.Empty));
            temp.Add(ProducerIdentity.NokiaGsmCompact, Tuple.Create(Properties.Resources.ProducerIdentityNokiaGsmCompact, string.Empty));
            temp.Add(ProducerIdentity.QualcommGsm, Tuple.Create(Properties.Resources.ProducerIdentityQualcommGsm, string.Empty));
            temp.Add(ProducerIdentity.TvpGsmReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpGsmReport, string.Empty));
            temp.Add(ProducerIdentity.NokiaGsm, Tuple.Create(Properties.Resources.ProducerIdentityNokiaGsm, string.Empty));
            temp.Add(ProducerIdentity.PritatroGsm, Tuple.Create(Properties.Resources.ProducerIdentityPritatroGsm, string.Empty));
            // The TupWcdmaLb rows start here, grouped by the number after Lb; that number is only
            // part of the member and resource names and is not read by any code in this class.
            temp.Add(ProducerIdentity.TupWcdmaLb1RlcAmHeader, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb1RlcAmHeader, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb1RlcAmControl, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb1RlcAmControl, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb1RlcUmHeader, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb1RlcUmHeader, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb2RrcBcch, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb2RrcBcch, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb2RrcPcch, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb2RrcPcch, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb2RrcDcch, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb2RrcDcch, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb2RrcCcch, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb2RrcCcch, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb2RrcSysInfo, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb2RrcSysInfo, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb2Nas, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb2Nas, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb2NasSysInfo, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb2NasSysInfo, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb2CpichCellSearch, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb2CpichCellSearch, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb3NoServiceMode, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb3NoServiceMode, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb3MeasurementReport, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb3MeasurementReport, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb3TfciReport, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb3TfciReport, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb3RlcStatusReport, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb3RlcStatusReport, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb3TransportChannelStatusReport, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb3TransportChannelStatusReport, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb3BlerReport, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb3BlerReport, string.Empty));
            // The two LogChannel rows differ by a single letter in the middle of the name; each
            // resolves to its own resource property, so a slip in that letter would bind the other
            // row's text or fail to compile.
            temp.Add(ProducerIdentity.TupWcdmaLb3LogChannelRlcAmpDuReport, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb3LogChannelRlcAmpDuReport, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb3LogChannelRlcAmsDuReport, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb3LogChannelRlcAmsDuReport, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb4RrcStateReport, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb4RrcStateReport, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb4CellReport, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb4CellReport, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb4AdditionalEventInfo, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb4AdditionalEventInfo, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaLb15DebugText, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaLb15DebugText, string.Empty));
            temp.Add(ProducerIdentity.PctelWcdmaScanner, Tuple.Create(Properties.Resources.ProducerIdentityPctelWcdmaScanner, string.Empty));
            // Member names beginning with Internal recur for several families further down; each
            // is its own key, and Name returns its resource text just as it does for any other
            // row.
            temp.Add(ProducerIdentity.InternalWcdma, Tuple.Create(Properties.Resources.ProducerIdentityInternalWcdma, string.Empty));
            temp.Add(ProducerIdentity.TccWcdmaJPhone, Tuple.Create(Properties.Resources.ProducerIdentityTccWcdmaJPhone, string.Empty));
            temp.Add(ProducerIdentity.S2Wcdma, Tuple.Create(Properties.Resources.ProducerIdentityS2Wcdma, string.Empty));
            temp.Add(ProducerIdentity.QualcommWcdmaLr, Tuple.Create(Properties.Resources.ProducerIdentityQualcommWcdmaLr, string.Empty));
            temp.Add(ProducerIdentity.QualcommWcdmaPd, Tuple.Create(Properties.Resources.ProducerIdentityQualcommWcdmaPd, string.Empty));
            temp.Add(ProducerIdentity.QualcommWcdmaVersion, Tuple.Create(Properties.Resources.ProducerIdentityQualcommWcdmaVersion, string.Empty));
            temp.Add(ProducerIdentity.QualcommWcdmaAplFdm, Tuple.Create(Properties.Resources.ProducerIdentityQualcommWcdmaAplFdm, string.Empty));
            temp.Add(ProducerIdentity.PritatroWcdma, Tuple.Create(Properties.Resources.ProducerIdentityPritatroWcdma, string.Empty));
            temp.Add(ProducerIdentity.NokiaWcdma, Tuple.Create(Properties.Resources.ProducerIdentityNokiaWcdma, string.Empty));
            temp.Add(ProducerIdentity.TvpWcdmaReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaReport, string.Empty));
            temp.Add(ProducerIdentity.NokiaWcdmaCompact, Tuple.Create(Properties.Resources.ProducerIdentityNokiaWcdmaCompact, string.Empty));
            temp.Add(ProducerIdentity.RodeSchwarzWcdmaScanner, Tuple.Create(Properties.Resources.ProducerIdentityRodeSchwarzWcdmaScanner, string.Empty));
            temp.Add(ProducerIdentity.TvpWcdmaPrintSrvReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaPrintSrvReport, string.Empty));
            temp.Add(ProducerIdentity.QualcommWcdmaStatus, Tuple.Create(Properties.Resources.ProducerIdentityQualcommWcdmaStatus, string.Empty));
            temp.Add(ProducerIdentity.WcdmaConvertedHiddenReport, Tuple.Create(Properties.Resources.ProducerIdentityWcdmaConvertedHiddenReport, string.Empty));
            // This is the second Req and Rsp pair noted earlier; like the first pair, these rows
            // map to plain resource names with empty descriptions.
            temp.Add(ProducerIdentity.TvpWcdmaReqInternal, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaReqInternal, string.Empty));
            temp.Add(ProducerIdentity.TvpWcdmaRspInternal, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaRspInternal, string.Empty));
            temp.Add(ProducerIdentity.MtuWcdmaReport, Tuple.Create(Properties.Resources.ProducerIdentityMtuWcdmaReport, string.Empty));
            temp.Add(ProducerIdentity.TvpWcdmaPrintAppSrvReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaPrintAppSrvReport, string.Empty));
            temp.Add(ProducerIdentity.NokiaWcdmaCompactV2, Tuple.Create(Properties.Resources.ProducerIdentityNokiaWcdmaCompactV2, string.Empty));
            temp.Add(ProducerIdentity.PritatroWcdmaNoSib, Tuple.Create(Properties.Resources.ProducerIdentityPritatroWcdmaNoSib, string.Empty));
            temp.Add(ProducerIdentity.QualcommWcdmaLrNoSib, Tuple.Create(Properties.Resources.ProducerIdentityQualcommWcdmaLrNoSib, string.Empty));
            // The Idbg and Print rows from here on differ only in their name parts, and each
            // combination is written out explicitly; no row is generated from a pattern, so a new
            // combination needs its own Add call and resource property.
            temp.Add(ProducerIdentity.TvpWcdmaIdbgReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaIdbgReport, string.Empty));
            temp.Add(ProducerIdentity.TvpWcdmaIdbgAccReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaIdbgAccReport, string.Empty));
            temp.Add(ProducerIdentity.TvpWcdmaIdbgAppReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaIdbgAppReport, string.Empty));
            temp.Add(ProducerIdentity.TvpWcdmaPrintAccSrvReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaPrintAccSrvReport, string.Empty));
            temp.Add(ProducerIdentity.TvpWcdmaSeqErrorReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaSeqErrorReport, string.Empty));
            // The CpuSrv print rows on this and the next two lines and the matching Idbg Cpu rows
            // after them make six distinct keys; dropping any one of them makes that member return
            // an empty string from both methods.
            temp.Add(ProducerIdentity.TvpWcdmaPrintAccCpuSrvReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaPrintAccCpuSrvReport, string.Empty));
            temp.Add(ProducerIdentity.TvpWcdmaPrintLteCpuSrvReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaPrintLteCpuSrvReport, string.Empty));
            temp.Add(ProducerIdentity.TvpWcdmaPrintDatCpuSrvReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaPrintDatCpuSrvReport, string.Empty));
            temp.Add(ProducerIdentity.TvpWcdmaIdbgAccCpuReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaIdbgAccCpuReport, string.Empty));
            temp.Add(ProducerIdentity.TvpWcdmaIdbgLteCpuReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaIdbgLteCpuReport, string.Empty));
            temp.Add(ProducerIdentity.TvpWcdmaIdbgDatCpuReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaIdbgDatCpuReport, string.Empty));
            temp.Add(ProducerIdentity.TvpWcdmaTvpATReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaTvpATReport, string.Empty));
            // From here on the rows no longer share a common prefix, but they keep the same rule:
            // one key, one resource name, and an empty description.
            temp.Add(ProducerIdentity.DataReport, Tuple.Create(Properties.Resources.ProducerIdentityDataReport, string.Empty));
            temp.Add(ProducerIdentity.IPSniffer, Tuple.Create(Properties.Resources.ProducerIdentityIPSniffer, string.Empty));
            temp.Add(ProducerIdentity.H245Report, Tuple.Create(Properties.Resources.ProducerIdentityH245Report, string.Empty));
            temp.Add(ProducerIdentity.AtCommandResponse, Tuple.Create(Properties.Resources.ProducerIdentityAtCommandResponse, string.Empty));
            temp.Add(ProducerIdentity.DataObjectReport, Tuple.Create(Properties.Resources.ProducerIdentityDataObjectReport, string.Empty));
            temp.Add(ProducerIdentity.DataNetworkSettings, Tuple.Create(Properties.Resources.ProducerIdentityDataNetworkSettings, string.Empty));
            temp.Add(ProducerIdentity.PesqGsm, Tuple.Create(Properties.Resources.ProducerIdentityPesqGsm, string.Empty));
            temp.Add(ProducerIdentity.PesqWcdma, Tuple.Create(Properties.Resources.ProducerIdentityPesqWcdma, string.Empty));
            temp.Add(ProducerIdentity.NorriraWiFi, Tuple.Create(Properties.Resources.ProducerIdentityNorriraWiFi, string.Empty));
            temp.Add(ProducerIdentity.PocketValueElements, Tuple.Create(Properties.Resources.ProducerIdentityPocketValueElements, string.Empty));
            temp.Add(ProducerIdentity.PocketEvents, Tuple.Create(Properties.Resources.ProducerIdentityPocketEvents, string.Empty));
            temp.Add(ProducerIdentity.InternalCdma, Tuple.Create(Properties.Resources.ProducerIdentityInternalCdma, string.Empty));
            temp.Add(ProducerIdentity.QualcommCdmaLogrecord, Tuple.Create(Properties.Resources.ProducerIdentityQualcommCdmaLogrecord, string.Empty));
            temp.Add(ProducerIdentity.QualcommCdmaDiagRsp, Tuple.Create(Properties.Resources.ProducerIdentityQualcommCdmaDiagRsp, string.Empty));
            temp.Add(ProducerIdentity.PctelCdma, Tuple.Create(Properties.Resources.ProducerIdentityPctelCdma, string.Empty));
            temp.Add(ProducerIdentity.MtuCdma, Tuple.Create(Properties.Resources.ProducerIdentityMtuCdma, string.Empty));
            temp.Add(ProducerIdentity.CdmaFollowUe, Tuple.Create(Properties.Resources.ProducerIdentityCdmaFollowUe, string.Empty));
            // The Old row and the unsuffixed row are separate keys; Name on the Old member returns
            // only its own resource text, never the text of the newer row.
            temp.Add(ProducerIdentity.PsqmOld, Tuple.Create(Properties.Resources.ProducerIdentityPsqmOld, string.Empty));
            temp.Add(ProducerIdentity.Psqm, Tuple.Create(Properties.Resources.ProducerIdentityPsqm, string.Empty));
            temp.Add(ProducerIdentity.PsqmAqmListen, Tuple.Create(Properties.Resources.ProducerIdentityPsqmAqmListen, string.Empty));
            temp.Add(ProducerIdentity.PsqmAqmTalk, Tuple.Create(Properties.Resources.ProducerIdentityPsqmAqmTalk, string.Empty));
            temp.Add(ProducerIdentity.PsqmMODataLog, Tuple.Create(Properties.Resources.ProducerIdentityPsqmMODataLog, string.Empty));
            temp.Add(ProducerIdentity.PsqmHttpDataLog, Tuple.Create(Properties.Resources.ProducerIdentityPsqmHttpDataLog, string.Empty));
            temp.Add(ProducerIdentity.PsqmTestNodeLog, Tuple.Create(Properties.Resources.ProducerIdentityPsqmTestNodeLog, string.Empty));
            temp.Add(ProducerIdentity.PsqmSmsSendLog, Tuple.Create(Properties.Resources.ProducerIdentityPsqmSmsSendLog, string.Empty));
            temp.Add(ProducerIdentity.PsqmSmsReceiveLog, Tuple.Create(Properties.Resources.ProducerIdentityPsqmSmsReceiveLog, string.Empty));
            temp.Add(ProducerIdentity.PsqmPesq, Tuple.Create(Properties.Resources.ProducerIdentityPsqmPesq, string.Empty));
            temp.Add(ProducerIdentity.PsqmFrequentAqm, Tuple.Create(Properties.Resources.ProducerIdentityPsqmFrequentAqm, string.Empty));
            temp.Add(ProducerIdentity.PsqmGpslog, Tuple.Create(Properties.Resources.ProducerIdentityPsqmGpslog, string.Empty));
            temp.Add(ProducerIdentity.InternalWimax, Tuple.Create(Properties.Resources.ProducerIdentityInternalWimax, string.Empty));
            temp.Add(ProducerIdentity.DrtWimaxScanReport, Tuple.Create(Properties.Resources.ProducerIdentityDrtWimaxScanReport, string.Empty));
            temp.Add(ProducerIdentity.DrtScan, Tuple.Create(Properties.Resources.ProducerIdentityDrtScan, string.Empty));
            temp.Add(ProducerIdentity.DrtPosition, Tuple.Create(Properties.Resources.ProducerIdentityDrtPosition, string.Empty));
            temp.Add(ProducerIdentity.InternalLte, Tuple.Create(Properties.Resources.ProducerIdentityInternalLte, string.Empty));
            temp.Add(ProducerIdentity.DrtLteScanReport, Tuple.Create(Properties.Resources.ProducerIdentityDrtLteScanReport, string.Empty));
            temp.Add(ProducerIdentity.InternalTdscdma, Tuple.Create(Properties.Resources.ProducerIdentityInternalTdscdma, string.Empty));
            temp.Add(ProducerIdentity.DatangGeneric, Tuple.Create(Properties.Resources.ProducerIdentityDatangGeneric, string.Empty));
            temp.Add(ProducerIdentity.DatangGeneratedL3, Tuple.Create(Properties.Resources.ProducerIdentityDatangGeneratedL3, string.Empty));
            temp.Add(ProducerIdentity.PelrebexGeneric, Tuple.Create(Properties.Resources.ProducerIdentityPelrebexGeneric, string.Empty));
            temp.Add(ProducerIdentity.PelrebexGeneratedL3, Tuple.Create(Properties.Resources.ProducerIdentityPelrebexGeneratedL3, string.Empty));
            temp.Add(ProducerIdentity.CaltavelScanReports, Tuple.Create(Properties.Resources.ProducerIdentityCaltavelScanReports, string.Empty));
            temp.Add(ProducerIdentity.DsPicPcm, Tuple.Create(Properties.Resources.ProducerIdentityDsPicPcm, string.Empty));
            // The two Old report rows here are keys separate from the similarly named report rows
            // earlier in the table, and each needs its own resource property.
            temp.Add(ProducerIdentity.TvpWcdmaReportOld, Tuple.Create(Properties.Resources.ProducerIdentityTvpWcdmaReportOld, string.Empty));
            temp.Add(ProducerIdentity.TvpGsmReportOld, Tuple.Create(Properties.Resources.ProducerIdentityTvpGsmReportOld, string.Empty));
            // OnDevice and OnDeviceObject are two keys; a lookup for one never returns the other's
            // text, even though one name begins with the other.
            temp.Add(ProducerIdentity.OnDevice, Tuple.Create(Properties.Resources.ProducerIdentityOnDevice, string.Empty));
            temp.Add(ProducerIdentity.OnDeviceObject, Tuple.Create(Properties.Resources.ProducerIdentityOnDeviceObject, string.Empty));
            temp.Add(ProducerIdentity.PctelScan, Tuple.Create(Properties.Resources.ProducerIdentityPctelScan, string.Empty));
            temp.Add(ProducerIdentity.PctelPosition, Tuple.Create(Properties.Resources.ProducerIdentityPctelPosition, string.Empty));
            temp.Add(ProducerIdentity.PctelPositionOld, Tuple.Create(Properties.Resources.ProducerIdentityPctelPositionOld, string.Empty));
            temp.Add(ProducerIdentity.PctelApiScan, Tuple.Create(Properties.Resources.ProducerIdentityPctelApiScan, string.Empty));
            temp.Add(ProducerIdentity.PctelApiPosition, Tuple.Create(Properties.Resources.ProducerIdentityPctelApiPosition, string.Empty));
            temp.Add(ProducerIdentity.PctelAsn1DerScan, Tuple.Create(Properties.Resources.ProducerIdentityPctelAsn1DerScan, string.Empty));
            // Here the resource property name is not simply the member name after the
            // ProducerIdentity prefix: the member is iDEN, while the property capitalizes the
            // first letter. Lookups use the key, so the spelling matters only when matching this
            // row to its resource entry.
            temp.Add(ProducerIdentity.iDEN, Tuple.Create(Properties.Resources.ProducerIdentityIDEN, string.Empty));
            temp.Add(ProducerIdentity.Dorleren, Tuple.Create(Properties.Resources.ProducerIdentityDorleren, string.Empty));
            // This is the only row whose Item2 is a resource value rather than string.Empty, so it
            // is the only key for which ShortDescription can return non-empty text; every other
            // row yields an empty description.
            temp.Add(ProducerIdentity.TravelPilot, Tuple.Create(Properties.Resources.ProducerIdentityTravelPilot, Properties.Resources.ProducerIdentityTravelPilotDescription));
            // The usual pattern resumes with an empty description; to give a member a description,
            // change its second tuple item to a resource property, as in the row above.
            temp.Add(ProducerIdentity.Filemark, Tuple.Create(Properties.Resources.ProducerIdentityFilemark, string.Empty));
            temp.Add(ProducerIdentity.Pinpoint, Tuple.Create(Properties.Resources.ProducerIdentityPinpoint, string.Empty));
            temp.Add(ProducerIdentity.PerformanceCounter, Tuple.Create(Properties.Resources.ProducerIdentityPerformanceCounter, string.Empty));
            temp.Add(ProducerIdentity.SystemEvent, Tuple.Create(Properties.Resources.ProducerIdentitySystemEvent, string.Empty));
            temp.Add(ProducerIdentity.Intel, Tuple.Create(Properties.Resources.ProducerIdentityIntel, string.Empty));
            temp.Add(ProducerIdentity.IntelTrace, Tuple.Create(Properties.Resources.ProducerIdentityIntelTrace, string.Empty));
            // The Unicode variant on the next line is its own key with its own resource property,
            // separate from this row and from the Filemark row above.
            temp.Add(ProducerIdentity.MtuFilemark, Tuple.Create(Properties.Resources.ProducerIdentityMtuFilemark, string.Empty));
            temp.Add(ProducerIdentity.MtuFilemarkUnicode, Tuple.Create(Properties.Resources.ProducerIdentityMtuFilemarkUnicode, string.Empty));
            temp.Add(ProducerIdentity.TupGenericIframeLog, Tuple.Create(Properties.Resources.ProducerIdentityTupGenericIframeLog, string.Empty));
            temp.Add(ProducerIdentity.TupGsmIframeLog, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmIframeLog, string.Empty));
            temp.Add(ProducerIdentity.TupWcdmaIframeLog, Tuple.Create(Properties.Resources.ProducerIdentityTupWcdmaIframeLog, string.Empty));
            temp.Add(ProducerIdentity.TupGsmGenericLogRpt, Tuple.Create(Properties.Resources.ProducerIdentityTupGsmGenericLogRpt, string.Empty));
            temp.Add(ProducerIdentity.TvpGenericReport, Tuple.Create(Properties.Resources.ProducerIdentityTvpGenericReport, string.Empty));
            // The command Req, Ack, AckError and Timeout rows have one unrelated row placed
            // between them; this changes nothing, since each key is added once and looked up by
            // value.
            temp.Add(ProducerIdentity.TvpCommandReq, Tuple.Create(Properties.Resources.ProducerIdentityTvpCommandReq, string.Empty));
            temp.Add(ProducerIdentity.TvpCommandAck, Tuple.Create(Properties.Resources.ProducerIdentityTvpCommandAck, string.Empty));
            temp.Add(ProducerIdentity.MontyLog, Tuple.Create(Properties.Resources.ProducerIdentityMontyLog, string.Empty));
            temp.Add(ProducerIdentity.TvpCommandAckError, Tuple.Create(Properties.Resources.ProducerIdentityTvpCommandAckError, string.Empty));
            temp.Add(ProducerIdentity.TvpCommandTimeout, Tuple.Create(Properties.Resources.ProducerIdentityTvpCommandTimeout, string.Empty));
            // This is the second PcGeneratedMessage row; like the first, it must be the only row
            // for its member, or Add throws while the class initializes.
            temp.Add(ProducerIdentity.PcGeneratedMessageLayer3Eps, Tuple.Create(Properties.Resources.ProducerIdentityPcGeneratedMessageLayer3Eps, string.Empty));
            temp.Add(ProducerIdentity.Service, Tuple.Create(Properties.Resources.ProducerIdentityService, string.Empty));
            // The Refinement rows on this line and the next three are four separate keys, each
            // with its own name and an empty description.
            temp.Add(ProducerIdentity.RefinementGlobal, Tuple.Create(Properties.Resources.ProducerIdentityRefinementGlobal, string.Empty));
            temp.Add(ProducerIdentity.RefinementAirInterface, Tuple.Create(Properties.Resources.ProducerIdentityRefinementAirInterface, string.Empty));
            temp.Add(ProducerIdentity.RefinementData, Tuple.Create(Properties.Resources.ProducerIdentityRefinementData, string.Empty));
            temp.Add(ProducerIdentity.RefinementPositioning, Tuple.Create(Properties.Resources.ProducerIdentityRefinementPositioning, string.Empty));
            // Test-related members are listed like all the others, so Name returns resource text
            // for them too; nothing here excludes them from lookups.
            temp.Add(ProducerIdentity.PerformanceTest, Tuple.Create(Properties.Resources.ProducerIdentityPerformanceTest, string.Empty));
            temp.Add(ProducerIdentity.UnitTest, Tuple.Create(Properties.Resources.ProducerIdentityUnitTest, string.Empty));
            temp.Add(ProducerIdentity.RendalorScan, Tuple.Create(Properties.Resources.ProducerIdentityRendalorScan, string.Empty));
            temp.Add(ProducerIdentity.RendalorPosition, Tuple.Create(Properties.Resources.ProducerIdentityRendalorPosition, string.Empty));
            temp.Add(ProducerIdentity.PcGeneratedMessageLayer3Cdma, Tuple.Create(Properties.Resources.ProducerIdentityPcGeneratedMessageLayer3Cdma, string.Empty));
            temp.Add(ProducerIdentity.LGAirInterface, Tuple.Create(Properties.Resources.ProducerIdentityLGAirInterface, string.Empty));
            temp.Add(ProducerIdentity.RohdeSchwarzScan, Tuple.Create(Properties.Resources.ProducerIdentityRohdeSchwarzScan, string.Empty));
            temp.Add(ProducerIdentity.MelvovoAirInterface, Tuple.Create(Properties.Resources.ProducerIdentityMelvovoAirInterface, string.Empty));
            temp.Add(ProducerIdentity.TagAndValueGenericFrame, Tuple.Create(Properties.Resources.ProducerIdentityTagAndValueGenericFrame, string.Empty));
            temp.Add(ProducerIdentity.AltairAirInterface, Tuple.Create(Properties.Resources.ProducerIdentityAltairAirInterface, string.Empty));
            temp.Add(ProducerIdentity.VIAAirInterface, Tuple.Create(Properties.Resources.ProducerIdentityVIAAirInterface, string.Empty));
            // The legacy data object variant on the next line is its own key; Name on it returns
            // that row's resource text, not the text of this row.
            temp.Add(ProducerIdentity.AudioQuality, Tuple.Create(Properties.Resources.ProducerIdentityAudioQuality, string.Empty));
            temp.Add(ProducerIdentity.AudioQualityLegacyDataObject, Tuple.Create(Properties.Resources.ProducerIdentityAudioQualityLegacyDataObject, string.Empty));
            temp.Add(ProducerIdentity.GarterioScan, Tuple.Create(Properties.Resources.ProducerIdentityGarterioScan, string.Empty));
            temp.Add(ProducerIdentity.HiSiliconGenericFrame, Tuple.Create(Properties.Resources.ProducerIdentityHiSiliconGenericFrame, string.Empty));
            temp.Add(ProducerIdentity.QualcommIms, Tuple.Create(Properties.Resources.ProducerIdentityQualcommIms, string.Empty));
            temp.Add(ProducerIdentity.JalmeVik, Tuple.Create(Properties.Resources.ProducerIdentityJalmeVik, string.Empty));
            temp.Add(ProducerIdentity.JalmeVikData, Tuple.Create(Properties.Resources.ProducerIdentityJalmeVikData, string.Empty));
            // This is the last PcGeneratedMessage row; the four rows with that prefix are spread
            // across the table and have only the naming pattern in common.
            temp.Add(ProducerIdentity.PcGeneratedMessageIp, Tuple.Create(Properties.Resources.ProducerIdentityPcGeneratedMessageIp, string.Empty));
            temp.Add(ProducerIdentity.VentureScan, Tuple.Create(Properties.Resources.ProducerIdentityVentureScan, string.Empty));
            temp.Add(ProducerIdentity.VenturePosition, Tuple.Create(Properties.Resources.ProducerIdentityVenturePosition, string.Empty));
            // This is the last row before the table is stored; a new enum member needs a row added
            // somewhere in this block, with a matching resource property, before Name can return
            // text for it.
            temp.Add(ProducerIdentity.Scripting, Tuple.Create(Properties.Resources.ProducerIdentityScripting, string.Empty));

            // Save the final list
            ProducerIdentityStrings = temp;
        }

        /// <summary>
        /// Gets the producer identity's UI name.
        /// </summary>
        /// <param name="value">The producer identity.</param>
        /// <returns>The full name.</returns>
        public static string Name(this ProducerIdentity value)
        {
            // Load the tuple
            string originalName = string.Empty;
            // Receives the pair only when the key is found; when TryGetValue returns false it is
            // left at null, which is why it is read only inside the if.
            Tuple<string, string> tempTuple;
            // TryGetValue avoids the KeyNotFoundException that the indexer would throw; for a
            // value with no row, such as an integer cast to ProducerIdentity that no row uses, the
            // method returns the empty string set above.
            if (ProducerIdentityStrings.TryGetValue(value, out tempTuple))
            {
                // Item1 holds the display name read from Properties.Resources when the type was
                // initialized. The ?? fallback turns a null resource value into an empty string,
                // so callers never get null. Example: Name(ProducerIdentity.None) returns the text
                // of ProducerIdentityNone.
                originalName = tempTuple.Item1 ?? string.Empty;
            }

            // Save the result
            return originalName;
        }

        /// <summary>
        /// Gets the producer identity's UI description.
        /// </summary>
        /// <param name="value">The producer identity.</param>
        /// <returns>The full description.</returns>
        public static string ShortDescription(this ProducerIdentity value)
        {
            // Load the tuple
            string originalName = string.Empty;
            // Same lookup shape as Name; the out variable is meaningful only when TryGetValue
            // succeeds.
            Tuple<string, string> tempTuple;
            // A value with no row takes the false branch and gets an empty string, the same result
            // as a row whose description is string.Empty, so a caller cannot tell those two cases
            // apart from the return value alone.
            if (ProducerIdentityStrings.TryGetValue(value, out tempTuple))
            {
                // Item2 is string.Empty for every row but one, so, for example,
                // ShortDescription(ProducerIdentity.None) returns an empty string; the ?? fallback
                // again turns a null resource value into an empty string.
                originalName = tempTuple.Item2 ?? string.Empty;
            }

            // Save the result
            return originalName;
        }
    }
}
