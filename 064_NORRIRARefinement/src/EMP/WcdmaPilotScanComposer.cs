/*
 * Tracks a WCDMA CPICH pilot scan from modem test messages and groups path-searcher measurements
 * into one record per UARFCN sweep. It passes each finished sweep to the inherited composer, keyed
 * by that UARFCN's position in the scan list. OnActivate routes seven message types to handlers
 * that share a single scan state. Command requests record the UARFCN list and set a pending start
 * or stop, and the matching ack moves the state to scanning or idle. Protocol, RRC and
 * path-searcher final messages can also move the state. A sweep is flushed when the UARFCN
 * changes, when an RSSI message arrives or at a final indication, and while one-shot entries exist
 * only their UARFCNs are flushed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.WcdmaScanning;

namespace NORRIRA.Refinement.EMP
{
    /// <summary>
    /// Declares the seven message identities the composer depends on and the producer it composes
    /// for; each Receive branch in OnActivate matches one of these identities.
    /// </summary>
    [ComposerDependency(MessageIdentity.TvpCommandAck)]
    [ComposerProducerIdentity(ProducerIdentity.EricssonModemTvpService)]
    [ComposerDependency(MessageIdentity.TvpCpichCellSearchReport)]
    [ComposerDependency(MessageIdentity.TvpRrcStateReport)]
    [ComposerDependency(MessageIdentity.TvpL1RssiNORRIRA)]
    [ComposerDependency(MessageIdentity.WcdmaProtocolReport)]
    [ComposerDependency(MessageIdentity.TvpCommandReq)]
    [ComposerDependency(MessageIdentity.TvpPathSearcherTEMSA2)]
    public class WcdmaPilotScanComposer : Shared.WcdmaPilotScanComposer
    {
        /// <summary>
        /// Sweep being filled by path-searcher data; replaced by StartNewUarfcnSweep and flushed by
        /// AddCurrentScanData before replacement.
        /// </summary>
        private WcdmaPilotScanData currentScanData;
        /// <summary>
        /// Reported in the decoder state properties; set by scan mode requests and protocol
        /// reports, cleared when a stop is acknowledged.
        /// </summary>
        private bool isContinuousBch;
        /// <summary>
        /// Single UARFCN taken from a request that arrives during a scan; a later snapshot request
        /// with mode 0 puts it into oneShotScanMap. Reset to invalid on stop.
        /// </summary>
        private Uarfcn uarfcnToAddToOneShotMap;
        /// <summary>
        /// While this holds any entry, only sweeps on its UARFCNs are flushed. An entry starts as
        /// Requested, becomes Reported on a cell search report, and is removed by a later RSSI
        /// message.
        /// </summary>
        private readonly Dictionary<Uarfcn, OneShotUarfcnState> oneShotScanMap;
        /// <summary>
        /// Maps each scanned UARFCN to its zero-based scan id; filled from a request list, a
        /// protocol report, or RSSI messages during accumulation.
        /// </summary>
        private readonly Dictionary<Uarfcn, int> uarfcnToIndex;
        /// <summary>
        /// Set after a final indication so the next UARFCN change or RSSI message starts a new
        /// sweep without flushing the one already flushed.
        /// </summary>
        private bool isWaitingForFirstDataMessageOnNextUarfcnSweep;
        /// <summary>
        /// Starts as Idle, the enum's default value, because the constructor does not set it.
        /// </summary>
        private CpichScanState scanState;
        
        /// <summary>
        /// Builds a choice of receivers, so each incoming message goes to the handler whose
        /// identity check it passes.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<TvpCommandAck>(msg => msg.IsMessage(MessageIdentity.TvpCommandAck), OnTvpCommandAck),
                ComposerTaskBuilder.Receive<TvpCommandReq>(msg => msg.IsMessage(MessageIdentity.TvpCommandReq), OnTvpCommandReq),
                ComposerTaskBuilder.Receive<TvpPathSearcherTEMSA2>(msg => msg.IsMessage(MessageIdentity.TvpPathSearcherTEMSA2), OnTvpPathSearcherNorriraA2),
                ComposerTaskBuilder.Receive<TvpL1RssiNORRIRA>(msg => msg.IsMessage(MessageIdentity.TvpL1RssiNORRIRA), OnL1RssiNorrira),
                ComposerTaskBuilder.Receive<TvpCpichCellSearchReport>(msg => msg.IsMessage(MessageIdentity.TvpCpichCellSearchReport), OnCpichCellSearchReport),
                ComposerTaskBuilder.Receive<TvpRrcStatusReport>(msg => msg.IsMessage(MessageIdentity.TvpRrcStateReport), OnTvpRrcStatusReport),
                ComposerTaskBuilder.Receive<WcdmaProtocolReport>(msg => msg.IsMessage(MessageIdentity.WcdmaProtocolReport), OnWcdmaProtocolReport));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaPilotScanComposer();
        }

        /// <summary>
        /// Only a fully decoded ack with a WAS control part reaches the state change. Decoder state
        /// properties are refreshed even when decoding fails.
        /// </summary>
        private void OnTvpCommandAck(TvpCommandAck msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.ackType.OptionalTCAI_ExecuteTestCode != null && msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null && msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalwasControl != null)
                    OnTvpWasControlRsp(msg.UtcTime, msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalwasControl);
            }
           
            CreateDecoderStatePropertiesIfChanged(msg.UtcTime, GetDecoderStateProperties());
        }

        /// <summary>
        /// Always emits the scanning flag and the continuous-BCH flag. While scanning it adds one
        /// packed value per mapped UARFCN.
        /// </summary>
        private IEnumerable<DecoderStateProperty> GetDecoderStateProperties()
        {
            List<DecoderStateProperty> decoderStateProperties = new List<DecoderStateProperty>();

            bool isScanning = scanState == CpichScanState.Scanning;
            decoderStateProperties.Add(new DecoderStateProperty(0, 0, isScanning));
            decoderStateProperties.Add(new DecoderStateProperty(0, 4, isContinuousBch));

            if (scanState == CpichScanState.Scanning)
            {
                foreach (KeyValuePair<Uarfcn, int> uarfcnToIndexPair in uarfcnToIndex)
                {
                    uint uarfcn = (uint)uarfcnToIndexPair.Key.ToInt16().Value;
                    uint index = (uint)uarfcnToIndexPair.Value;
                    // Packs the UARFCN into the high 16 bits and the index into the low 16 bits:
                    // UARFCN 10700 at index 2 gives 10700 × 65536 + 2 = 701235202.
                    // OnWcdmaProtocolReport unpacks the same layout.
                    uint value = (uarfcn << 16) | index;
                    decoderStateProperties.Add(new DecoderStateProperty(0, 1, value));
                }
            }

            return decoderStateProperties;
        }

        /// <summary>
        /// Acts only on a result code of 0. A pending start becomes Scanning. A pending stop
        /// becomes Idle and clears all scan data. Any other state is left unchanged.
        /// </summary>
        private void OnTvpWasControlRsp(UtcTime utcTime, IeInternalCommonControl_WAS controlInfo)
        {
            if (controlInfo.OptionalWasScanCtrl == null ||
                controlInfo.OptionalWasScanCtrl.Optionalresult == null ||
                controlInfo.OptionalWasScanCtrl.Optionalresult.CCResultCode != 0)
                return;

            switch (scanState)
            {
                // Returns without calling Create, so no output is produced at scan start.
                case CpichScanState.ScanStartPending:
                    scanState = CpichScanState.Scanning;
                    CreateDebugInformation(utcTime, string.Format(CultureInfo.InvariantCulture,
                                                                         "CPICH Pilot Scan Started, uarfcns={0}",
                                                                         BuildUarfcnListString(uarfcnToIndex.Keys)));
                    return;

                // Stopping drops the one-shot entries, the pending one-shot UARFCN and the
                // accumulated data, then falls through to Create below.
                case CpichScanState.ScanStopPending:
                    scanState = CpichScanState.Idle;
                    isContinuousBch = false;
                    oneShotScanMap.Clear();
                    ClearAllData();
                    CreateDebugInformation(utcTime, "CPICH Pilot Scan Stopped");
                    uarfcnToAddToOneShotMap = Uarfcn.InvalidValue;
                    
                    break;

                default:
                    // Do nothing by intention...
                    return;
            }

            Create(utcTime);
        }

        /// <summary>
        /// Joins the UARFCNs with a trailing space after each one, for example "10700 10725 "; an
        /// empty list gives an empty string.
        /// </summary>
        private static string BuildUarfcnListString(IEnumerable<Uarfcn> uarfcnList)
        {
            string uarfcnListString = string.Empty;
            foreach (Uarfcn uarfcn in uarfcnList)
            {
                uarfcnListString += string.Format(CultureInfo.InvariantCulture, "{0} ", uarfcn);
            }
            return uarfcnListString;
        }

        private void CreateDebugInformation(UtcTime utcTime, string debugText)
        {
            NORRIRA.InformationElement.DebugInformation.Create(utcTime, ProviderInstanceIdentity, new DebugInformation(DebugInformationKey.Info, debugText));
        }

        /// <summary>
        /// Requests are only read here; the state they set is confirmed later by OnTvpCommandAck.
        /// </summary>
        private void OnTvpCommandReq(TvpCommandReq msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalTCRI_ExecuteTestCode != null && msg.OptionalTCRI_ExecuteTestCode.OptionalNORRIRA_CC != null && msg.OptionalTCRI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalwasControl != null)
                    OnTvpWasControlReq(msg.UtcTime, msg.OptionalTCRI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalwasControl);
            }
        }

        /// <summary>
        /// Handles the UARFCN list, snapshot and scan mode in that order within one request. A
        /// single request can therefore set the one-shot UARFCN, register it and change the state.
        /// </summary>
        private void OnTvpWasControlReq(UtcTime utcTime, IeInternalCommonControl_WAS controlInfo)
        {
            if (controlInfo.OptionalWasScanCtrl != null)
            {
                if (controlInfo.OptionalWasScanCtrl.OptionalUarfcnList != null)
                {
                    List<Uarfcn> newUarfcns = ExtractUarfcnList(controlInfo.OptionalWasScanCtrl.OptionalUarfcnList);

                    // Outside a scan, a non-empty list replaces the whole index mapping, and an
                    // empty list keeps the previous mapping. During a scan, only a list of exactly
                    // one valid UARFCN is kept, as the one-shot candidate.
                    if(scanState != CpichScanState.Scanning)
                    {
                        if(newUarfcns.Count > 0)
                        {
                            BuildUarfcnIndexMapping(newUarfcns);
                        }
                    }
                    else if ((newUarfcns.Count == 1) && newUarfcns[0].IsValid)
                    {
                        uarfcnToAddToOneShotMap = newUarfcns[0];
                    }
                }

                // A snapshot is registered only when a one-shot UARFCN was set by this request or
                // an earlier one, and only for mode 0.
                if ((controlInfo.OptionalWasScanCtrl.OptionalSnapShot != null) && (uarfcnToAddToOneShotMap.IsValid))
                {
                    if (controlInfo.OptionalWasScanCtrl.OptionalSnapShot.Mode == 0)
                    {
                        if (!oneShotScanMap.ContainsKey(uarfcnToAddToOneShotMap))
                        {
                            oneShotScanMap.Add(uarfcnToAddToOneShotMap, OneShotUarfcnState.Requested);
                            CreateDebugInformation(utcTime, string.Format(CultureInfo.InvariantCulture, "Start SIB One-Shot Scanning, uarfcn={0}", uarfcnToAddToOneShotMap));
                        }
                        else
                        {
                            // A repeated request for an already known UARFCN resets its entry to
                            // Requested, so a later RSSI message removes it only after a new cell
                            // search report.
                            oneShotScanMap[uarfcnToAddToOneShotMap] = OneShotUarfcnState.Requested;
                        }
                    }
                }

                if (controlInfo.OptionalWasScanCtrl.OptionalScanMode != null)
                {
                    // Mode 1 and mode 4 both request a start and differ only in the continuous-BCH
                    // flag; mode 0 requests a stop. Other values leave the state unchanged.
                    byte mode = controlInfo.OptionalWasScanCtrl.OptionalScanMode.ScanMode;
                    if (mode == 1)
                    {
                        isContinuousBch = false;
                        scanState = CpichScanState.ScanStartPending;
                    }
                    else if (mode == 4)
                    {
                        isContinuousBch = true;
                        scanState = CpichScanState.ScanStartPending;
                    }
                    else if (mode == 0)
                    {
                        scanState = CpichScanState.ScanStopPending;
                    }
                }
            }
        }

        /// <summary>
        /// Index is list position: [10700, 10725] maps 10700 to 0 and 10725 to 1. The list must
        /// hold distinct UARFCNs, as Dictionary.Add throws on a repeated key.
        /// </summary>
        private void BuildUarfcnIndexMapping(List<Uarfcn> newUarfcns)
        {
            uarfcnToIndex.Clear();
            for (int i = 0; i < newUarfcns.Count; ++i)
            {
                uarfcnToIndex.Add(newUarfcns[i], i);
            }
        }

        /// <summary>
        /// Returns an empty list when the inner list is absent. Convert.ToInt16 throws
        /// OverflowException for values outside the Int16 range.
        /// </summary>
        private static List<Uarfcn> ExtractUarfcnList(IeCCWcdmaScanUarfcnList scanUarfcnList)
        {
            List<Uarfcn> uarfcnList = new List<Uarfcn>();
            if (scanUarfcnList.OptionalUARFCNList != null)
            {
                for (int i = 0; i < scanUarfcnList.OptionalUARFCNList.Count; ++i)
                {
                    Uarfcn uarfcn = new Uarfcn(Convert.ToInt16(scanUarfcnList.OptionalUARFCNList[i]));
                    uarfcnList.Add(uarfcn);
                }
            }
            return uarfcnList;
        }
        
        /// <summary>
        /// A DTI status message is handled on its own and returns before any decoder status is
        /// read.
        /// </summary>
        private void OnWcdmaProtocolReport(WcdmaProtocolReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeScannerModeType.TagOPT dtiScannerMode;
                if (msg.OptionalDtiStatus != null)
                {
                    if (msg.OptionalDtiStatus.OptionalOPT == null)
                        return;

                    dtiScannerMode = msg.OptionalDtiStatus.OptionalOPT;

                    // Clears data when Connected is non-zero and CpichScanning is anything other
                    // than 1.
                    if ((dtiScannerMode.Connected != 0) && (dtiScannerMode.CpichScanning != 1))
                        ClearAllData();

                    return;
                }

                uint currentUarfcn;
                if ((msg.OptionaldecoderStatus != null) && (msg.OptionaldecoderStatus.OptionalTYPE2 != null))
                {
                    for (int i = 0; i < msg.OptionaldecoderStatus.OptionalTYPE2.UpdaterCount; ++i)
                    {
                        IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement updaterListElement = msg.OptionaldecoderStatus.OptionalTYPE2.UpdaterList[i];
                        // Only updater id 0 carries the scan status properties handled below;
                        // other updaters are skipped.
                        if (updaterListElement.StatusUpdaterId == 0) //case scan stats
                        {
                            for (int j = 0; j < updaterListElement.PropertyCount; ++j)
                            {
                                IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement property = updaterListElement.PropertyList[j];
                                ScanStatusUpdaterPropertyEnum propertyId = (ScanStatusUpdaterPropertyEnum)property.PropertyId;

                                switch (propertyId)
                                {
                                    case ScanStatusUpdaterPropertyEnum.CpichScanning:
                                        if (property.OptionalVT_BOOL != null)
                                        {
                                            bool cpichScanning = property.OptionalVT_BOOL.boolVal != 0;

                                            // A false value does not leave Scanning; the state
                                            // only changes when true. The debug line reports the
                                            // state either way.
                                            if (cpichScanning)
                                            {
                                                scanState = CpichScanState.Scanning;
                                            }

                                            CreateDebugInformation(msg.UtcTime, string.Format(CultureInfo.InvariantCulture, "Scan state (protreport): {0}", scanState));
                                        }
                                        break;

                                    case ScanStatusUpdaterPropertyEnum.CpichScanUarfcnOnr:
                                        // A missing value is read as 0, which unpacks to UARFCN 0
                                        // at index 0.
                                        currentUarfcn = 0;
                                        if (property.OptionalVT_UI4 != null)
                                            currentUarfcn = property.OptionalVT_UI4.intVal;

                                        ushort index = (ushort)(currentUarfcn & 0x0000ffff);
                                        uint uarfcn = currentUarfcn >> 16;

                                        // Unpacks the layout built in GetDecoderStateProperties:
                                        // 701235202 gives index 2 and UARFCN 10700. Dictionary.Add
                                        // throws if this UARFCN is already mapped.
                                        uarfcnToIndex.Add(new Uarfcn(Convert.ToInt16(uarfcn)), index);
                                        CreateDebugInformation(msg.UtcTime, string.Format(CultureInfo.InvariantCulture, "uarfcn={0}", uarfcn));
                                        break;

                                    case ScanStatusUpdaterPropertyEnum.ContinuousBch:
                                        if (property.OptionalVT_BOOL != null)
                                        {
                                            isContinuousBch = property.OptionalVT_BOOL.boolVal != 0;
                                            CreateDebugInformation(msg.UtcTime, string.Format(CultureInfo.InvariantCulture, "Continous Bch={0}", isContinuousBch));
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Data is handled before the final indication, so a message that carries both adds its
        /// item to the current sweep before that sweep is flushed.
        /// </summary>
        private void OnTvpPathSearcherNorriraA2(TvpPathSearcherTEMSA2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalpathSearcherData != null)
                {
                    OnPathSearcherData(msg.UtcTime, msg.OptionalpathSearcherData);
                }

                if (msg.OptionalfinalIndication != null)
                {
                    // Resumes an idle composer that already has a UARFCN mapping, so the final
                    // indication below flushes and creates output instead of being ignored.
                    if ((scanState == CpichScanState.Idle) && uarfcnToIndex.Any())
                        scanState = CpichScanState.Scanning;

                    OnPathSearcherFinalIndication(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Ignored unless scanning. A change of UARFCN flushes the previous sweep, unless a final
        /// indication already flushed it, and then opens a new sweep.
        /// </summary>
        private void OnPathSearcherData(UtcTime utcTime, IePathSearcherNORRIRADataA2 pathSearcherData)
        {
            if (scanState != CpichScanState.Scanning)
                return;
            
            Uarfcn uarfcn = new Uarfcn((short)pathSearcherData.UARFCN);
            if (currentScanData.ScannedUarfcn != uarfcn)
            {
                if (!isWaitingForFirstDataMessageOnNextUarfcnSweep)
                    AddCurrentScanData(utcTime);

                StartNewUarfcnSweep(utcTime,uarfcn);
            }

            // Each message adds one item for its scrambling code to the current sweep.
            WcdmaPilotScanDataItem scanDataItem = CreateScanDataItemFromPathSearcherData(pathSearcherData);
            currentScanData.AddItem(scanDataItem);

            isWaitingForFirstDataMessageOnNextUarfcnSweep = false;
        }

        private static WcdmaPilotScanDataItem CreateScanDataItemFromPathSearcherData(IePathSearcherNORRIRADataA2 pathSearcherData)
        {
            WcdmaPilotScanDataItem scanDataItem = new WcdmaPilotScanDataItem();

            // Values arrive in hundredths of a dBm: an RSSI of -7000 is -70.00 dBm and an RSCP of
            // -8550 is -85.50 dBm.
            ReceivedSignalStrength rssi = new ReceivedSignalStrength((double)pathSearcherData.RSSI.dBm_x100 / 100, Unit.dBm);
            Ec rscp = new Ec((double)pathSearcherData.RSCP.dBm_x100 / 100);

            // Aggregated Ec/Io uses the reported RSCP and peak Ec/Io uses the strongest path. With
            // the numbers above, the aggregate is -85.5 - (-70.0) = -15.5 dB.
            EcIo aggregatedEcIo = CalculateScannedEcIo(rssi, rscp);

            Ec peakRscp = ExtractPeakRscpFromPathInformation(pathSearcherData);
            EcIo peakEcIo = CalculateScannedEcIo(rssi, peakRscp);

            scanDataItem.ScramblingCode = new ScramblingCode(((Int16)pathSearcherData.PrimaryScramblingCode), false);
            scanDataItem.Io = rssi;
            scanDataItem.AggregatedEcIo = aggregatedEcIo;
            scanDataItem.PeakEcIo = peakEcIo;

            return scanDataItem;
        }

        /// <summary>
        /// Ec/Io in dB is RSCP minus RSSI. The result stays invalid when either input is invalid,
        /// when RSSI cannot be expressed in dBm, or when EcIo rejects the difference.
        /// </summary>
        private static EcIo CalculateScannedEcIo(ReceivedSignalStrength rssi, Ec rscp)
        {
            EcIo ecIo = EcIo.InvalidValue;
            if (rssi.IsValid && rscp.Valid)
            {
                double? ioInDb = rssi.ToDouble(Unit.dBm);
                if (ioInDb != null)
                {
                    EcIo result = new EcIo(rscp.Value - ioInDb.Value, Unit.Db);
                    if (result.IsValid)
                        ecIo = result;
                }
            }
            return ecIo;
        }

        private static Ec ExtractPeakRscpFromPathInformation(IePathSearcherNORRIRADataA2 pathSearcherData)
        {
            // With no paths, the default Ec is returned, and the peak Ec/Io is then computed from
            // it.
            Ec peakRscp = new Ec();
            if (pathSearcherData.PathInformation.Count > 0)
            {
                double maxRscp = pathSearcherData.PathInformation.Max(i => (double)i.RSCP.dBm_x100/100);
                peakRscp = new Ec(maxRscp);
            }
            return peakRscp;
        }

        /// <summary>
        /// At a final indication while scanning, the last sweep is flushed and output is created.
        /// The waiting flag is then set, so the next UARFCN change does not flush that sweep a
        /// second time.
        /// </summary>
        private void OnPathSearcherFinalIndication(UtcTime utcTime)
        {
            switch (scanState)
            {
                case CpichScanState.Scanning:
                    AddCurrentScanData(utcTime);
                    Create(utcTime);
                    CreateDebugInformation(utcTime, string.Format(CultureInfo.InvariantCulture, "Pilot Scan Data created"));

                    isWaitingForFirstDataMessageOnNextUarfcnSweep = true;
                    break;

                // Moves on to accumulation only when no UARFCNs are mapped yet. Otherwise the
                // state stays as it is until the next final indication.
                case CpichScanState.NeedsAccumulationOfScanningChannels:
                    if (uarfcnToIndex.Count == 0)
                    {
                        scanState = CpichScanState.AccumulatingScanningChannels;
                        CreateDebugInformation(utcTime, string.Format(CultureInfo.InvariantCulture, "accumulation of scanning channels"));
                    }
                    break;

                // The final indication after accumulation ends it, and the UARFCNs gathered from
                // RSSI messages become the scan list.
                case CpichScanState.AccumulatingScanningChannels:
                    scanState = CpichScanState.Scanning;
                    CreateDebugInformation(utcTime, string.Format(CultureInfo.InvariantCulture, "Continuing Pilot Scan, uarfcns={0}", BuildUarfcnListString(uarfcnToIndex.Keys)));
                    break;
                
                case CpichScanState.ScanStopPending:
                    // Don't create any snapshot... The final indication produced from normal receiver.
                    break;
            }
        }

        /// <summary>
        /// During accumulation, each RSSI UARFCN is appended with the next index. During a one-shot
        /// scan, it can end that one-shot entry. Otherwise it flushes the current sweep and starts
        /// a new one.
        /// </summary>
        private void OnL1RssiNorrira(TvpL1RssiNORRIRA msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalList != null)
                {
                    Uarfcn uarfcn = new Uarfcn((short)msg.OptionalList.Uarfcn);

                    if (scanState == CpichScanState.AccumulatingScanningChannels)
                    {
                        // Indexes follow arrival order: the first UARFCN gets 0 and the next gets
                        // 1. A UARFCN that arrives twice makes Dictionary.Add throw.
                        int newIndex = uarfcnToIndex.Count;
                        uarfcnToIndex.Add(uarfcn, newIndex);
                    }
                    else if (IsOneShotSibScanningInProgress())
                        OneShotScanningFinished(msg.UtcTime, uarfcn);
                    else
                    {
                        if (!isWaitingForFirstDataMessageOnNextUarfcnSweep)
                            AddCurrentScanData(msg.UtcTime);
                        StartNewUarfcnSweep(msg.UtcTime, uarfcn);
                    }
                }
            }

            isWaitingForFirstDataMessageOnNextUarfcnSweep = false;
        }

        /// <summary>
        /// Removes the entry only after a cell search report has marked it Reported. An entry still
        /// in Requested stays, so the one-shot filter remains active.
        /// </summary>
        private void OneShotScanningFinished(UtcTime utcTime, Uarfcn uarfcn)
        {
            OneShotUarfcnState state;
            if (oneShotScanMap.TryGetValue(uarfcn, out state) && state == OneShotUarfcnState.Reported)
            {
                CreateDebugInformation(utcTime, String.Format(CultureInfo.InvariantCulture, "One-Shot Scan finished, uarfcn={0}", uarfcn));
                oneShotScanMap.Remove(uarfcn);
            }
        }

        /// <summary>
        /// Replaces the sweep without flushing it; callers flush it first when needed.
        /// </summary>
        private void StartNewUarfcnSweep(UtcTime utcTime, Uarfcn uarfcn)
        {
            currentScanData = new WcdmaPilotScanData(uarfcn);
            CreateDebugInformation(utcTime, string.Format(CultureInfo.InvariantCulture, "New UARFCN Sweep started, uarfcn={0}", currentScanData.ScannedUarfcn));
        }

        /// <summary>
        /// While one-shot entries exist, only sweeps on those UARFCNs are passed on. Sweeps whose
        /// UARFCN is invalid or not in the index mapping are dropped.
        /// </summary>
        private void AddCurrentScanData(UtcTime utcTime)
        {
            bool shouldScanBeAdded = true;
            if (IsOneShotSibScanningInProgress())
                shouldScanBeAdded = oneShotScanMap.ContainsKey(currentScanData.ScannedUarfcn);

            if (shouldScanBeAdded)
            {
                int scanIndex = GetScanIndexFromUarfcn(currentScanData.ScannedUarfcn);
                if (scanIndex >= 0)
                {
                    AddPilotScanWithZeroBasedScanId(scanIndex, currentScanData);
                    CreateDebugInformation(utcTime, string.Format(CultureInfo.InvariantCulture, "Add Pilot Scan Data, scanId={0}, uarfcn={1}", scanIndex, currentScanData.ScannedUarfcn));
                }
            }
        }

        private int GetScanIndexFromUarfcn(Uarfcn uarfcn)
        {
            if (!uarfcn.IsValid || !uarfcnToIndex.ContainsKey(uarfcn))
                return -1; //Indicate invalid;

            return uarfcnToIndex[uarfcn];
        }

        /// <summary>
        /// Cell search reports only matter while scanning, and only for UARFCNs already in the
        /// one-shot map.
        /// </summary>
        private void OnCpichCellSearchReport(TvpCpichCellSearchReport msg)
        {
            if (scanState != CpichScanState.Scanning)
                return;

            if (msg.TryDecodeMessage())
            {
                Uarfcn uarfcn = new Uarfcn((short)msg.UARFCN);

                if (oneShotScanMap.ContainsKey(uarfcn))
                    oneShotScanMap[uarfcn] = OneShotUarfcnState.Reported;
            }
        }

        /// <summary>
        /// Only the DCH generic active sub-state of the dedicated RRC state, reached while Idle,
        /// requests accumulation. The UARFCNs are then learned from RSSI messages after the next
        /// final indications.
        /// </summary>
        private void OnTvpRrcStatusReport(TvpRrcStatusReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeRRCState state = msg.Optionalstate;

                if (state != null && state.RrcState == TvpRrcState.NORRIRA_RRC_DEDICATED)
                {
                    IeRRCSubState subState = msg.OptionalsubState;

                    if ((subState != null) && (subState.RrcSubState == (byte)TvpRrcSubStateCell_Dch.NORRIRA_RRC_CELL_DCH_UE_GENERIC_ACTIVE))
                    {
                        if (scanState == CpichScanState.Idle)
                        {
                            scanState = CpichScanState.NeedsAccumulationOfScanningChannels;
                        }
                    }
                }
            }
        }

        private bool IsOneShotSibScanningInProgress()
        {
            return oneShotScanMap.Count > 0;
        }

        /// <summary>
        /// The scan state is not set here and so starts as Idle; the sweep starts empty.
        /// </summary>
        public WcdmaPilotScanComposer()
        {
            currentScanData = new WcdmaPilotScanData();
            uarfcnToAddToOneShotMap = Uarfcn.InvalidValue;
            oneShotScanMap = new Dictionary<Uarfcn, OneShotUarfcnState>();
            uarfcnToIndex = new Dictionary<Uarfcn, int>();
        }

        private enum CpichScanState
        {
            Idle,
            ScanStartPending,
            Scanning,
            ScanStopPending,
            NeedsAccumulationOfScanningChannels,
            AccumulatingScanningChannels
        }
        
        private enum OneShotUarfcnState
        {
            Requested,
            Reported
        }

        /// <summary>
        /// PropertyId values are cast directly to this enum, so the member order fixes the values 0
        /// to 4; only CpichScanning, CpichScanUarfcnOnr and ContinuousBch are handled.
        /// </summary>
        private enum ScanStatusUpdaterPropertyEnum
        {
         CpichScanning = 0,
         CpichScanUarfcnOnr,
         NetworkScanning,
         NetworkScanIntervals,
         ContinuousBch
        }
    }
}
