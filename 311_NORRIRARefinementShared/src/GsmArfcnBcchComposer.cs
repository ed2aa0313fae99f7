/*
 * Tracks the serving GSM BCCH ARFCN from protocol reports and handover signalling, and marks it
 * out of context when mode, radio technology or equipment disconnect says it no longer applies.
 * BaseComposerTask joins one receive task per declared dependency; each filters by message or
 * element identity and routes to its On handler. The handlers share the latest radio technology, a
 * handover flag and the ARFCN saved when a handover command arrives. A command saves the current
 * ARFCN before writing the target, so a later handover failure can put the old value back.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using HandoverFailure = NORRIRA.Decoder.Messages.L3.HandoverFailure;
    using NORRIRA.Refinement.Composer;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    [ComposerDependency(MessageIdentity.GsmProtocolReport)]
    [ComposerDependency(MessageIdentity.HandoverCommand)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.HandoverComplete)]
    [ComposerDependency(MessageIdentity.HandoverFailure)]
    public abstract class GsmArfcnBcchComposer : NORRIRA.InformationElement.GsmArfcnBcchComposer
    {
        /// <summary>
        /// Holds the last radio technology element received, valid or not;
        /// OnGsmProtocolReportMessage checks it before accepting a report ARFCN.
        /// </summary>
        private RadioTechnology latestRadioTechnology;
        private bool handoverInProgress;
        /// <summary>
        /// ARFCN that was valid when a handover command arrived; it is only replaced by a later
        /// command that finds a valid ARFCN, so it stays after a failure restores it.
        /// </summary>
        private GsmArfcn arfcnBeforeHandoverCommand;

        protected GsmArfcnBcchComposer()
        {
        }

        /// <summary>
        /// Virtual so a subclass can wrap or extend the choice; the seven receive tasks match the
        /// seven ComposerDependency attributes on the class.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    MakeModeTask(),
                    MakeGsmProtocolReportMessageTask(),
                    MakeHandoverCommandMessageTask(),
                    MakeHandoverFailureTask(),
                    MakeEquipmentDisconnectTask(),
                    MakeGsmRadioTechnologyTask(),
                    MakeHandoverCompleteTask());
            }
        }

        [CLSCompliant(false)]
        protected void OnGsmProtocolReportMessage(GsmProtocolReport msg)
        {
            // Each optional level of the decoded report is checked for null before the BCCH ARFCN
            // is read, so a report lacking any level is ignored.
            if (msg.TryDecodeMessage() && msg.contents.OptionaldecoderStatus != null)
            {
                if (msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null)
                {
                    if (msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalbcchArfcn != null)
                    {
                        // A report only fills a missing or invalid ARFCN and never overwrites a
                        // valid one: if LatestGsmArfcnBcch is valid, for example after a handover
                        // command, the report is dropped whatever ARFCN it carries.
                        if (LatestGsmArfcnBcch == null || !LatestGsmArfcnBcch.IsValid())
                        {
                            // A radio technology that is absent, invalid or not Gsm blocks the
                            // report, so no ARFCN comes from reports until a valid GSM radio
                            // technology element has been received.
                            if (InformationElement.IsNotNullAndIsValid(LatestRadioTechnology))
                            {
                                if (LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Gsm)
                                {
                                    CreateIfChanged(
                                        msg.UtcTime,
                                        new GsmArfcn(msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalbcchArfcn.value));
                                }
                            }
                        }
                    }
                }
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Design considered, easier to understand this way")] 
        protected void OnMode(Mode ie)
        {
            if (ie.IsValid())
            {
                // Any valid mode clears the handover flag, including modes that fall to the
                // default branch; an invalid mode leaves the flag and the ARFCN untouched.
                HandoverInProgress = false; 
                switch (ie.Value) 
                {
                    // Camping and ActiveSignalling both mark the ARFCN out of context, while
                    // TransferringData leaves it and only sets the intersystem handover state to
                    // false.
                    case ModeValue.Camping: 
                        CreateOutOfContext(ie.UtcTime); 
                        break;
                    case ModeValue.ActiveSignalling: 
                        CreateOutOfContext(ie.UtcTime); 
                        break;
                    case ModeValue.TransferringData:
                        CreateIntersystemHandoverInProgressIfChanged(ie.UtcTime, false);
                        break;
                    default:
                        // No special handling for other modes
                        break;
                }
            }
        }

        [CLSCompliant(false)]
        protected virtual void OnHandoverCommandMessage(HandoverCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                // OnMode, OnHandoverFailure and OnHandoverComplete are the handlers that clear
                // this flag again.
                HandoverInProgress = true;
                // The current ARFCN must be saved before CreateIfChanged below; afterwards
                // LatestGsmArfcnBcch may already hold the target, and a failure would then restore
                // the target instead of the previous value.
                if (InformationElement.IsNotNullAndIsValid(LatestGsmArfcnBcch))
                {
                    ArfcnBeforeHandoverCommand = LatestGsmArfcnBcch.Value;
                }

                GsmArfcn targetBcchArfcn = ExtendsHandoverCommand.GetTargetBcchArfcn(msg);
                CreateIfChanged(msg.UtcTime, targetBcchArfcn);
                // If the latest ARFCN is still not valid after the target was passed in, the
                // intersystem handover state is set to true.
                if (!InformationElement.IsNotNullAndIsValid(LatestGsmArfcnBcch))
                {
                    CreateIntersystemHandoverInProgressIfChanged(msg.UtcTime, true);
                }
            }
        }

        [CLSCompliant(false)]
        protected virtual void OnHandoverFailure(HandoverFailure msg)
        {
            if (msg.TryDecodeMessage())
            {
                HandoverInProgress = false;
                // Nothing is restored when no valid ARFCN was saved, for example when the command
                // arrived before any valid BCCH ARFCN was known.
                if (ArfcnBeforeHandoverCommand != null && ArfcnBeforeHandoverCommand.IsValid)
                {
                    CreateIfChanged(msg.UtcTime, ArfcnBeforeHandoverCommand);
                }
            }
        }

        /// <summary>
        /// Reads false when no intersystem handover element exists or it is out of context; only an
        /// in-context element supplies its own value.
        /// </summary>
        protected bool IsIntersystemHandoverInProgress
        {
            get
            {
                if (LatestIntersystemHandoverInProgress != null)
                {
                    if (LatestIntersystemHandoverInProgress.InContext)
                    {
                        return LatestIntersystemHandoverInProgress.Value;
                    }
                }

                return false;
            }
        }

        protected RadioTechnology LatestRadioTechnology
        {
            get { return this.latestRadioTechnology; }
            private set { this.latestRadioTechnology = value; }
        }

        protected bool HandoverInProgress
        {
            get
            {
                return this.handoverInProgress;
            }

            set
            {
                this.handoverInProgress = value;
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Out of context is written for invalid or non-GSM values, but the element is stored
            // in every case, so later protocol reports are checked against it and rejected.
            if (!ie.IsValid() || (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Gsm))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestRadioTechnology = ie;
        }

        private void OnHandoverComplete(HandoverComplete msg)
        {
            if (msg.TryDecodeMessage())
            {
                HandoverInProgress = false;
                // Completion clears both the handover flag and the intersystem state, but leaves
                // the ARFCN set from the handover command in place.
                CreateIntersystemHandoverInProgressIfChanged(msg.UtcTime, false);
            }
        }

        private GsmArfcn ArfcnBeforeHandoverCommand
        {
            get { return this.arfcnBeforeHandoverCommand; }
            set { this.arfcnBeforeHandoverCommand = value; }
        }

        /// <summary>
        /// Each Make task pairs an identity filter with its handler, so an object reaches the
        /// handler only if it carries the expected message or element identity.
        /// </summary>
        private IComposerTask MakeModeTask()
        {
            return ComposerTaskBuilder.Receive<Mode>(
                ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                new ComposerHandler<Mode>(OnMode));
        }

        private IComposerTask MakeGsmProtocolReportMessageTask()
        {
            return ComposerTaskBuilder.Receive<GsmProtocolReport>(
                msg => msg.IsMessage(MessageIdentity.GsmProtocolReport),
                new ComposerHandler<GsmProtocolReport>(OnGsmProtocolReportMessage));
        }

        private IComposerTask MakeHandoverCommandMessageTask()
        {
            return ComposerTaskBuilder.Receive<HandoverCommand>(
                msg => msg.IsMessage(MessageIdentity.HandoverCommand),
                new ComposerHandler<HandoverCommand>(OnHandoverCommandMessage));
        }

        private IComposerTask MakeHandoverFailureTask()
        {
            return ComposerTaskBuilder.Receive<HandoverFailure>(
                msg => msg.IsMessage(MessageIdentity.HandoverFailure),
                new ComposerHandler<HandoverFailure>(OnHandoverFailure));
        }

        private IComposerTask MakeEquipmentDisconnectTask()
        {
            return ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect));
        }

        private IComposerTask MakeGsmRadioTechnologyTask()
        {
            return ComposerTaskBuilder.Receive<RadioTechnology>(
                ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                new ComposerHandler<RadioTechnology>(OnRadioTechnology));
        }

        private IComposerTask MakeHandoverCompleteTask()
        {
            return ComposerTaskBuilder.Receive<HandoverComplete>(
                msg => msg.IsMessage(MessageIdentity.HandoverComplete),
                new ComposerHandler<HandoverComplete>(OnHandoverComplete));
        }
    }
}
