using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using HandoverFromUtranFailure = NORRIRA.Decoder.Messages.L3.HandoverFromUtranFailure;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer implementation for the shared radio measurement.
    /// </summary>
    /// <remarks>
    /// Since the radio technologies provide different information for the exact same network state,
    /// this composer is considered shareable and is provided as a separate product. DON'T ALTER THIS
    /// COMPONENT!
    /// </remarks>
    [ComposerDependency(MessageIdentity.GsmProtocolReport)]
    [ComposerDependency(MessageIdentity.HandoverComplete)]
    [ComposerDependency(MessageIdentity.WcdmaProtocolReport)]
    [ComposerDependency(MessageIdentity.CdmaProtocolReport)]
    [ComposerDependency(MessageIdentity.EpsProtocolReport)]
    [ComposerDependency(MessageIdentity.HandoverToUtranComplete)]
    [ComposerDependency(MessageIdentity.HandoverFromUtranFailure)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class RadioTechnologyComposer : NORRIRA.InformationElement.RadioTechnologyComposer
    {
        private NORRIRA.IdentityRepository.RadioTechnology? pendingNewTechnology;
        private bool timeToCreate;

        // shared base composer task
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive(EvaluateGsmProtocolReport,
                                                    new ComposerHandler<GsmProtocolReport>(OnGsmProtocolReport)),
                        ComposerTaskBuilder.Receive(EvaluateWcdmaProtocolReport,
                                                    new ComposerHandler<WcdmaProtocolReport>(
                                                        OnWcdmaProtocolReport)),
                        ComposerTaskBuilder.Receive(msg => msg.IsMessage(MessageIdentity.HandoverComplete),
                                                    new ComposerHandler<HandoverComplete>(OnHandoverComplete)),
                        ComposerTaskBuilder.Receive(msg => msg.IsMessage(MessageIdentity.HandoverToUtranComplete),
                                                    new ComposerHandler<HandoverToUtranComplete>(
                                                        OnHandoverToUtranComplete)),
                        ComposerTaskBuilder.Receive(msg => msg.IsMessage(MessageIdentity.HandoverFromUtranFailure),
                                                    new ComposerHandler<HandoverFromUtranFailure>(
                                                        OnHandoverFromUtranFailure)),
                        ComposerTaskBuilder.Receive(msg => msg.IsMessage(MessageIdentity.EpsProtocolReport),
                                                    new ComposerHandler<EpsRrcConnectionRequest>(
                                                        OnEpsRrcConnectionRequest)),
                        ComposerTaskBuilder.Receive(
                            ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                            new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect)));
            }
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // special case: time to create target technology; assure that any pending technology change is take into account.
            if (timeToCreate)
            {
                // this creates new NorriraRadioTechnology containing the current ie, but with a new technology 
                // (instead of just cloning the current ie, which wouldn't work anyway as it is abstract)
                if (pendingNewTechnology != null)
                    base.CreateIfChanged(producerInput.UtcTime, pendingNewTechnology.Value);
                else
                    base.CreateOutOfContext(producerInput.UtcTime);

                pendingNewTechnology = null;
                timeToCreate = false;
            }
        }

        /// <summary>
        /// This method is not allowed for this specific composer. Please use SetValue / ClearValue methods instead.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822",
            Justification = "Member function is not static because it is supposed to replace base class member")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not used just as expected")]
        [Obsolete("Do not use this. Use SetValue/ClearValue pattern instead.", true)]
        protected void CreateIfChanged(UtcTime utcTime, NORRIRA.IdentityRepository.RadioTechnology technology)
        {
            throw new NotSupportedException("Do not use this. Use SetValue/ClearValue pattern instead.");
        }

        /// <summary>
        /// This method is not allowed for this specific composer. Please use SetValue / ClearValue methods instead.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not used just as expected")]
        [SuppressMessage("Microsoft.Performance", "CA1822",
            Justification = "Member function is not static because it is supposed to replace base class member")]
        [Obsolete("Do not use this. Use SetValue/ClearValue pattern instead.", true)]
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            throw new NotSupportedException("Do not use this. Use SetValue/ClearValue pattern instead.");
        }

        protected void SetValue(NORRIRA.IdentityRepository.RadioTechnology technology)
        {
            pendingNewTechnology = technology;
            timeToCreate = true;
        }

        protected void ClearValue()
        {
            pendingNewTechnology = null;
            timeToCreate = true;
        }

        protected virtual void OnHandoverToUtran(UtcTime utcTime)
        {
            SetValue(NORRIRA.IdentityRepository.RadioTechnology.UTRAN_FDD);
        }

        private bool EvaluateGsmProtocolReport(IIdentifiable msg)
        {
            if (msg.IsMessage(MessageIdentity.GsmProtocolReport))
                return LatestRadioTechnology == null || !LatestRadioTechnology.IsValid();
            return false;
        }

        private bool EvaluateWcdmaProtocolReport(IIdentifiable msg)
        {
            if (msg.IsMessage(MessageIdentity.WcdmaProtocolReport))
                return LatestRadioTechnology == null || !LatestRadioTechnology.IsValid();
            return false;
        }

        private void OnGsmProtocolReport(GsmProtocolReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if(msg.contents.OptionaldecoderStatus != null)
                {
                    if(msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null)                    
                    {
                        if (msg.contents.OptionaldecoderStatus.OptionalTYPE1.Optionalmode != null)
                        {
                            ModeValue mode = (ModeValue)msg.contents.OptionaldecoderStatus.OptionalTYPE1.Optionalmode.value;

                            if ((mode == ModeValue.CS || mode == ModeValue.PS))
                                SetValue(NORRIRA.IdentityRepository.RadioTechnology.GSM);
                        }
                    }
                }
            }
        }

        private void OnWcdmaProtocolReport(WcdmaProtocolReport msg)
        {
            if (msg.OptionaldecoderStatus != null)
            {
                if (msg.OptionaldecoderStatus.OptionalTYPE1 != null)
                {
                    if (msg.OptionaldecoderStatus.OptionalTYPE1.OptionalratState != null)
                    {
                        byte ratStateValue = msg.OptionaldecoderStatus.OptionalTYPE1.OptionalratState.value;

                        NORRIRA.IdentityRepository.RadioTechnology radiotechnology = LookupWcdmaProtocolReportRatState(ratStateValue);
                        SetValue(radiotechnology);
                    }
                }
            }
        }

        // This Method will fetch the RadioTechnology based on Enum value
        private static NORRIRA.IdentityRepository.RadioTechnology LookupWcdmaProtocolReportRatState(byte value)
        {

            switch (value)
            {
                case 1: // WCDMA
                    return NORRIRA.IdentityRepository.RadioTechnology.UTRAN_FDD;
                case 2: // GPRS
                     return NORRIRA.IdentityRepository.RadioTechnology.GSM;
                default:
                    return NORRIRA.IdentityRepository.RadioTechnology.Unknown;
            }
        }

        private void OnHandoverComplete(HandoverComplete msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            SetValue(NORRIRA.IdentityRepository.RadioTechnology.GSM);
        }

        private void OnHandoverToUtranComplete(HandoverToUtranComplete msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            OnHandoverToUtran(msg.UtcTime);
        }

        private void OnHandoverFromUtranFailure(HandoverFromUtranFailure msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Handover failed. Per 3GPP TS 25.331 this condition will end with M.S.in charge of the cell initiating a RCC connection re-establishment.
            // Figuring out which cell that is (if it is possible) out of the available information would be quite a hack. Fortunately the device  will
            // tell us all about it when it sends us the next Radio Status Report which will "reconfirm" the cell the M.S. is camping on. 
            OnHandoverToUtran(msg.UtcTime);
        }

        private void OnEpsRrcConnectionRequest(EpsRrcConnectionRequest msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            SetValue(NORRIRA.IdentityRepository.RadioTechnology.E_UTRAN_FDD);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.InContext)
                ClearValue();
        }
    }
}
