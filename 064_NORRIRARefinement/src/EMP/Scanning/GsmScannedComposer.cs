/*
 * Keeps a list of scanned GSM channels and a Scanning flag up to date from decoded messages.
 * Channels come from protocol-report properties, from control requests or from measurement
 * reports, and are then given signal strength and BSIC. OnActivate routes each message type to its
 * handler. Control requests and commands only record what was asked for: a buffer of requested
 * channels, a clear flag, or a start or stop flag. The matching acknowledgement or control
 * response applies that request to ChannelList and Scanning, but only when its result code is
 * zero. Signal-strength and BSIC updates are applied only while Scanning is true, and when no
 * start or stop request is pending, MPH state reports drive a detection sequence that can set
 * Scanning by itself.
 */
namespace NORRIRA.Refinement.EMP.Scanning
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// The GsmScannedComposer Class.
    /// </summary>
    [ComposerDependency(MessageIdentity.SEContextSynchChannelInfo)]
    [ComposerDependency(MessageIdentity.SEContextErrorUnknownSchReport)]
    [ComposerDependency(MessageIdentity.AgentGsmProtocolReport)]
    [ComposerDependency(MessageIdentity.NORRIRATvpCommonControlReportReq)]
    [ComposerDependency(MessageIdentity.NORRIRATvpCommonControlReportRsp)]
    [ComposerDependency(MessageIdentity.NORRIRATvpCommandAck)]
    [ComposerDependency(MessageIdentity.NORRIRATvpCommandReq)]
    [ComposerDependency(MessageIdentity.NORRIRATvpMphMeasurementReport)]
    [ComposerDependency(MessageIdentity.NORRIRATvpMphStateReport)]
    [ComposerProducerIdentity(ProducerIdentity.ScannedComposer)]
    [SuppressMessage("NORRIRA.StyleCopRules.SpacingRule", "TS1004:UseCorrectSpacing", Justification = "Reviewed. Suppression is OK here.")]
    public class GsmScannedComposer : Shared.GsmScannedComposer
    {
        /// <summary>
        /// Set when a cell-selection request asks for default settings. A later successful
        /// cell-selection response then empties ChannelList instead of adding the buffered
        /// channels. It is reset after every GAS response.
        /// </summary>
        private bool tvpRequestClearScanBuffer;
        /// <summary>
        /// Holds the channels named by the latest cell-selection request: its allowed list plus up
        /// to four ranges. It is kept until the response arrives, copied into ChannelList on
        /// success, and emptied after every GAS response whatever the result. The same instance is
        /// cleared and reused, never replaced.
        /// </summary>
        private readonly List<GsmScannedChannel> requestedFreqScanBuffer;

        /// <summary>
        /// Records a pending scan-mode request until the next successful scan-mode response applies
        /// it; stop wins over start if both are set. While either flag is set, a
        /// WaitForSearchingTimer substate does not start scan-cycle detection.
        /// </summary>
        private bool tvpScanStopRequestPending;
        private bool tvpScanStartRequestPending;

        /// <summary>
        /// Scan-cycle detection infers that scanning has begun without an explicit start response.
        /// It runs from one WaitForSearchingTimer substate through GetRxlevs and GetFchSch to the
        /// next WaitForSearchingTimer. scanCycleNextExpectedMphSubState holds the substate expected
        /// next, always 1, 2 or 3.
        /// </summary>
        private bool scanCycleDetectionInProgress;
        private byte scanCycleNextExpectedMphSubState;

        /// <summary>
        /// These are compared against the first entry of a state report; only the cell-selection
        /// state is examined.
        /// </summary>
        private const byte MphStateCellSelection = 1;
        private const byte MphSubStateGetRxlevs = 1;
        private const byte MphSubStateGetFchSch = 2;
        private const byte MphSubStateWaitForSearchingTimer = 3;

        /// <summary>
        /// Updater ids in a protocol report's TYPE2 status; both ids are parsed by the same
        /// property reader.
        /// </summary>
        private const byte GsmScanStatusUpdaterPropertyList = 1;
        private const byte GsmDataRefinementUpdaterPropertyList = 2;

        /// <summary>
        /// Property ids inside an updater entry. The Scanning property counts as true only when its
        /// boolean value equals TvpBoolTrue (1).
        /// </summary>
        private const byte ScanningPropertyId = 0;
        private const byte PSCLocationPropertyId = 1;
        private const byte PSCListLocationPropertyId = 2;
        private const byte TvpBoolTrue = 1;

        /// <summary>
        /// A PSC location packs two 16-bit halves into one uint. The band-id half is compared with
        /// PscBand1800 (5) and PscBand1900 (4) to produce the two band hints.
        /// </summary>
        private const int PscLocationRightShift = 16;
        private const uint PscLocationMask = 0xFFFF;
        private const uint PscBand1800 = 5;
        private const uint PscBand1900 = 4;

        /// <summary>
        /// Values above 1024 are shifted down by 1024. DCS 1800 is checked as 512..885 and PCS 1900
        /// as 1536..1834, both on the unshifted value.
        /// </summary>
        private const ushort ArfcnOffset1024 = 1024;
        private const ushort MaxGsmArfcn = 1023;
        private const ushort Dcs1800FirstArfcn = 512;
        private const ushort Dcs1800LastArfcn = 885;
        private const ushort Pcs1900FirstTvpArfcn = 1536;
        private const ushort Pcs1900LastTvpArfcn = 1834;

        /// <summary>
        /// Initializes a new instance of the <see cref="GsmScannedComposer"/> class.
        /// </summary>
        public GsmScannedComposer()
        {
            requestedFreqScanBuffer = new List<GsmScannedChannel>();
        }

        /// <summary>
        /// Gates BSIC updates, signal-strength updates and WaitForSearchingTimer handling. It is
        /// set from the protocol report's Scanning property, by a successful scan-mode response, or
        /// when scan-cycle detection completes.
        /// </summary>
        internal bool Scanning { get; private set; }

        /// <summary>
        /// On Activate.
        /// </summary>
        /// <returns>
        /// The Refinement Composer Task..
        /// </returns>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            // Combines the base-class task with one receiver for each message identity listed in
            // the ComposerDependency attributes. Each receiver's filter checks the identity before
            // its typed handler runs.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<GsmProtocolReport>(
                    msg => msg.IsMessage(MessageIdentity.AgentGsmProtocolReport),
                    OnGsmProtocolReportMessage),
                ComposerTaskBuilder.Receive<TvpCommandAck>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRATvpCommandAck),
                    OnTvpCommandAckMessage),
                ComposerTaskBuilder.Receive<TvpCommandReq>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRATvpCommandReq),
                    OnTvpCommandReqMessage),
                ComposerTaskBuilder.Receive<TvpInternalCommonControlReportReq>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRATvpCommonControlReportReq),
                    OnTvpInternalCommonControlReportReqMessage),
                ComposerTaskBuilder.Receive<TvpInternalCommonControlReportRsp>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRATvpCommonControlReportRsp),
                    OnTvpInternalCommonControlReportRspMessage),
                ComposerTaskBuilder.Receive<TvpMphMeasurementReport>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRATvpMphMeasurementReport),
                    OnTvpMphMeasurementReportMessage),
                ComposerTaskBuilder.Receive<TvpMphStateReport>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRATvpMphStateReport),
                    OnTvpMphStateReportMessage),
                ComposerTaskBuilder.Receive<ErrorUnknownSchReport>(
                    msg => msg.IsMessage(MessageIdentity.SEContextErrorUnknownSchReport),
                    OnUndecodedSynchChannelInfo),
                ComposerTaskBuilder.Receive<SynchChannelInfo>(
                    msg => msg.IsMessage(MessageIdentity.SEContextSynchChannelInfo),
                    OnSynchChannelInfo));
        }

        /// <summary>
        /// On Create Default.
        /// </summary>
        /// <returns>
        /// The Refinement Composer.
        /// </returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a fresh instance with an empty buffer and every flag false, so no pending
            // request or detection state carries over.
            return new GsmScannedComposer();
        }

        /// <summary>
        /// On GSM Protocol Report Message.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnGsmProtocolReportMessage(GsmProtocolReport msg)
        {
            // A report that fails to decode, or that lacks contents, decoder status or TYPE2 data,
            // is ignored without changing any state.
            if (msg.TryDecodeMessage())
            {
                if (msg.contents != null)
                {
                    if (msg.contents.OptionaldecoderStatus != null)
                    {
                        if (msg.contents.OptionaldecoderStatus.OptionalTYPE2 != null)
                        {
                            // Only the first UpdaterCount entries are visited. Updater ids other
                            // than the two property-list ids are skipped.
                            for (int i = 0; i < msg.contents.OptionaldecoderStatus.OptionalTYPE2.UpdaterCount; i++)
                            {
                                var updaterInfo = msg.contents.OptionaldecoderStatus.OptionalTYPE2.UpdaterList[i];
                                byte updaterId = updaterInfo.StatusUpdaterId;
                                switch (updaterId)
                                {
                                    case GsmDataRefinementUpdaterPropertyList:
                                        UpdateFromGsmDataRefinementUpdaterPropertyList(updaterInfo);
                                        break;
                                    case GsmScanStatusUpdaterPropertyList:
                                        UpdateFromGsmScanStatusUpdaterPropertyList(updaterInfo);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Update from GSM Scan Status Updater Property List.
        /// </summary>
        /// <param name="updaterInfo">The updater info.</param>
        private void UpdateFromGsmScanStatusUpdaterPropertyList(IeTupProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement updaterInfo)
        {
            byte propertyId;
            // rangeStart and rangeStartReceived pair up consecutive list-location properties
            // within this one updater entry. A start still unpaired when the loop ends is
            // discarded.
            uint rangeStart = 0;
            bool rangeStartReceived = false;
            for (int j = 0; j < updaterInfo.PropertyCount; j++)
            {
                propertyId = updaterInfo.PropertyList[j].PropertyId;
                switch (propertyId)
                {
                    case ScanningPropertyId:
                        // Any value other than 1 clears Scanning.
                        this.Scanning = (updaterInfo.PropertyList[j].OptionalVT_BOOL.boolVal == TvpBoolTrue);
                        break;
                    case PSCLocationPropertyId:
                        // For a single location, the upper 16 bits give the ARFCN and the lower 16
                        // bits give the band id. For example, 0x02000005 gives ARFCN 512 with band
                        // id 5, so the 1800 hint is passed.
                        uint location = updaterInfo.PropertyList[j].OptionalVT_UI4.intVal;
                        GsmArfcn arfcn900 = new GsmArfcn((short)(location >> PscLocationRightShift));
                        uint bandId = location & PscLocationMask;
                        PairedBand band = arfcn900.GuessFrequencyBand(bandId == PscBand1800, bandId == PscBand1900);
                        GsmScannedChannel gsmScannedChannel = new GsmScannedChannel(arfcn900, band);
                        this.ChannelList.Add(gsmScannedChannel);
                        break;
                    case PSCListLocationPropertyId:
                        uint locationList = updaterInfo.PropertyList[j].OptionalVT_UI4.intVal;
                        // List locations arrive in pairs: the first is kept as the range start and
                        // the second closes the range. The flag is reset after the second one
                        // whether or not the range was expanded.
                        if (rangeStartReceived)
                        {
                            // The range is expanded only when both ends share the same upper 16
                            // bits; otherwise the pair is dropped. If the start is greater than
                            // the end, the loop adds nothing.
                            if ((rangeStart >> PscLocationRightShift) == (locationList >> PscLocationRightShift))
                            {
                                // k is a ulong so that an end value of uint.MaxValue ends the loop
                                // instead of wrapping around. Example: start 0x00050200 and end
                                // 0x00050203 add ARFCNs 512 to 515, each with band id 5.
                                for (ulong k = rangeStart; k <= locationList; k++)
                                {
                                    uint listLocation = (uint)k;
                                    // In list locations the ARFCN is taken from the lower 16 bits
                                    // and the band id from the upper 16 bits.
                                    GsmArfcn arfcn = new GsmArfcn((short)(listLocation & PscLocationMask));
                                    uint listBandId = listLocation >> PscLocationRightShift;
                                    PairedBand listBand = arfcn.GuessFrequencyBand(listBandId == PscBand1800, listBandId == PscBand1900);
                                    GsmScannedChannel listChannel = new GsmScannedChannel(arfcn, listBand);
                                    this.ChannelList.Add(listChannel);
                                }
                            }

                            rangeStartReceived = false;
                        }
                        else
                        {
                            rangeStart = locationList;
                            rangeStartReceived = true;
                        }

                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Update from GSM Data Refinement Updater Property List.
        /// </summary>
        /// <param name="updaterInfo">The updater info.</param>
        private void UpdateFromGsmDataRefinementUpdaterPropertyList(IeTupProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement updaterInfo)
        {
            // Both property-list updater ids share one layout, so this updater reuses the
            // scan-status parser unchanged.
            UpdateFromGsmScanStatusUpdaterPropertyList(updaterInfo);
        }

        /// <summary>
        /// On SynchChannelInfo.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnSynchChannelInfo(SynchChannelInfo msg)
        {
            short arfcn;
            // BSIC is recorded only while Scanning; otherwise the message is ignored. The ARFCN
            // comes from the decoder context, and if it is absent nothing changes.
            if (msg.TryDecodeMessage() && this.Scanning)
            {
                uint originalArfcn;
                if (!msg.Context.TryGetInformationElementUInt32(DecoderContextInformationUInt32.OriginalARFCN, out originalArfcn))
                {
                    return;
                }

                // The original value is cast to ushort and folded by GetTvpArfcn. Band hints come
                // from the unfolded value, because PCS 1536 and DCS 512 both fold to 512.
                arfcn = GetTvpArfcn((ushort)originalArfcn);
                GsmArfcn gsmArfcn = new GsmArfcn(arfcn);
                PairedBand band = gsmArfcn.GuessFrequencyBand(IsOn1800((ushort)originalArfcn), IsOn1900((ushort)originalArfcn));

                GsmBsic bsic = new GsmBsic(msg.bsic.NCC, msg.bsic.BCC);
                // The channel is identified by the ARFCN and band pair built above.
                this.ChannelList.UpdateScannedChannelListWithBsic(
                    new Tuple<GsmArfcn, PairedBand>(gsmArfcn, band), bsic);
            }
        }

        /// <summary>
        /// On Undecoded Synch Channel Info.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnUndecodedSynchChannelInfo(ErrorUnknownSchReport msg)
        {
            // Uses the same lookup as OnSynchChannelInfo, but an SCH that could not be decoded
            // records GsmBsic.InvalidValue for the channel.
            if (msg.TryDecodeMessage() && this.Scanning)
            {
                uint originalArfcn;
                if (!msg.Context.TryGetInformationElementUInt32(DecoderContextInformationUInt32.OriginalARFCN, out originalArfcn))
                {
                    return;
                }

                short arfcn = GetTvpArfcn((ushort)originalArfcn);
                GsmArfcn gsmArfcn = new GsmArfcn(arfcn);
                PairedBand band = gsmArfcn.GuessFrequencyBand(IsOn1800((ushort)originalArfcn), IsOn1900((ushort)originalArfcn));
                GsmBsic bsic = GsmBsic.InvalidValue;
                this.ChannelList.UpdateScannedChannelListWithBsic(
                    new Tuple<GsmArfcn, PairedBand>(gsmArfcn, band), bsic);
            }
        }

        /// <summary>
        /// On TVP Command ACK message.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnTvpCommandAckMessage(TvpCommandAck msg)
        {
            if (msg.TryDecodeMessage())
            {
                #region check for GAS structure nullability
                // Only acknowledgements carrying a GAS common-control block are handled. The ack's
                // UTC time is passed on for the information elements created on a stop.
                if (msg.ackType != null && msg.ackType.OptionalTCAI_ExecuteTestCode != null && msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null && msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl != null)
                #endregion
                {
                    IeInternalCommonControl_GAS gasAck = msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl;
                    OnTvpCommonControlGasResponse(gasAck, msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// On TVP Command REQ message.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnTvpCommandReqMessage(TvpCommandReq msg)
        {
            if (msg.TryDecodeMessage())
            {
                #region check for GAS structure nullability
                // Command requests and control report requests both feed
                // OnTvpCommonControlGasRequest, which only records the request. Nothing changes
                // until a response arrives.
                if (msg.OptionalTCRI_ExecuteTestCode != null && msg.OptionalTCRI_ExecuteTestCode.OptionalNORRIRA_CC != null && msg.OptionalTCRI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl != null)
                #endregion
                {
                    OnTvpCommonControlGasRequest(msg.OptionalTCRI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl);
                }
            }
        }

        /// <summary>
        /// On TVP Internal Common ControlReportReq Message.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnTvpInternalCommonControlReportReqMessage(TvpInternalCommonControlReportReq msg)
        {
            if (msg.TryDecodeMessage())
            {
                #region check for GAS structure nullability
                if (msg.OptionalNORRIRA_CC != null && msg.OptionalNORRIRA_CC.OptionalgasControl != null)
                #endregion
                {
                    OnTvpCommonControlGasRequest(msg.OptionalNORRIRA_CC.OptionalgasControl);
                }
            }
        }

        /// <summary>
        /// On TVP Internal Common Control Report Rsp Message
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnTvpInternalCommonControlReportRspMessage(TvpInternalCommonControlReportRsp msg)
        {
            if (msg.TryDecodeMessage())
            {
                #region check for GAS structure nullability
                // Control report responses take the same path as command acknowledgements.
                if (msg.OptionalNORRIRA_CC != null && msg.OptionalNORRIRA_CC.OptionalgasControl != null)
                #endregion
                {
                    IeInternalCommonControl_GAS gasRsp = msg.OptionalNORRIRA_CC.OptionalgasControl;
                    OnTvpCommonControlGasResponse(gasRsp, msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// On TVP MPH Measurement Report Message
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnTvpMphMeasurementReportMessage(TvpMphMeasurementReport msg)
        {
            // Rx levels are reported as a run beginning at StartARFCN. Entry i belongs to
            // StartARFCN + i, adjusted by GetTvpNoServiceArfcn.
            if (msg.TryDecodeMessage() && msg.OptionalRssiMeasurement != null)
            {
                #region check for RSSI measurement structure nullability
                if (msg.OptionalRssiMeasurement.OptionalDATA != null && msg.OptionalRssiMeasurement.OptionalDATA.StartARFCN != null)
                #endregion
                {
                    ushort startArfcn = msg.OptionalRssiMeasurement.OptionalDATA.StartARFCN.ARFCN;
                    IeMphMeasurementReport_RssiMeasurement msgRssi = msg.OptionalRssiMeasurement;
                    for (int i = 0; i < msg.OptionalRssiMeasurement.OptionalDATA.Rxlev.Count; i++)
                    {
                        // While Scanning, each level updates the signal strength of its channel.
                        // During scan-cycle detection the channel is added to ChannelList instead,
                        // so the candidate list is built during the GetRxlevs step. In any other
                        // case the entry is ignored.
                        if (this.Scanning)
                        {
                            // Example: start 1020 with i 6 gives 1026, which wraps to 2. Start
                            // 1540 stays 1540, then folds to 516 with the PCS 1900 hint.
                            ushort arfcn = GetTvpNoServiceArfcn(startArfcn, (ushort)i);
                            IeSignalStrengthValue8Bit rxLev = msgRssi.OptionalDATA.Rxlev[i];
                            short arfcn900 = GetTvpArfcn(arfcn);
                            GsmArfcn gsmArfcn = new GsmArfcn(arfcn900);
                            // SignalStrength is cast to short before it is wrapped.
                            GsmSignalStrength signalStrength = new GsmSignalStrength((short)rxLev.SignalStrength);
                            PairedBand band = gsmArfcn.GuessFrequencyBand(IsOn1800(arfcn), IsOn1900(arfcn));
                            this.ChannelList.UpdateScannedChannelListWithSignalStrength(
                                new Tuple<GsmArfcn, PairedBand>(gsmArfcn, band), signalStrength);
                        }
                        else if (scanCycleDetectionInProgress)
                        {
                            ushort arfcn = GetTvpNoServiceArfcn(startArfcn, (ushort)i);
                            short arfcn900 = GetTvpArfcn(arfcn);
                            GsmArfcn gsmArfcn = new GsmArfcn(arfcn900);
                            PairedBand band = gsmArfcn.GuessFrequencyBand(IsOn1800(arfcn), IsOn1900(arfcn));
                            this.ChannelList.Add(new GsmScannedChannel(gsmArfcn, band));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On TVP MPH State Report Message
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnTvpMphStateReportMessage(TvpMphStateReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only the first content entry is examined, and only when it reports the
                // cell-selection state together with a substate.
                if (msg.Contents.Count > 0)
                {
                    if (msg.Contents[0].OptionalMPHSTATE != null && msg.Contents[0].OptionalMPHSTATE.mphState.State == MphStateCellSelection)
                    {
                        if (msg.Contents[0].OptionalMPHSTATE.OptionalmphSubstate != null)
                        {
                            byte mphSubState = msg.Contents[0].OptionalMPHSTATE.OptionalmphSubstate.SubState;
                            switch (mphSubState)
                            {
                                // While Scanning, every WaitForSearchingTimer substate calls
                                // CreateInformationElements with the report time.
                                case MphSubStateWaitForSearchingTimer:
                                    if (this.Scanning)
                                    {
                                        CreateInformationElements(msg.UtcTime);
                                    }
                                    else
                                    {
                                        if (scanCycleDetectionInProgress)
                                        {
                                            // During detection, reaching this substate again after
                                            // GetRxlevs and GetFchSch completes the cycle:
                                            // Scanning is set and detection ends. If this substate
                                            // arrives while another one is expected, detection
                                            // simply continues.
                                            if (mphSubState == scanCycleNextExpectedMphSubState)
                                            {
                                                this.Scanning = true;
                                                scanCycleDetectionInProgress = false;
                                            }
                                        }
                                        else
                                        {
                                            // Detection begins only when no explicit start or stop
                                            // request is pending, and it then expects GetRxlevs
                                            // next.
                                            if (!tvpScanStopRequestPending)
                                            {
                                                if (!tvpScanStartRequestPending)
                                                {
                                                    scanCycleDetectionInProgress = true;
                                                    scanCycleNextExpectedMphSubState = MphSubStateGetRxlevs;
                                                }
                                            }
                                        }
                                    }

                                    break;
                                default:
                                    // Trace: 3 starts detection expecting 1; 1 moves it to 2; 2
                                    // moves it to 3; then 3 sets Scanning. A mismatched GetFchSch
                                    // (2) is tolerated, so 3,1,2,2,3 still completes. Any other
                                    // mismatch, such as 3,1,1, aborts detection and clears
                                    // ChannelList.
                                    if (scanCycleDetectionInProgress)
                                    {
                                        if (mphSubState == scanCycleNextExpectedMphSubState)
                                        {
                                            scanCycleNextExpectedMphSubState++;
                                        }
                                        else if (mphSubState != MphSubStateGetFchSch)
                                        {
                                            scanCycleDetectionInProgress = false;
                                            ChannelList.Clear();
                                        }
                                    }

                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On TVP Common Control Gas Request Message
        /// </summary>
        /// <param name="gasRpt">The report.</param>
        private void OnTvpCommonControlGasRequest(IeInternalCommonControl_GAS gasRpt)
        {
            // Cell-selection control takes precedence: when it is present, a scan-mode control in
            // the same block is ignored.
            if (gasRpt.OptionalGasCellSelectionCtrl != null)
            {
                IeGasCellSelectionCtrl gasCellSelectionCtrl = gasRpt.OptionalGasCellSelectionCtrl;
                // A default-settings request only sets the clear flag and returns, leaving the
                // buffer as it is.
                if (gasCellSelectionCtrl.OptionaldefSetting != null)
                {
                    tvpRequestClearScanBuffer = true;
                    return;
                }

                // Create temporary scan list
                requestedFreqScanBuffer.Clear();

                // The allowed list is added first, then each range that is present, in order.
                // Entries are not de-duplicated here, so an ARFCN found in both the list and a
                // range is buffered twice.
                if (gasCellSelectionCtrl.OptionalallowedArfcn != null)
                {
                    foreach (IeARFCN_16Bit arfcn in gasCellSelectionCtrl.OptionalallowedArfcn.Contents)
                    {
                        GsmArfcn gsmArfcn = new GsmArfcn(GetTvpArfcn(arfcn.ARFCN));
                        PairedBand band = gsmArfcn.GuessFrequencyBand(IsOn1800(arfcn.ARFCN), IsOn1900(arfcn.ARFCN));
                        GsmScannedChannel newListChannel = new GsmScannedChannel(gsmArfcn, band);
                        requestedFreqScanBuffer.Add(newListChannel);
                    }
                }

                if (gasCellSelectionCtrl.OptionalrangeArfcn != null)
                {
                    FillRequestedFreqScanBufferFromTvpArfcnRange(gasCellSelectionCtrl.OptionalrangeArfcn);
                }

                if (gasCellSelectionCtrl.OptionalrangeArfcn2 != null)
                {
                    FillRequestedFreqScanBufferFromTvpArfcnRange(gasCellSelectionCtrl.OptionalrangeArfcn2);
                }

                if (gasCellSelectionCtrl.OptionalrangeArfcn3 != null)
                {
                    FillRequestedFreqScanBufferFromTvpArfcnRange(gasCellSelectionCtrl.OptionalrangeArfcn3);
                }

                if (gasCellSelectionCtrl.OptionalrangeArfcn4 != null)
                {
                    FillRequestedFreqScanBufferFromTvpArfcnRange(gasCellSelectionCtrl.OptionalrangeArfcn4);
                }
            }
            else if (gasRpt.OptionalGasScanModeCtrl != null)
            {
                IeGasScanModeCtrl ieGasScanModeCtrl = gasRpt.OptionalGasScanModeCtrl;
                if (ieGasScanModeCtrl.Optionalmode != null)
                {
                    // Any nonzero scanMode marks a start and zero marks a stop. Both flags can end
                    // up set if requests of each kind arrive before a response.
                    if (ieGasScanModeCtrl.Optionalmode.scanMode != 0)
                    {
                        tvpScanStartRequestPending = true;
                    }
                    else
                    {
                        tvpScanStopRequestPending = true;
                    }
                }
            }
        }

        /// <summary>
        /// On TVP Common Control Gas Response
        /// </summary>
        /// <param name="gasRpt">The report.</param>
        /// <param name="time">The time.</param>
        private void OnTvpCommonControlGasResponse(IeInternalCommonControl_GAS gasRpt, UtcTime time)
        {
            // Only result code 0 applies the pending request. Any other result, or a response with
            // neither control, still reaches the reset at the end.
            const byte CC_RESULT_CODE_NO_ERROR = 0;
            if (gasRpt.OptionalGasCellSelectionCtrl != null)
            {
                if (gasRpt.OptionalGasCellSelectionCtrl.Optionalresult != null &&
                    gasRpt.OptionalGasCellSelectionCtrl.Optionalresult.CCResultCode == CC_RESULT_CODE_NO_ERROR)
                {
                    // A clear request empties ChannelList; otherwise the buffered channels are
                    // appended to the channels already there.
                    if (tvpRequestClearScanBuffer)
                    {
                        ChannelList.Clear();
                    }
                    else
                    {
                        foreach (GsmScannedChannel scannedChannel in requestedFreqScanBuffer)
                        {
                            ChannelList.Add(scannedChannel);
                        }
                    }
                }
            }
            else if (gasRpt.OptionalGasScanModeCtrl != null &&
                     gasRpt.OptionalGasScanModeCtrl.Optionalresult != null)
            {
                if (gasRpt.OptionalGasScanModeCtrl.Optionalresult.CCResultCode == CC_RESULT_CODE_NO_ERROR)
                {
                    // Stop is checked first, so it wins when both flags are set. Scanning goes
                    // false, the list is emptied, and CreateInformationElementsOutOfContext is
                    // called with the response time.
                    if (tvpScanStopRequestPending)
                    {
                        Scanning = false;
                        ChannelList.Clear();
                        CreateInformationElementsOutOfContext(time);
                    }
                    else if (tvpScanStartRequestPending)
                    {
                        Scanning = true;
                    }
                }
            }

            // All request state is reset after every GAS response. A request that fails, or that
            // is answered with a different control, is discarded and not retried.
            tvpScanStartRequestPending = false;
            tvpScanStopRequestPending = false;
            this.tvpRequestClearScanBuffer = false;
            requestedFreqScanBuffer.Clear();
        }

        private void FillRequestedFreqScanBufferFromTvpArfcnRange(IeCCGsmARFCNRange range)
        {
            // Both ends are inclusive and read as raw values; each value is folded by GetTvpArfcn
            // and given band hints. For example, 1536..1538 buffers 512, 513 and 514 with the 1900
            // hint. If the start is greater than the end, nothing is added.
            for (int i = range.StartARFCN.ARFCN; i <= range.EndARFCN.ARFCN; i++)
            {
                ushort arfcn = (ushort)i;
                GsmArfcn gsmArfcn = new GsmArfcn(GetTvpArfcn(arfcn));
                PairedBand band = gsmArfcn.GuessFrequencyBand(IsOn1800(arfcn), IsOn1900(arfcn));
                GsmScannedChannel newListChannel = new GsmScannedChannel(gsmArfcn, band);
                requestedFreqScanBuffer.Add(newListChannel);
            }
        }

        private static short GetTvpArfcn(ushort arfcn)
        {
            // Values above 1024 lose 1024, so 1536 becomes 512. 1024 itself and anything below it
            // are returned unchanged.
            return arfcn > ArfcnOffset1024 ? (short)(arfcn - ArfcnOffset1024) : (short)arfcn;
        }

        /// <summary>
        /// Inclusive 512..885 check, applied to the unfolded value.
        /// </summary>
        private static bool IsOn1800(ushort arfcn)
        {
            if (arfcn >= Dcs1800FirstArfcn && arfcn <= Dcs1800LastArfcn)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Inclusive 1536..1834 check. It must receive the value before GetTvpArfcn is applied;
        /// otherwise 1536 would fold to 512, pass IsOn1800 and fail here.
        /// </summary>
        private static bool IsOn1900(ushort arfcn)
        {
            if (arfcn >= Pcs1900FirstTvpArfcn && arfcn <= Pcs1900LastTvpArfcn)
            {
                return true;
            }

            return false;
        }

        private static ushort GetTvpNoServiceArfcn(ushort startArfcn, ushort index)
        {
            // The sum is computed as an int and cast back, so it wraps past 65535. Only results in
            // 1024..1535 are shifted down by 1024; values from 1536 up are kept as they are for
            // the PCS 1900 checks.
            ushort arfcn = (ushort)(startArfcn + index);
            if (arfcn > MaxGsmArfcn && arfcn < Pcs1900FirstTvpArfcn)
            {
                arfcn = (ushort)(arfcn - ArfcnOffset1024);
            }

            return arfcn;
        }
    }
}
