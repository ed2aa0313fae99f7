/*
 * Works out the handset's RRC state from decoded diagnostic log messages and publishes it through
 * the base class's CreateIfChanged and CreateOutOfContext. The constructor binds each message
 * identity to a handler, and each handler decodes its message and maps it to an RrcStateValue.
 * Most handlers check the shared LatestRrcState and CurrentRadioTechnology first, so a weaker hint
 * never overrides a state that is already known. A second path counts consecutive
 * AGC/signal-strength reports: a long enough run marks the state out of context, and any other
 * listed-producer message arriving while a run is armed resets the count. Receiving either CM
 * message switches this AGC path off for the rest of the instance's life.
 */
namespace NORRIRA.Refinement.Qualcomm.UeState
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Qualcomm.Utility;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// The dependency list names the same message identities that the constructor binds to
    /// handlers, so a new handler needs both a dependency attribute and a registration.
    /// </summary>
    [ComposerDependencyAttribute(MessageIdentity.Qualcomm_ListSearch)]
    [ComposerDependencyAttribute(MessageIdentity.Qualcomm_NewListSearchContent)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.QualcommDMLog)]
    [ComposerDependencyAttribute(MessageIdentity.QualcommCmStateResponse)]
    [ComposerDependencyAttribute(MessageIdentity.QualcommRrcState)]
    [ComposerDependencyAttribute(MessageIdentity.WCDMAIceNewActiveSearch)]
    [ComposerDependencyAttribute(MessageIdentity.WCDMAIceNewMonitoredSearch)]
    [ComposerDependencyAttribute(MessageIdentity.GsmRadioInformationReport)]
    [ComposerDependencyAttribute(MessageIdentity.QualcommCmServingSystemEvent)]
    [ComposerDependencyAttribute(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2)]
    [ComposerDependencyAttribute(true)]
    [ComposerDependencyAttribute(MessageIdentity.AgereGsmCombinedLogPacket)]
    [ComposerDependencyAttribute(MessageIdentity.GsmLayer1ParametersLogPacket)]
    [ComposerDependencyAttribute(MessageIdentity.ReceivedSignalStrengthIndication)]
    [ComposerDependencyAttribute(MessageIdentity.QualcommHsdpaConfigurationVersion2)]
    [ComposerDependencyAttribute(MessageIdentity.HsdpaHsDecodeStatusPacketVersion3)]
    [ComposerDependencyAttribute(MessageIdentity.QualcommTdscdmaRrcModesAndStates)]
    public class RrcStateComposer : NORRIRA.Refinement.Shared.RrcStateComposer
    {
        /// <summary>
        /// A run counts as no service only when it goes past this limit. Reports 1 to 10 only arm
        /// the timeout, and the 11th triggers the out-of-context state.
        /// </summary>
        private const int MaxConsecutiveAgcReportsBeforeNoService = 10;

        /// <summary>
        /// Producers whose non-AGC messages break an AGC run in OnTimeout. Messages from any other
        /// producer leave the count as it is.
        /// </summary>
        private static readonly HashSet<ProducerIdentity> QualcommProducerIdenties;
        /// <summary>
        /// Must match the three identities bound to OnAgcMessage in the constructor. Otherwise
        /// OnTimeout would reset the counter on the very reports it is counting.
        /// </summary>
        private static readonly HashSet<MessageIdentity> AgcMessages;

        /// <summary>
        /// Starts true in the constructor and is set false by both CM handlers. Nothing in this
        /// class sets it back to true.
        /// </summary>
        private bool isUsingAgcReportsToDetectNoService;
        /// <summary>
        /// Because it is cleared once it passes the limit, it stays between 0 and 11, so the byte
        /// cannot wrap.
        /// </summary>
        private byte numberOfConsecutiveAgc;
        /// <summary>
        /// Serves as the predicate of the receive task built in OnActivate. While it is true,
        /// incoming items are also passed to OnTimeout.
        /// </summary>
        private bool timeoutOnNextMessage;

        /// <summary>
        /// Builds the lookup sets once per type, because the helpers that read them are static.
        /// </summary>
        static RrcStateComposer()
        {
            QualcommProducerIdenties = new HashSet<ProducerIdentity>
                                           {
                                               ProducerIdentity.QualcommDMLog,
                                               ProducerIdentity.QualcommDMLogW2GMsg,
                                               ProducerIdentity.QualcommWIN762AndEarlierDMLog,
                                               ProducerIdentity.QualcommManualConnection,
                                               ProducerIdentity.QualcommCDMAPhoneAndIFT,
                                               ProducerIdentity.QualcommWIN100DMLog,
                                               ProducerIdentity.QualcommGSMPhoneAndIFT,
                                               ProducerIdentity.QualcommIFT2DLL,
                                               ProducerIdentity.QualcommIFT2DLLGSM,
                                               ProducerIdentity.QualcommIFT2DLLWDCMA,
                                               ProducerIdentity.QualcommIFT2DLLCdma
                                           };

            AgcMessages = new HashSet<MessageIdentity>
                              {
                                  MessageIdentity.AgereGsmCombinedLogPacket,
                                  MessageIdentity.GsmLayer1ParametersLogPacket,
                                  MessageIdentity.ReceivedSignalStrengthIndication
                              };
        }

        /// <summary>
        /// AGC-based no-service detection is on by default. Several message identities share one
        /// handler, so the mapping from message identity to handler is many-to-one.
        /// </summary>
        public RrcStateComposer()
        {
            this.isUsingAgcReportsToDetectNoService = true;

            this.AdddMessageHandlerAction(MessageIdentity.QualcommRrcState, this.OnQualcommRrcState);
            this.AdddMessageHandlerAction(MessageIdentity.QualcommTdscdmaRrcModesAndStates, this.OnQualcommTdscdmaRrcModesAndStates);
            this.AdddMessageHandlerAction(MessageIdentity.QualcommCmStateResponse, this.OnQualcommCmStateResponse);
            this.AdddMessageHandlerAction(MessageIdentity.QualcommCmServingSystemEvent, this.OnQualcommCmServingSystemEvent);
            this.AdddMessageHandlerAction(MessageIdentity.QualcommHsdpaConfigurationVersion2, this.OnQualcommHsdpaConfigurationVersion2);
            this.AdddMessageHandlerAction(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2, this.OnQualcommWcdmaPnSearchLogPacketEdition2);
            this.AdddMessageHandlerAction(MessageIdentity.HsdpaHsDecodeStatusPacketVersion3, this.OnQualcommHsdpaHsDecodeStatusPacketVersion3);

            this.AdddMessageHandlerAction(MessageIdentity.AgereGsmCombinedLogPacket, this.OnAgcMessage);
            this.AdddMessageHandlerAction(MessageIdentity.GsmLayer1ParametersLogPacket, this.OnAgcMessage);
            this.AdddMessageHandlerAction(MessageIdentity.ReceivedSignalStrengthIndication, this.OnAgcMessage);

            this.AdddMessageHandlerAction(MessageIdentity.Qualcomm_ListSearch, this.OnListSearchMessage);
            this.AdddMessageHandlerAction(MessageIdentity.Qualcomm_NewListSearchContent, this.OnListSearchMessage);
            this.AdddMessageHandlerAction(MessageIdentity.WCDMAIceNewActiveSearch, this.OnListSearchMessage);
            this.AdddMessageHandlerAction(MessageIdentity.WCDMAIceNewMonitoredSearch, this.OnListSearchMessage);
            this.AdddMessageHandlerAction(MessageIdentity.GsmRadioInformationReport, this.OnListSearchMessage);
        }

        /// <summary>
        /// Reset runs before the task is built, so each activation starts from the base class's
        /// cleared state. The extra receive task ignores the item content and is gated only by
        /// timeoutOnNextMessage.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            this.Reset();

            return
                ComposerTaskBuilder.Multi(
                    ComposerTaskBuilder.Receive<IIdentifiable>(
                        _ => this.timeoutOnNextMessage,
                        this.OnTimeout),
                    this.SharedComposerTask);
        }

        /// <summary>
        /// Returns a fresh instance whose constructor registers the handlers again and re-enables
        /// AGC detection.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new RrcStateComposer();
        }

        #region Handlers

        /// <summary>
        /// A search report only proves the UE is camped somewhere. It is used only when no
        /// in-context state exists, and it never downgrades a connected state.
        /// </summary>
        private void OnListSearchMessage(IIdentifiable iid)
        {
            if (!this.LatestRrcState.IsNotNullAndInContext())
            {
                this.CreateIfChanged(iid.UtcTime, RrcStateValue.IdleMode);
            }
        }

        /// <summary>
        /// Counts consecutive AGC reports. The count is cleared either here, once the limit is
        /// passed, or in OnTimeout, when another listed-producer message arrives.
        /// </summary>
        private void OnAgcMessage(IIdentifiable iid)
        {
            if (!this.isUsingAgcReportsToDetectNoService)
            {
                return;
            }

            // The counter is incremented before the comparison, so the first report makes it 1.
            this.numberOfConsecutiveAgc++;

            // Below or at the limit, the handler only arms the timeout, so the next non-AGC
            // message can cancel the run.
            if (this.numberOfConsecutiveAgc <= MaxConsecutiveAgcReportsBeforeNoService)
            {
                this.timeoutOnNextMessage = true;
                return;
            }

            // An out-of-context state is produced only when a valid state exists. The counter is
            // still reset when none exists.
            if (this.LatestRrcState.IsNotNullAndIsValid())
            {
                this.CreateOutOfContext(iid.UtcTime);
            }

            // The reset starts a new run. A later sequence of 11 more reports can therefore
            // trigger the out-of-context state again.
            this.numberOfConsecutiveAgc = 0;
            this.timeoutOnNextMessage = false;
        }
        #endregion

        private static bool IsQualcommMessage(ProducerIdentity pid)
        {
            return QualcommProducerIdenties.Contains(pid);
        }

        private static bool IsAgcMessage(MessageIdentity messageIdentity)
        {
            return AgcMessages.Contains(messageIdentity);
        }

        /// <summary>
        /// Called for items received while the timeout is armed. Only a message from a listed
        /// producer that is not itself an AGC report ends the run.
        /// </summary>
        private void OnTimeout(IIdentifiable iid)
        {
            if (!iid.IsMessage())
            {
                return;
            }

            if (!IsQualcommMessage(iid.ProducerIdentity))
            {
                return;
            }

            // This cast relies on the item being a message, which the IsMessage check above has
            // already established.
            if (IsAgcMessage((MessageIdentity)iid.IdentityValue))
            {
                return;
            }

            this.numberOfConsecutiveAgc = 0;
            this.timeoutOnNextMessage = false;
        }

        /// <summary>
        /// Maps the decoded RRC state one to one. A decode failure or a non-matching type changes
        /// nothing, and any unlisted enum value yields an out-of-context state.
        /// </summary>
        private void OnQualcommRrcState(IIdentifiable iid)
        {
            if (iid is QualcommRrcState msg)
            {
                if (msg.TryDecodeMessage())
                {
                    var decodeRrcState = msg.RrcState;
                    switch ((QualcommRrcStateEnum)decodeRrcState)
                    {
                        case QualcommRrcStateEnum.RRCUeStateCELL_DCH:
                            {
                                this.CreateIfChanged(msg.UtcTime, RrcStateValue.CellDch);
                                break;
                            }

                        case QualcommRrcStateEnum.RRCUeStateOUT_OF_SERVICE:
                            {
                                // Out of service becomes IdleMode only while the current
                                // technology is known and equal to Cdma. For any other technology
                                // the report is ignored rather than marking the state out of
                                // context.
                                if (this.CurrentRadioTechnology.IsNotNullAndIsValid()
                                    && this.CurrentRadioTechnology.Value == RadioTechnology.Cdma)
                                {
                                    this.CreateIfChanged(msg.UtcTime, RrcStateValue.IdleMode);
                                }
                                break;
                            }

                        case QualcommRrcStateEnum.RRCUeStateCELL_FACH:
                            {
                                this.CreateIfChanged(msg.UtcTime, RrcStateValue.CellFach);
                                break;
                            }

                        case QualcommRrcStateEnum.RRCUeStateCELL_PCH:
                            {
                                this.CreateIfChanged(msg.UtcTime, RrcStateValue.CellPch);
                                break;
                            }

                        case QualcommRrcStateEnum.RRCUeStateURA_PCH:
                            {
                                this.CreateIfChanged(msg.UtcTime, RrcStateValue.UraPch);
                                break;
                            }

                        case QualcommRrcStateEnum.RRCUeStateIDLE:
                            {
                                this.CreateIfChanged(msg.UtcTime, RrcStateValue.IdleMode);
                                break;
                            }

                        default:
                            this.CreateOutOfContext(msg.UtcTime);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Works like the handler above for the TD-SCDMA state message. No_Service maps to IdleMode
        /// only when the current technology is Tdscdma.
        /// </summary>
        private void OnQualcommTdscdmaRrcModesAndStates(IIdentifiable iid)
        {
            if (!(iid is QualcommTdscdmaRrcModesAndStates msg))
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            var decodeRrcState = msg.TDSRrcStateEnum;
            switch (decodeRrcState)
            {
                case TDSRrcStateEnum.No_Service:
                    {
                        if (this.CurrentRadioTechnology.IsNotNullAndIsValid()
                            && this.CurrentRadioTechnology.Value == RadioTechnology.Tdscdma)
                        {
                            this.CreateIfChanged(msg.UtcTime, RrcStateValue.IdleMode);
                        }
                    }

                    break;
                case TDSRrcStateEnum.Idle:
                    {
                        this.CreateIfChanged(msg.UtcTime, RrcStateValue.IdleMode);
                    }

                    break;
                case TDSRrcStateEnum.CELL_DCH:
                    {
                        this.CreateIfChanged(msg.UtcTime, RrcStateValue.CellDch);
                    }

                    break;
                case TDSRrcStateEnum.CELL_FACH:
                    {
                        this.CreateIfChanged(msg.UtcTime, RrcStateValue.CellFach);
                    }

                    break;
                case TDSRrcStateEnum.CELL_PCH:
                    {
                        this.CreateIfChanged(msg.UtcTime, RrcStateValue.CellPch);
                    }

                    break;
                case TDSRrcStateEnum.URA_PCH:
                    {
                        this.CreateIfChanged(msg.UtcTime, RrcStateValue.UraPch);
                    }

                    break;
                default:
                    this.CreateOutOfContext(msg.UtcTime);
                    break;
            }
        }

        /// <summary>
        /// Receiving this message kind permanently turns off AGC detection, even if decoding then
        /// fails.
        /// </summary>
        private void OnQualcommCmStateResponse(IIdentifiable iid)
        {
            this.isUsingAgcReportsToDetectNoService = false;

            if (iid is QualcommCMStateResponse msg)
            {
                if (msg.TryDecodeMessage())
                {
                    // IdleMode is produced only when the device is not in LPM, reports no service,
                    // has no call and has no in-context state. For example, a response with an
                    // active call returns without any change.
                    if (msg.OperationalMode == CmOperationalMode.LPM
                            || msg.SystemMode != CmSystemMode.NoService
                            || msg.CallState != CmCallState.No_Call_Exists
                            || this.LatestRrcState.IsNotNullAndInContext())
                    {
                        return;
                    }

                    this.CreateIfChanged(msg.UtcTime, RrcStateValue.IdleMode);
                }
            }
        }

        /// <summary>
        /// Also disables AGC detection before the message is even type-checked or decoded.
        /// </summary>
        private void OnQualcommCmServingSystemEvent(IIdentifiable iid)
        {
            this.isUsingAgcReportsToDetectNoService = false;

            if (iid is QualcommCMServingSystemEvent msg)
            {
                // Bit 0x400 of ChangedFields must be set. For example, 0x401 passes and 0x3FF does
                // not. The system mode must also be NoService and no in-context state may exist.
                if (msg.TryDecodeMessage()
                            && ((ulong)msg.ChangedFields & 0x400) != 0
                            && msg.SystemMode == QualcommSystemModeBit8.NoService
                            && this.LatestRrcState.IsNotNullAndInContext() == false)
                {
                    this.CreateIfChanged(msg.UtcTime, RrcStateValue.IdleMode);
                }
            }
        }

        /// <summary>
        /// Only a definite true from DualcarrierHspaEnabled forces CellDch. A false or null result
        /// leaves the state as it is.
        /// </summary>
        private void OnQualcommHsdpaConfigurationVersion2(IIdentifiable iid)
        {
            if (iid is QualcommHsdpaConfigurationVersion2 msg)
            {
                if (msg.TryDecodeMessage())
                {
                    var dualcarrierHspaEnabled = DualcarrierHspaEnabled(msg);

                    if (dualcarrierHspaEnabled.HasValue && dualcarrierHspaEnabled.Value)
                    {
                        this.CreateIfChanged(msg.UtcTime, RrcStateValue.CellDch);
                    }
                }
            }
        }

        /// <summary>
        /// Tries the pre-version-8 layout first and falls back to the version-8 layout. It returns
        /// null when neither holds its carrier block, so the caller can tell a missing block from a
        /// disabled one.
        /// </summary>
        private static bool? DualcarrierHspaEnabled(QualcommHsdpaConfigurationVersion2 msg)
        {
            var versionLessThan8 = msg.OptionalVersionLessThan8;

            if (versionLessThan8 != null && versionLessThan8.OptionaldcHspaParameters != null)
            {
                // The enabled flag must equal exactly 1. The optional enabled block must also be
                // present for the result to be true.
                var dcHspaEnabled = versionLessThan8.OptionaldcHspaParameters.DcHspaEnabled == 1;

                return dcHspaEnabled && versionLessThan8.OptionaldcHspaParameters.OptionalEnabled != null;
            }

            var versionEight = msg.OptionalVersion8;

            if (versionEight != null && versionEight.OptionalSecondaryCarrier1Params != null)
            {
                // In the version-8 layout, the presence of the first secondary carrier's enabled
                // block alone decides the result.
                return versionEight.OptionalSecondaryCarrier1Params.OptionalEnabled1 != null;
            }

            return null;
        }

        /// <summary>
        /// Counts the serving or active cells in the search data and lets
        /// UpdateRrcStateFromListSearchData decide. Decode failures are ignored.
        /// </summary>
        private void OnQualcommWcdmaPnSearchLogPacketEdition2(IIdentifiable iid)
        {
            if (iid is QualcommWcdmaPnSearchLogPacketEdition2 msg)
            {
                if (msg.TryDecodeMessage())
                {
                    var numServingOrActive = msg.CountServingOrActiveCellsInListSearchData();
                    this.UpdateRrcStateFromListSearchData(msg, numServingOrActive);
                }
            }
        }

        /// <summary>
        /// More than one serving or active cell implies a connected state. CellDch is then set only
        /// from no valid state, IdleMode or CellFach, so PCH states and CellDch are left alone.
        /// </summary>
        private void UpdateRrcStateFromListSearchData(QualcommWcdmaPnSearchLogPacketEdition2 msg, int numServingOrActive)
        {
            if (numServingOrActive > 1)
            {
                if (!this.LatestRrcState.IsNotNullAndIsValid()
                    || this.LatestRrcState.Value == RrcStateValue.IdleMode
                    || this.LatestRrcState.Value == RrcStateValue.CellFach)
                {
                    this.CreateIfChanged(msg.UtcTime, RrcStateValue.CellDch);
                }
            }
            else if (numServingOrActive == 1 && this.LatestRrcState.IsNotNullAndIsValid() == false)
            {
                this.CreateIfChanged(msg.UtcTime, RrcStateValue.IdleMode);
            }
        }

        /// <summary>
        /// Only the first non-null version block is processed, checked in the order 6, 8, 9, 10. A
        /// message that carries none of them is ignored.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusPacketVersion3(IIdentifiable iid)
        {
            if (iid is QualcommHsdpaHsDecodeStatusPacketVersion3 msg)
            {
                if (msg.TryDecodeMessage())
                {
                    if (msg.OptionalVersion6 != null)
                    {
                        this.ProcessHsdpaDecodeStatusV6Contents(msg.OptionalVersion6, msg.UtcTime);
                    }
                    else if (msg.OptionalVersion8 != null)
                    {
                        this.ProcessHsdpaDecodeStatusV6Contents(msg.OptionalVersion8, msg.UtcTime);
                    }
                    else if (msg.OptionalVersion9 != null)
                    {
                        this.ProcessHsdpaDecodeStatusV6Contents(msg.OptionalVersion9, msg.UtcTime);
                    }
                    else if (msg.OptionalVersion10 != null)
                    {
                        this.ProcessHsdpaDecodeStatusV6Contents(msg.OptionalVersion10, msg.UtcTime);
                    }
                }
            }
        }

        /// <summary>
        /// Each carrier evaluation overwrites carrierValid. The final value therefore reflects the
        /// last carrier evaluated in the last sample that had one. For example, samples judged
        /// valid then invalid give false. A sample with neither carrier form keeps the previous
        /// value.
        /// </summary>
        private void ProcessHsdpaDecodeStatusV6Contents(IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 contents, UtcTime time)
        {
            bool carrierValid = false;
            foreach (var sample in contents.Samples)
            {
                // Single carrier case.
                if (sample.OptionalSingleCarrierSample != null)
                {
                    var singleCarrier = sample.OptionalSingleCarrierSample;
                    carrierValid = EvaluateCarrierInfo(singleCarrier);
                }

                // Dual carrier case.
                else if (sample.OptionalDualCarrier != null)
                {
                    // For a dual-carrier sample, the secondary carrier's result replaces the
                    // primary's whenever both are present.
                    if (sample.OptionalDualCarrier.OptionalPrimaryCarrierSample != null)
                    {
                        var primaryCarrier = sample.OptionalDualCarrier.OptionalPrimaryCarrierSample;
                        carrierValid = EvaluateCarrierInfo(primaryCarrier);
                    }

                    if (sample.OptionalDualCarrier.OptionalSecondaryCarrierSample != null)
                    {
                        var secondaryCarrier = sample.OptionalDualCarrier.OptionalSecondaryCarrierSample;
                        carrierValid = EvaluateCarrierInfo(secondaryCarrier);
                    }
                }
            }

            if (carrierValid)
            {
                // A valid decode only promotes the state to CellDch from no valid state or
                // IdleMode. FACH and PCH states are not overridden here.
                if (!this.LatestRrcState.IsNotNullAndIsValid() || this.LatestRrcState.Value == RrcStateValue.IdleMode)
                {
                    this.CreateIfChanged(time, RrcStateValue.CellDch);
                }
            }
        }

        /// <summary>
        /// The loop body runs at most once because of the final break, so it acts as a null-guarded
        /// block. Details with neither raw case present evaluate to false.
        /// </summary>
        private static bool EvaluateCarrierInfo(IeHsDecodeStatusSampleElementDetails sample)
        {
            var optional = sample.OptionalDetails;
            var valid = false;

            while (optional != null)
            {
                bool stream0Valid;

                if (optional.OptionalSCCHRAW_CASE3A != null)
                {
                    stream0Valid = ModulationValid(optional.OptionalSCCHRAW_CASE3A);
                    // A DtxSlot status on the first transport block always makes the carrier
                    // invalid, whatever the modulation.
                    valid = sample.DschStatusTb1 == HsDschStatus.DtxSlot ? false : stream0Valid;
                }
                else if (optional.OptionalSCCHRAW_CASE3B != null)
                {
                    // When the decoded part-1 fields are present, they take precedence over the
                    // raw CASE3B modulation value, and the primary stream is checked.
                    if (optional.OptionalScchPart1Case1 != null)
                    {
                        stream0Valid = ModulationValid(0, optional.OptionalScchPart1Case1);
                    }
                    else
                    {
                        stream0Valid = ModulationValid(optional.OptionalSCCHRAW_CASE3B);
                    }

                    valid = sample.DschStatusTb1 == HsDschStatus.DtxSlot ? false : stream0Valid;
                }

                break;
            }

            return valid;
        }

        /// <summary>
        /// Index 0 checks the primary scheme and 1 the secondary. Any other index yields false.
        /// This class only ever passes 0.
        /// </summary>
        private static bool ModulationValid(int streamIndex, IeQ_HS_DecodeStatusV3SampleDetails.TagScchPart1Case1 ie)
        {
            bool valid = false;

            switch (streamIndex)
            {
                case 0:
                    valid = ModulationWithinRange(ie.FIModulationSchemePrimary);
                    break;
                case 1:
                    valid = ModulationWithinRange(ie.FIModulationSchemeSecondary);
                    break;
            }

            return valid;
        }

        /// <summary>
        /// Accepts 16QAM, QPSK and Undecoded. Every other scheme value returns false.
        /// </summary>
        private static bool ModulationWithinRange(FirmwareInterpretedModulationScheme modulationScheme)
        {
            switch (modulationScheme)
            {
                case FirmwareInterpretedModulationScheme.Modulation16Qam:
                case FirmwareInterpretedModulationScheme.ModulationQpsk:
                case FirmwareInterpretedModulationScheme.ModulationUndecoded:
                    break;
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Accepts raw values 0 and 1 only. A raw value of 2 or higher, including undecoded, makes
        /// the CASE3A carrier invalid.
        /// </summary>
        private static bool ModulationValid(IeQ_HS_DecodeStatusV3SampleDetails.TagSCCHRAW_CASE3A ie)
        {
            switch (ie.ModulationScheme)
            {
                case 0: // Qpsk
                    break;
                case 1: // 16 Qam
                    break;
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Accepts raw values 0 through 3, which is wider than the CASE3A check. For example, 3
        /// passes here while 4 returns false.
        /// </summary>
        private static bool ModulationValid(IeQ_HS_DecodeStatusV3SampleDetails.TagSCCHRAW_CASE3B ie)
        {
            var modulationScheme = ie.ModulationScheme;

            switch (modulationScheme)
            {
                case 0:
                    // Qpsk
                    return true;
                case 1:
                    // 16 Qam
                    return true;
                case 2:
                    // Undecoded
                    return true;
                case 3:
                    // Undefined
                    return true;
                default:
                    return false;
            }
        }
    }
}
