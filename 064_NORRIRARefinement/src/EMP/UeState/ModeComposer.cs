/*
 * Derives the UE mode (IDLE, LIMITED, DEDICATED, PACKETIDLE, PACKETDEDICATED, SEARCHING,
 * NOSERVICE) from decoded radio measurement messages and GSM information elements. OnActivate
 * combines the base composer task with one receiver per message or element kind, and each receiver
 * routes to a handler below. Handlers read LatestMode, CurrentRat and two cached elements, then
 * emit a mode through the base helpers CreateIfChanged or CreateAndVerifyNoService. OnMmState and
 * OnTvpMphState fill the cache that other handlers and the IsLimitedService and IsOutOfGsmService
 * overrides read, so results depend on arrival order. Several handlers return early while the
 * latest mode is SEARCHING.
 */
using NORRIRA.Domain;
using NORRIRA.Decoder.Framework;
using NORRIRA.Refinement.Shared.UeState;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.InformationElement;
using ModeValue = NORRIRA.Business.ModeValue;

namespace NORRIRA.Refinement.EMP.UeState
{
    /// <summary>
    /// Each of the nine ComposerDependency entries below has a matching Receive in OnActivate.
    /// </summary>
    [ComposerDependency(RadioMeasurementMessage.StatisticsReport)]
    [ComposerDependency(RadioMeasurementMessage.SignalingQualityReport)]
    [ComposerDependency(DeviceControlMessage.CommonControlReportReq)]
    [ComposerDependency(GsmInformationElement.MmState)]
    [ComposerProducerIdentity(EmpProducerIdentity.EmpProducerId)]
    [ComposerDependency(GsmInformationElement.TvpMphState)]
    [ComposerDependency(RadioMeasurementMessage.MphCell)]
    [ComposerDependency(RadioMeasurementMessage.MphChannel)]
    [ComposerDependency(RadioMeasurementMessage.RrcStatus)]
    [ComposerDependency(RadioMeasurementMessage.RssiScan)]
    public class ModeComposer : Shared.UeState.ModeComposer
    {
        /// <summary>
        /// Last TvpMphState element seen, stored even when invalid; read by IsOutOfGsmService.
        /// </summary>
        private TvpMphState currentTvpMphState;
        /// <summary>
        /// Last MmState element seen, null until one arrives; every reader checks it with
        /// IsNotNullAndIsValid before using its value.
        /// </summary>
        private MmState currentMmState;

