/*
 * Turns decoded radio state reports and signalling messages into a single derived UE mode value
 * such as idle, dedicated, limited service, no service or HDR hybrid. BaseComposerTask combines
 * one receive task per input kind into a choice, and each input is routed to its own handler. The
 * handlers record the latest RRC, EPS RRC and radio technology inputs, then hand a mode to the
 * inherited CreateIfChanged or CreateOutOfContext. The stored radio technology decides which
 * handlers may act: WCDMA/TD-SCDMA allows RRC states, LTE allows EPS RRC states, GSM allows
 * protocol reports, and an unknown value lets most of them through. CDMA searcher states also
 * drive a 2000 ms acquisition timer that leads to no service.
 */
namespace NORRIRA.Refinement.Shared.UeState
{
    using System;
    using Refinement.Composer;
    using Business;
    using Decoder.Messages.Internal;
    using Decoder.Messages.L3;
    using Decoder.Messages.L3Eps;
    using DataModel;
    using Domain.Refinement;
    using NORRIRA.InformationElement;
    using HandoverFailure = NORRIRA.Decoder.Messages.L3.HandoverFailure;

    /// <summary>
    /// Each identity a handler below listens for is declared here as an input the composer depends
    /// on.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EvdoAtState)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RrcState)]
    [ComposerDependency((IdentityRepository.MessageIdentity)41741)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.GsmProtocolReport)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HandoverFailure)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.EpsRrcConnectionRelease)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HandoverComplete)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaSearcherState)]
    public abstract class ModeComposer : NORRIRA.InformationElement.ModeComposer
    {
        /// <summary>
        /// Time of day in milliseconds of the first pilot acquisition after the last idle or
        /// traffic state. A value of 0 means no acquisition is pending.
        /// </summary>
        private double lastAcquisitionTime = 0;

        private CdmaSearcherState latestCdmaSearcherState;

        private EvdoAtState latestEvdoAtState;

        private RrcState currentRrcState;

        private EpsRrcState currentEpsRrcState;

        private RadioTechnology currentRat;

        private bool ratChangedWithThisMessage;

        /// <summary>
        /// Only the property accessors read or write this value; OnCdmaSearcherState never stores
        /// into it.
        /// </summary>
        public CdmaSearcherState LatestCdmaSearcherState
        {
            get
            {
                return latestCdmaSearcherState;
            }
            set
            {
                latestCdmaSearcherState = value;
            }
        }

        /// <summary>
        /// Only the property accessors read or write this value; OnEvdoAtState never stores into
        /// it.
        /// </summary>
        public EvdoAtState LatestEvdoAtState
        {
            get
            {
                return latestEvdoAtState;
            }
            set
            {
                latestEvdoAtState = value;
            }
        }

        /// <summary>
        /// Each read builds a new choice of ten receive tasks. Every task matches one message or
        /// information element identity and dispatches it to the handler paired with it. Subclasses
        /// may override this to add or replace tasks.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                IComposerTask[] composerTasks = new IComposerTask[10];
                composerTasks[0] = ComposerTaskBuilder.Receive<HandoverComplete>(
                    msg =>
                    {
                        return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HandoverComplete);
                    },
                    OnHandoverCompleteMessage);
                composerTasks[1] = ComposerTaskBuilder.Receive<HandoverFailure>(
                    msg =>
                    {
                        return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HandoverFailure);
                    },
                    OnHandoverFailureMessage);
                composerTasks[2] = ComposerTaskBuilder.Receive<RrcState>(
                    ie =>
                    {
                        return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RrcState);
                    },
                    OnRrcState);
                composerTasks[3] = ComposerTaskBuilder.Receive<EpsRrcState>(
                    ie =>
                    {
                        return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsRrcState);
                    },
                    OnEpsRrcState);
                composerTasks[4] = ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie =>
                    {
                        return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology);
                    },
                    OnRadioTechnology);
                composerTasks[5] = ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie =>
                    {
                        return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect);
                    },
                    OnEquipmentDisconnect);
                composerTasks[6] = ComposerTaskBuilder.Receive<CdmaSearcherState>(
                    ie =>
                    {
                        return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaSearcherState);
                    },
                    OnCdmaSearcherState);
                composerTasks[7] = ComposerTaskBuilder.Receive<EvdoAtState>(
                    ie =>
                    {
                        return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EvdoAtState);
                    },
                    OnEvdoAtState);
                composerTasks[8] = ComposerTaskBuilder.Receive<GsmProtocolReport>(
                    msg =>
                    {
                        return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.GsmProtocolReport);
                    },
                    OnGsmProtocolReport);
                composerTasks[9] = ComposerTaskBuilder.Receive<EpsRrcConnectionRelease>(
                    msg =>
                    {
                        return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsRrcConnectionRelease);
                    },
                    OnEpsRrcConnectionRelease);
                // The choice lets whichever of the ten filters matches the incoming item handle
                // it.
                return ComposerTaskBuilder.Choice(composerTasks);
            }
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);
            // The flag is cleared only after the base step, so code run by that step still sees it
            // for the current input.
            RatChangedWithThisMessage = false;
        }

        /// <summary>
        /// Subclasses can read these properties, but only handlers in this class assign them. The
        /// stored RRC state is later replayed by CreateAndVerifyNoService.
        /// </summary>
        protected RrcState CurrentRrcState
        {
            get
            {
                return currentRrcState;
            }
            private set
            {
                currentRrcState = value;
            }
        }

        protected EpsRrcState CurrentEpsRrcState
        {
            get
            {
                return currentEpsRrcState;
            }
            private set
            {
                currentEpsRrcState = value;
            }
        }

        protected RadioTechnology CurrentRat
        {
            get
            {
                return currentRat;
            }
            private set
            {
                currentRat = value;
            }
        }

        /// <summary>
        /// True only while handling the input in which a valid radio technology differs from the
        /// previous one, or has no in-context predecessor.
        /// </summary>
        protected bool RatChangedWithThisMessage
        {
            get
            {
                return ratChangedWithThisMessage;
            }
            private set
            {
                ratChangedWithThisMessage = value;
            }
        }

        /// <summary>
        /// Any mode other than no service is passed straight on. No service is created only when
        /// nothing else can explain the state.
        /// </summary>
        protected void CreateAndVerifyNoService(UtcTime time, ModeValue newMode)
        {
            if (newMode == ModeValue.NoService)
            {
                // The GSM path also covers an unknown radio technology. When the subclass reports
                // out of GSM service, an RRC state that is still in context is replayed, so the
                // mode comes from the RRC state instead of the no-service value.
                if (CurrentRat == null || !CurrentRat.IsValid() || CurrentRat.Value == IdentityRepository.RadioTechnology.Gsm)
                {
                    if (IsOutOfGsmService())
                    {
                        if (InformationElement.IsNotNullAndInContext(CurrentRrcState))
                        {
                            OnRrcState(CurrentRrcState);
                        }
                        else
                        {
                            CreateIfChanged(time, newMode);
                        }
                    }
                }

                // For GSM or unknown technology the method ends here. Under WCDMA or TD-SCDMA, no
                // service is accepted only when no valid RRC state exists.
                if (!IsValidUtran(CurrentRat))
                {
                    return;
                }

                if (CurrentRrcState == null || !CurrentRrcState.IsValid())
                {
                    CreateIfChanged(time, newMode);
                }
            }
            else
            {
                CreateIfChanged(time, newMode);
            }
        }

        /// <summary>
        /// Defaults to false. Subclasses override these to supply the limited-service and
        /// out-of-GSM conditions.
        /// </summary>
        protected virtual bool IsLimitedService()
        {
            return false;
        }

        protected virtual bool IsOutOfGsmService()
        {
            return false;
        }

        protected virtual void OnRrcState(RrcState ie)
        {
            // The state is stored before the checks, so a state ignored now can still be replayed
            // later by CreateAndVerifyNoService.
            CurrentRrcState = ie;
            // Acts only when the technology is unknown or a valid UTRAN, and the state itself is
            // valid.
            if (!IsUtranOrUnknown(CurrentRat) || !ie.IsValid())
            {
                return;
            }

            switch (ie.Value)
            {
                case RrcStateValue.Idle:
                    if (IsLimitedService())
                    {
                        CreateIfChanged(ie.UtcTime, ModeValue.LimitedService);
                        return;
                    }
                    CreateIfChanged(ie.UtcTime, ModeValue.IdleMode);
                    return;
                // FACH and both PCH states still map to idle mode; only CELL_DCH yields dedicated
                // mode.
                case RrcStateValue.CellFach:
                case RrcStateValue.CellPch:
                case RrcStateValue.UraPch:
                    CreateIfChanged(ie.UtcTime, ModeValue.IdleMode);
                    return;
                case RrcStateValue.CellDch:
                    CreateIfChanged(ie.UtcTime, ModeValue.DedicatedMode);
                    break;
                default:
                    // Unlisted values create out-of-context output only under a known UTRAN
                    // technology, not while the technology is unknown.
                    if (IsValidUtran(CurrentRat))
                    {
                        CreateOutOfContext(ie.UtcTime);
                    }
                    break;
            }
        }

        protected virtual void OnEpsRrcState(EpsRrcState epsRrcState)
        {
            // The state is stored before the checks and is kept even when it is ignored. It acts
            // only under LTE or an unknown technology.
            CurrentEpsRrcState = epsRrcState;
            if (InformationElement.IsNotNullAndIsValid(CurrentRat)
                && CurrentRat.Value != IdentityRepository.RadioTechnology.Lte)
            {
                return;
            }

            if (!InformationElement.IsNotNullAndInContext(epsRrcState))
            {
                return;
            }

            switch (epsRrcState.Value)
            {
                case EpsRrcStateValue.EpsRrcIdle:
                    // Example: an EPS idle state while the subclass reports limited service gives
                    // LimitedService; otherwise it gives IdleMode.
                    CreateIfChanged(epsRrcState.UtcTime, IsLimitedService() ? ModeValue.LimitedService : ModeValue.IdleMode);
                    break;
                case EpsRrcStateValue.EpsRrcConnected:
                    CreateIfChanged(epsRrcState.UtcTime, ModeValue.DedicatedMode);
                    break;
                default:
                    break;
            }
        }

        protected virtual void OnRadioTechnology(RadioTechnology radioTechnology)
        {
            // The previous value is kept so a change of technology can be detected before it is
            // replaced.
            RadioTechnology previousRat = CurrentRat;
            CurrentRat = radioTechnology;
            if (InformationElement.IsNotNullAndIsValid(radioTechnology))
            {
                // Example: going from WCDMA to LTE, or from no stored technology to GSM, sets the
                // flag. A repeated GSM after an in-context GSM does not.
                if (previousRat == null || !previousRat.InContext || previousRat.Value != radioTechnology.Value)
                {
                    RatChangedWithThisMessage = true;
                }
            }

            // An invalid technology still replaces CurrentRat, and it also produces out-of-context
            // output.
            if (!radioTechnology.IsValid())
            {
                CreateOutOfContext(radioTechnology.UtcTime);
            }
        }

        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// True when the technology is missing or invalid, or is WCDMA or TD-SCDMA.
        /// </summary>
        private static bool IsUtranOrUnknown(RadioTechnology rat)
        {
            return !InformationElement.IsNotNullAndIsValid(rat) || IsValidUtran(rat);
        }

        private static bool IsValidUtran(RadioTechnology rat)
        {
            if (!InformationElement.IsNotNullAndIsValid(rat))
            {
                return false;
            }

            if (rat.Value == IdentityRepository.RadioTechnology.Tdscdma)
            {
                return true;
            }

            return rat.Value == IdentityRepository.RadioTechnology.Wcdma;
        }

        /// <summary>
        /// Handover complete and handover failure both give dedicated mode, whatever the earlier
        /// state was.
        /// </summary>
        private void OnHandoverCompleteMessage(HandoverComplete msg)
        {
            CreateIfChanged(msg.UtcTime, ModeValue.DedicatedMode);
        }

        private void OnHandoverFailureMessage(HandoverFailure msg)
        {
            CreateIfChanged(msg.UtcTime, ModeValue.DedicatedMode);
        }

        private void OnGsmProtocolReport(GsmProtocolReport msg)
        {
            // Reports are used only under GSM or an unknown technology.
            if (CurrentRat != null && CurrentRat.IsValid() && CurrentRat.Value != IdentityRepository.RadioTechnology.Gsm)
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Every optional level of the decoded status must exist before the mode is read.
            // Otherwise the report is ignored.
            if (msg.contents.OptionaldecoderStatus == null
                || msg.contents.OptionaldecoderStatus.OptionalTYPE1 == null
                || msg.contents.OptionaldecoderStatus.OptionalTYPE1.Optionalmode == null)
            {
                return;
            }

            // The decoded number is cast directly to ModeValue, so its numbering must match that
            // enum.
            ModeValue newMode = (ModeValue)msg.contents.OptionaldecoderStatus.OptionalTYPE1.Optionalmode.value;

            // A report only seeds a mode when there is no valid one yet. Idle values are skipped
            // even then, and later reports never override other handlers.
            if (LatestMode == null || !LatestMode.IsValid())
            {
                if (newMode != ModeValue.IdleMode)
                {
                    CreateIfChanged(msg.UtcTime, newMode);
                }
            }
        }

        private void OnEpsRrcConnectionRelease(EpsRrcConnectionRelease msg)
        {
            // A release gives idle mode only when the message decodes.
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, ModeValue.IdleMode);
            }
        }

        private void OnCdmaSearcherState(CdmaSearcherState ie)
        {
            if (!InformationElement.IsNotNullAndIsValid(ie))
            {
                return;
            }

            // Invalid states and UNKNOWN values leave both the mode and the acquisition timer
            // unchanged.
            if (ie.Value == CdmaSearcherStateValue.UNKNOWN)
            {
                return;
            }

            switch (ie.Value)
            {
                case CdmaSearcherStateValue.Idle:
                    CreateIfChanged(ie.UtcTime, ModeValue.IdleMode);
                    // Idle and traffic states reset the timer, so the next pilot acquisition
                    // starts a new 2000 ms window.
                    lastAcquisitionTime = 0;
                    return;
                case CdmaSearcherStateValue.PilotAcquisition:
                    // Acquisition during a dedicated connection first drops the mode to idle.
                    if (LatestMode != null && LatestMode.IsValid() && LatestMode.Value == ModeValue.DedicatedMode)
                    {
                        CreateIfChanged(ie.UtcTime, ModeValue.IdleMode);
                    }

                    // The first pilot acquisition only starts the timer. Example: at 10:00:00.000
                    // it stores 36,000,000 ms, and a pilot acquisition at 10:00:02.500 differs by
                    // 2500 ms, so no service is created.
                    if (lastAcquisitionTime == 0)
                    {
                        lastAcquisitionTime = ie.UtcTime.Time.TimeOfDay.TotalMilliseconds;
                        return;
                    }

                    if (CheckNoServiceTimer(ie.UtcTime.Time.TimeOfDay.TotalMilliseconds))
                    {
                        CreateIfChanged(ie.UtcTime, ModeValue.NoService);
                    }
                    return;
                // Sync acquisition never starts the timer. It only checks a window already opened
                // by pilot acquisition.
                case CdmaSearcherStateValue.SyncAcquisition:
                    if (LatestMode != null && LatestMode.IsValid() && LatestMode.Value == ModeValue.DedicatedMode)
                    {
                        CreateIfChanged(ie.UtcTime, ModeValue.IdleMode);
                    }

                    if (CheckNoServiceTimer(ie.UtcTime.Time.TimeOfDay.TotalMilliseconds))
                    {
                        CreateIfChanged(ie.UtcTime, ModeValue.NoService);
                    }
                    return;
                case CdmaSearcherStateValue.Traffic:
                    CreateIfChanged(ie.UtcTime, ModeValue.DedicatedMode);
                    lastAcquisitionTime = 0;
                    return;
                // Timing change and system access leave both the mode and the timer untouched.
                case CdmaSearcherStateValue.TimingChange:
                case CdmaSearcherStateValue.SystemAccess:
                    return;
                default:
                    return;
            }
        }

        private void OnEvdoAtState(EvdoAtState ie)
        {
            if (InformationElement.IsNotNullAndIsValid(ie))
            {
                // UNKNOWN values, and invalid or missing states, produce no mode.
                if (ie.Value == EvdoAtStateValue.UNKNOWN)
                {
                }
                else
                {
                    switch (ie.Value)
                    {
                        // A connected state maps to IdleMode, while exchanging traffic and idle
                        // both map to HdrHybridMode.
                        case EvdoAtStateValue.Connected:
                            CreateIfChanged(ie.UtcTime, ModeValue.IdleMode);
                            return;
                        case EvdoAtStateValue.ExchangingTraffic:
                        case EvdoAtStateValue.Idle:
                            CreateIfChanged(ie.UtcTime, ModeValue.HdrHybridMode);
                            return;
                        default:
                            return;
                    }
                }
            }
        }

        /// <summary>
        /// True only when a window is open and at least 2000 ms separate the two times of day. For
        /// example, 1999 ms gives false and 2000 ms gives true.
        /// </summary>
        private bool CheckNoServiceTimer(double msgtime)
        {
            return (lastAcquisitionTime != 0 && Math.Abs(msgtime - lastAcquisitionTime) >= 2000);
        }
    }
}
