/*
 * Follows one LTE RRC connection attempt through decoded messages. A connection request stores its
 * establishment cause as pending. A later setup complete emits an established event carrying that
 * cause, and a reject emits a reject event. Setup complete, reject and an in-context equipment
 * disconnect all clear the pending cause. The request must arrive before the setup complete for
 * the cause to be carried; otherwise the event gets the -1 marker.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The four dependency attributes name the same message and element identities that OnActivate
    /// listens for.
    /// </summary>
    [ComposerDependencyAttribute(MessageIdentity.EpsRrcConnectionReject)]
    [ComposerDependencyAttribute(MessageIdentity.EpsRrcConnectionSetupComplete)]
    [ComposerDependencyAttribute(MessageIdentity.EpsRrcConnectionRequest)]
    [ComposerDependencyAttribute(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.GsmUmtsLteReconstructor)]
    public sealed class EutranRrcConnectionComposer : NORRIRA.InformationElement.EutranRrcConnectionComposer
    {
        /// <summary>
        /// Holds the cause from the latest decoded request, or -1 when none is pending. It is
        /// shared by every handler below.
        /// </summary>
        private NORRIRA.InformationElement.EutranRrcEstablishmentCauseValue pendingEstablishmentCause;

        public EutranRrcConnectionComposer()
        {
            // -1 is the no-cause marker used throughout this class, set here and by both cause
            // helpers.
            this.pendingEstablishmentCause = (NORRIRA.InformationElement.EutranRrcEstablishmentCauseValue)(-1);
        }

        protected override IComposerTask OnActivate()
        {
            // Offers four receive branches. Each filters incoming items by identity and passes a
            // match to its typed handler.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Decoder.Messages.L3Eps.EpsRrcConnectionRequest>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.EpsRrcConnectionRequest);
                    },
                    OnEpsRrcConnectionRequest),
                ComposerTaskBuilder.Receive<Decoder.Messages.L3Eps.EpsRrcConnectionSetupComplete>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.EpsRrcConnectionSetupComplete);
                    },
                    OnEpsRrcConnectionSetupComplete),
                ComposerTaskBuilder.Receive<Decoder.Messages.L3Eps.EpsRrcConnectionReject>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.EpsRrcConnectionReject);
                    },
                    OnEpsRrcConnectionReject),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
                    },
                    OnEquipmentDisconnect));
        }

        /// <summary>
        /// The copy starts with no pending cause and does not share state with this instance.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EutranRrcConnectionComposer();
        }

        #region EpsRrcConnectionRequest

        private void OnEpsRrcConnectionRequest(Decoder.Messages.L3Eps.EpsRrcConnectionRequest msg)
        {
            // A message that fails to decode is ignored and leaves the pending cause unchanged.
            if (msg.TryDecodeMessage())
            {
                // A request without this body also keeps whatever cause was already pending.
                if (msg.OptionalrrcConnectionRequest_r8 != null)
                {
                    this.SetPendingEstablishmentCause(msg.OptionalrrcConnectionRequest_r8.establishmentCause);
                }
            }
        }

        #endregion

        #region EpsRrcConnectionSetupCompleteMessage

        private void OnEpsRrcConnectionSetupComplete(Decoder.Messages.L3Eps.EpsRrcConnectionSetupComplete msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateEutranRrcEstablished(msg.UtcTime, this.pendingEstablishmentCause);
                this.ResetPendingEstablishmentCause();
            }
        }

        #endregion

        #region EpsRrcConnectionReject

        private void OnEpsRrcConnectionReject(Decoder.Messages.L3Eps.EpsRrcConnectionReject msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateEutranRrcConnectionReject(msg.UtcTime);
                // Clearing here stops a later setup complete without a new request from reusing
                // the rejected attempt's cause.
                this.ResetPendingEstablishmentCause();
            }
        }

        #endregion

        private void SetPendingEstablishmentCause(Decoder.Messages.L3Eps.EstablishmentCause establishmentCause)
        {
            EutranRrcEstablishmentCauseValue value;
            // Any decoder cause missing from the table becomes -1 instead of throwing. Mapped
            // causes are translated, so a decoded Spare1 is stored as Spare0.
            this.pendingEstablishmentCause = EutranRrcConnectionComposer.EstablishmentCauseDict.TryGetValue(establishmentCause, out value) ? value : (NORRIRA.InformationElement.EutranRrcEstablishmentCauseValue)(-1);
        }

        private void ResetPendingEstablishmentCause()
        {
            this.pendingEstablishmentCause = (NORRIRA.InformationElement.EutranRrcEstablishmentCauseValue)(-1);
        }

        #region EquipmentDisconnect

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Only a disconnect flagged as in context clears the pending cause; any other
            // disconnect is ignored.
            if (ie.InContext)
            {
                this.ResetPendingEstablishmentCause();
            }
        }

        #endregion

        /// <summary>
        /// Translates decoder causes to information-element causes. The five named causes map to
        /// matching names. The spare entries shift down by one: Spare1 to Spare0, Spare2 to Spare1,
        /// Spare3 to Spare2.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<Decoder.Messages.L3Eps.EstablishmentCause, NORRIRA.InformationElement.EutranRrcEstablishmentCauseValue> EstablishmentCauseDict = new System.Collections.Generic.Dictionary<Decoder.Messages.L3Eps.EstablishmentCause, NORRIRA.InformationElement.EutranRrcEstablishmentCauseValue>
        {
            {Decoder.Messages.L3Eps.EstablishmentCause.Emergency, NORRIRA.InformationElement.EutranRrcEstablishmentCauseValue.Emergency},
            {Decoder.Messages.L3Eps.EstablishmentCause.HighPriorityAccess, NORRIRA.InformationElement.EutranRrcEstablishmentCauseValue.HighPriorityAccess},
            {Decoder.Messages.L3Eps.EstablishmentCause.MobileOriginatingData, NORRIRA.InformationElement.EutranRrcEstablishmentCauseValue.MobileOriginatingData},
            {Decoder.Messages.L3Eps.EstablishmentCause.MobileOriginatingSignalling, NORRIRA.InformationElement.EutranRrcEstablishmentCauseValue.MobileOriginatingSignaling},
            {Decoder.Messages.L3Eps.EstablishmentCause.MobileTerminatingAccess, NORRIRA.InformationElement.EutranRrcEstablishmentCauseValue.MobileTerminatingAccess},
            {Decoder.Messages.L3Eps.EstablishmentCause.Spare1, NORRIRA.InformationElement.EutranRrcEstablishmentCauseValue.Spare0},
            {Decoder.Messages.L3Eps.EstablishmentCause.Spare2, NORRIRA.InformationElement.EutranRrcEstablishmentCauseValue.Spare1},
            {Decoder.Messages.L3Eps.EstablishmentCause.Spare3, NORRIRA.InformationElement.EutranRrcEstablishmentCauseValue.Spare2},
        };
    }
}