        protected override IComposerTask OnActivate()
        {
            // Each Receive filters on the message or element id before calling its handler, and
            // the base task stays in the choice alongside them.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                            ComposerTaskBuilder.Receive<TvpRrcMeasurementReport>(
                            msg => msg.IsMessage(RadioMeasurementMessage.SignalingQualityReport), OnTvpRrcMeasurementReport),
                            ComposerTaskBuilder.Receive<TvpMphChannelReport>(
                            msg => msg.IsMessage(RadioMeasurementMessage.MphChannel), OnTvpMphChannelReport),
                        ComposerTaskBuilder.Receive<TvpMphMeasurementReport>(
                            msg => msg.IsMessage(RadioMeasurementMessage.StatisticsReport), OnTvpMphMeasurementReport),
                            ComposerTaskBuilder.Receive<TvpInternalCommonControlReportReq>(
                            msg => msg.IsMessage(DeviceControlMessage.CommonControlReportReq), OnTvpInternalCommonControlReportReq),
                            ComposerTaskBuilder.Receive<TvpMphState>(
                            ie => ie.IsInformationElement(GsmInformationElement.TvpMphState), OnTvpMphState),
                            ComposerTaskBuilder.Receive<TvpMphCell>(
                            msg => msg.IsMessage(RadioMeasurementMessage.MphCell), OnTvpMphCellMessage),
                            ComposerTaskBuilder.Receive<TvpRssiScan>(
                            msg => msg.IsMessage(RadioMeasurementMessage.RssiScan), OnTvpRssiScanMessage),
                            ComposerTaskBuilder.Receive<MmState>(
                            ie => ie.IsInformationElement(GsmInformationElement.MmState), OnMmState),
                            ComposerTaskBuilder.Receive<TvpRrcStatusReport>(
                            msg => msg.IsMessage(RadioMeasurementMessage.RrcStatus), OnTvpRrcStatusReportMessage)
                        );
        }
        /// <summary>
        /// False when no valid MmState has been cached; true only for Service_Limited.
        /// </summary>
        protected override bool IsLimitedService()
        {
            return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(currentMmState) && currentMmState.Value == MmStateValue.Service_Limited;
        }
        /// <summary>
        /// Idle, None and NA all count as out of GSM service; a missing or invalid cached state
        /// gives false.
        /// </summary>
        protected override bool IsOutOfGsmService()
        {
            return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(currentTvpMphState) && (currentTvpMphState.Value == TvpMphStateValue.Idle || currentTvpMphState.Value == TvpMphStateValue.None || currentTvpMphState.Value == TvpMphStateValue.NA);
        }

        /// <summary>
        /// Returns a fresh instance, so both cached elements start out null.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {

            return new ModeComposer();
        }

        #region CreationHandlers
        private void OnMmState(MmState ie)
        {
            // While a valid SEARCHING mode is current, the element is ignored completely,
            // including the cache update at the end, so currentMmState keeps its older value.
            if (LatestMode != null && LatestMode.IsValid() && LatestMode.Value == ModeValue.SEARCHING)
            {
                return;
            }
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                switch (ie.Value)
                {
                    // These four MM values all map to LIMITED; any other value, such as
                    // Service_Normal, changes no mode but is still cached.
                    case MmStateValue.Imsi_Detached:
                    case MmStateValue.Imsi_Attached:
                    case MmStateValue.Service_No_Imsi:
                    case MmStateValue.Service_Limited:
                        {
                            CreateIfChanged(ie.UtcTime, ModeValue.LIMITED);
                            break;
                        }
                }
            }
            // Cached after the mode decision and whatever its validity.
            currentMmState = ie;
        }


        /// <summary>
        /// The report body is not decoded; the message only re-asserts LIMITED while the cached MM
        /// state is Service_Limited.
        /// </summary>
        private void OnTvpRrcMeasurementReport(TvpRrcMeasurementReport msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(currentMmState))
            {
                if (currentMmState.Value == MmStateValue.Service_Limited)
                {
                    CreateIfChanged(msg.UtcTime, ModeValue.LIMITED);
                }
            }
        }

        private void OnTvpRrcStatusReportMessage(TvpRrcStatusReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.Optionalstate != null)
                {
                    // A connected RRC state gives IDLE unless the cached MM state is valid and
                    // Service_Limited; a missing or invalid MM state counts as not limited.
                    if ((msg.Optionalstate.RrcState == TvpRrcState.Connected && (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(currentMmState) || (currentMmState.Value != MmStateValue.Service_Limited))))
                    {
                        CreateIfChanged(msg.UtcTime, ModeValue.IDLE);
                    }
                }
            }

        }


        private void OnTvpMphChannelReport(TvpMphChannelReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Sections are tested in the order empty or passive, IDLE, CS dedicated, packet,
                // and the first one present decides the mode, since each branch returns.
                if (msg.Optionalempty != null || msg.Optionalpassive != null)
                {
                    // This check uses InContext rather than IsValid, so an in-context SEARCHING
                    // mode blocks the NOSERVICE update.
                    if ((LatestMode != null && LatestMode.InContext && LatestMode.Value == ModeValue.SEARCHING))
                    {
                        return;
                    }
                    CreateAndVerifyNoService(msg.UtcTime, ModeValue.NOSERVICE);
                    return;
                }
                if (msg.OptionalIDLE != null)
                {
                    if (LatestMode != null && (LatestMode.InContext && LatestMode.Value == ModeValue.SEARCHING))
                    {
                        return;
                    }
                    // An undetermined service gives LIMITED; any other service value gives IDLE.
                    CreateIfChanged(msg.UtcTime, msg.OptionalIDLE.Service.Service == TvpService.Undetermined ? ModeValue.LIMITED : ModeValue.IDLE);
                    return;

                }
                if (msg.OptionalCSDEDICATED != null)
                {
                    CreateIfChanged(msg.UtcTime, ModeValue.DEDICATED);
                    return;
                }
                else if (msg.OptionalPACKETIDLETRANSFER != null)
                {
                    // A passive transfer mode gives PACKETIDLE; any other value gives
                    // PACKETDEDICATED.
                    CreateIfChanged(msg.UtcTime, msg.OptionalPACKETIDLETRANSFER.Transfermode.Transfer == TvpTransferMode.Passive ? ModeValue.PACKETIDLE : ModeValue.PACKETDEDICATED);
                    return;
                }
            }
        }


        private void OnTvpMphMeasurementReport(TvpMphMeasurementReport msg)
        {
            // Unlike the channel report, the three sections are checked in turn without returning,
            // so a report carrying several of them makes several mode calls in this order.
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalIdle != null)
                {
                    // IDLE is set only when no in-context mode is already IDLE, PACKETIDLE,
                    // LIMITED or SEARCHING; for example an in-context LIMITED mode leaves the mode
                    // as it is.
                    if (!(LatestMode != null && LatestMode.InContext && (LatestMode.Value == ModeValue.IDLE || LatestMode.Value == ModeValue.PACKETIDLE || LatestMode.Value == ModeValue.LIMITED || LatestMode.Value == ModeValue.SEARCHING)))
                    {
                        CreateIfChanged(msg.UtcTime, ModeValue.IDLE);
                    }
                }

                if (msg.OptionalDedicated != null)
                {
                    CreateIfChanged(msg.UtcTime, ModeValue.DEDICATED);
                }

                if (msg.OptionalPacket != null)
                {
                    // The packet section sets PACKETDEDICATED only when no mode is in context or
                    // the RAT changed with this very message.
                    if (!(LatestMode != null && LatestMode.InContext) || RatChangedWithThisMessage)
                    {
                        CreateIfChanged(msg.UtcTime, ModeValue.PACKETDEDICATED);
                    }
                }
            }

        }

        private void OnTvpInternalCommonControlReportReq(TvpInternalCommonControlReportReq msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalNORRIRA_CC != null)
                {
                    if (msg.OptionalNORRIRA_CC.OptionalgasControl != null)
                    {
                        var gas = msg.OptionalNORRIRA_CC.OptionalgasControl;
                        if (gas.OptionalGasScanModeCtrl != null && gas.OptionalGasScanModeCtrl.Optionalmode != null)
                        {
                            // A Search scan mode moves only an in-context SEARCHING mode to
                            // NOSERVICE; any other scan mode sets SEARCHING.
                            if (gas.OptionalGasScanModeCtrl.Optionalmode.scanMode == TvpGasScanMode.Search)
                            {
                                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestMode))
                                {
                                    if (LatestMode.Value == ModeValue.SEARCHING)
                                    {
                                        CreateIfChanged(msg.UtcTime, ModeValue.NOSERVICE);
                                    }
                                }
                            }
                            else
                            {
                                CreateIfChanged(msg.UtcTime, ModeValue.SEARCHING);
                            }
                        }
                    }
                }
            }
        }

        private void OnTvpMphState(TvpMphState ie)
        {
            // Cached before the validity check, so IsOutOfGsmService always sees the latest
            // element.
            currentTvpMphState = ie;
            if (ie.IsValid())
            {
                // Only Idle and None lead to NOSERVICE here; NA counts solely in
                // IsOutOfGsmService.
                if (currentTvpMphState.Value == TvpMphStateValue.Idle || currentTvpMphState.Value == TvpMphStateValue.None)
                {
                    if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(CurrentRat))
                    {
                        // The NOSERVICE mapping applies only while the current RAT is in context
                        // and is TDSCDMA.
                        if (CurrentRat.Value == global::NORRIRA.IdentityRepository.RadioTechnology.TDSCDMA)
                        {
                            // With no valid mode the NOSERVICE check always runs; with a valid
                            // SEARCHING mode it is skipped.
                            if (LatestMode == null || !LatestMode.IsValid())
                            {
                                CreateAndVerifyNoService(ie.UtcTime, ModeValue.NOSERVICE);
                            }
                            else
                            {
                                if (LatestMode.Value == ModeValue.SEARCHING)
                                {
                                    return;
                                }
                                CreateAndVerifyNoService(ie.UtcTime, ModeValue.NOSERVICE);
                            }
                        }
                    }
                }

            }
        }

        private void OnTvpMphCellMessage(TvpMphCell msg)
        {
            // Undecodable messages and cell reports that do carry PRIBENIA info change nothing.
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalCellPRIBENIAInfo == null)
                {
                    // A cell report without PRIBENIA info downgrades only from no mode or an idle-like
                    // mode; DEDICATED, PACKETDEDICATED, SEARCHING and NOSERVICE are left as they
                    // are.
                    if (LatestMode == null || LatestMode.Value == ModeValue.IDLE || LatestMode.Value == ModeValue.PACKETIDLE || LatestMode.Value == ModeValue.LIMITED)
                    {
                        CreateAndVerifyNoService(msg.UtcTime, ModeValue.NOSERVICE);
                    }
                }
            }
        }
        private void OnTvpRssiScanMessage(TvpRssiScan msg)
        {
            // The scan body is not decoded; both the cached MM state and the current RAT must be
            // valid first.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(currentMmState) && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(CurrentRat))
            {
                if (CurrentRat.Value == global::NORRIRA.IdentityRepository.RadioTechnology.Gsm)
                {
                    // On GSM, an RSSI scan while MM reports limited or normal service means the
                    // cell was lost, so the mode becomes NOSERVICE.
                    if (currentMmState.Value == MmStateValue.Service_Limited || currentMmState.Value == MmStateValue.Service_Normal)
                    {
                        CreateIfChanged(msg.UtcTime, ModeValue.NOSERVICE);
                    }
                }
            }
        }

        #endregion
    }
}
