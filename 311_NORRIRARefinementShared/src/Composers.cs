/*
 * Defines eight sealed composers for the DtRefinement producer. Each one subclasses the composer
 * of the same name in NORRIRA.InformationElement and repeats one identical body. On activation
 * each builds a Choice between receiving a TdscdmaPilotScan and receiving an EquipmentDisconnect,
 * and each branch also checks the element's identity. A pilot scan reaches a handler with an empty
 * body, while a disconnect passes the element's UtcTime to the inherited CreateOutOfContext. No
 * fields are declared here, so any state the composers keep belongs to their base classes.
 */
namespace NORRIRA.Refinement.Shared
{
    #region Using Directives

    using NORRIRA.DataModel;
    using NORRIRA.Decoder;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    #endregion


    /// <summary>
    /// Refined variant of the base IO composer. Its two ComposerDependency identities are exactly
    /// the two tested in OnActivate, so keep the attribute list and the Receive branches in step
    /// when either one changes.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.TDSCDMAPilotScan)]
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    [ComposerProducerIdentity(ProducerIdentity.DtRefinement)]
    public sealed class TdscdmaScannedIoComposer : global::NORRIRA.InformationElement.TdscdmaScannedIoComposer
    {
        #region IComposer overrides

        /// <summary>
        /// Builds the activation task as a Choice of two Receive branches. Each branch pairs an
        /// element type with a lambda that also checks the element's identity, so a
        /// TdscdmaPilotScan or EquipmentDisconnect object carrying some other identity makes that
        /// lambda return false.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<TdscdmaPilotScan>
                        (
                            (ie) => ie.IsInformationElement(InformationElementIdentity.TDSCDMAPilotScan),
                            OnTdscdmaPilotScan
                        ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                        (
                            (ie) => ie.IsInformationElement(InformationElementIdentity.Equipment_Disconnect),
                            OnEquipmentDisconnect
                        )
                );
        }

        /// <summary>
        /// Returns a new instance of this derived class rather than of its base, so the default
        /// built through this override carries the Receive branches defined here, even though the
        /// declared return type is Domain.Refinement.IComposer.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaScannedIoComposer();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Handler for the pilot-scan branch; its body is empty, so a matched pilot scan leads to
        /// no call from this class.
        /// </summary>
        private void OnTdscdmaPilotScan(TdscdmaPilotScan ie)
        {
        }

        /// <summary>
        /// Turns a disconnect into a CreateOutOfContext call stamped with the disconnect's own
        /// UtcTime rather than any other clock.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // UtcTime is read through the Domain.Refinement.InformationElement type; this explicit
            // cast throws InvalidCastException if the received element does not derive from that
            // type.
            CreateOutOfContext(((Domain.Refinement.InformationElement)ie).UtcTime);
        }

        #endregion
    }


    /// <summary>
    /// SIR counterpart of the IO composer above, with the same two dependencies, the same producer
    /// identity and the same branch layout.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.TDSCDMAPilotScan)]
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    [ComposerProducerIdentity(ProducerIdentity.DtRefinement)]
    public sealed class TdscdmaScannedSirComposer : global::NORRIRA.InformationElement.TdscdmaScannedSirComposer
    {
        #region IComposer overrides

        /// <summary>
        /// Same two-branch Choice as in the IO composer: the type and identity checks are repeated
        /// per class, so a change to the matching rule has to be made in all eight classes.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<TdscdmaPilotScan>
                        (
                            (ie) => ie.IsInformationElement(InformationElementIdentity.TDSCDMAPilotScan),
                            OnTdscdmaPilotScan
                        ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                        (
                            (ie) => ie.IsInformationElement(InformationElementIdentity.Equipment_Disconnect),
                            OnEquipmentDisconnect
                        )
                );
        }

        /// <summary>
        /// Returns a TdscdmaScannedSirComposer, so the default keeps this subclass's activation
        /// logic.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaScannedSirComposer();
        }

        #endregion

        #region Private methods

        private void OnTdscdmaPilotScan(TdscdmaPilotScan ie)
        {
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Reports the out-of-context point at the disconnect's UtcTime, going through the same
            // cast as the IO composer.
            CreateOutOfContext(((Domain.Refinement.InformationElement)ie).UtcTime);
        }

        #endregion
    }


    /// <summary>
    /// EcIo variant; apart from its base class and the type built in OnCreateDefault, it is
    /// identical to the composers above.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.TDSCDMAPilotScan)]
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    [ComposerProducerIdentity(ProducerIdentity.DtRefinement)]
    public sealed class TdscdmaScannedEcIoComposer : global::NORRIRA.InformationElement.TdscdmaScannedEcIoComposer
    {
        #region IComposer overrides

        /// <summary>
        /// Accepts either element through its identity-checked lambda and routes it to the matching
        /// private handler below.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<TdscdmaPilotScan>
                        (
                            (ie) => ie.IsInformationElement(InformationElementIdentity.TDSCDMAPilotScan),
                            OnTdscdmaPilotScan
                        ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                        (
                            (ie) => ie.IsInformationElement(InformationElementIdentity.Equipment_Disconnect),
                            OnEquipmentDisconnect
                        )
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaScannedEcIoComposer();
        }

        #endregion

        #region Private methods

        private void OnTdscdmaPilotScan(TdscdmaPilotScan ie)
        {
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect ends the context at the element's UtcTime through the inherited
            // CreateOutOfContext.
            CreateOutOfContext(((Domain.Refinement.InformationElement)ie).UtcTime);
        }

        #endregion
    }

    /// <summary>
    /// EpsIo variant with the same dependencies, producer identity and handlers as the other
    /// composers here.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.TDSCDMAPilotScan)]
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    [ComposerProducerIdentity(ProducerIdentity.DtRefinement)]
    public sealed class TdscdmaScannedEpsIoComposer : global::NORRIRA.InformationElement.TdscdmaScannedEpsIoComposer
    {
        #region IComposer overrides

        /// <summary>
        /// Same Choice of pilot-scan and disconnect branches; the order of the two Receive calls
        /// matches every other class in this namespace.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<TdscdmaPilotScan>
                        (
                            (ie) => ie.IsInformationElement(InformationElementIdentity.TDSCDMAPilotScan),
                            OnTdscdmaPilotScan
                        ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                        (
                            (ie) => ie.IsInformationElement(InformationElementIdentity.Equipment_Disconnect),
                            OnEquipmentDisconnect
                        )
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaScannedEpsIoComposer();
        }

        #endregion

        #region Private methods

        private void OnTdscdmaPilotScan(TdscdmaPilotScan ie)
        {
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Passes the disconnect's UtcTime to CreateOutOfContext; the cast throws for an
            // element that is not a Domain.Refinement.InformationElement.
            CreateOutOfContext(((Domain.Refinement.InformationElement)ie).UtcTime);
        }

        #endregion
    }

    /// <summary>
    /// CellParameterId variant; it shares the attribute set and body of the composers above.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.TDSCDMAPilotScan)]
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    [ComposerProducerIdentity(ProducerIdentity.DtRefinement)]
    public sealed class TdscdmaScannedCellParameterIdComposer : global::NORRIRA.InformationElement.TdscdmaScannedCellParameterIdComposer
    {
        #region IComposer overrides

        /// <summary>
        /// Pilot scans go to the empty handler and disconnects go to the out-of-context handler,
        /// each filtered by its identity check.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<TdscdmaPilotScan>
                        (
                            (ie) => ie.IsInformationElement(InformationElementIdentity.TDSCDMAPilotScan),
                            OnTdscdmaPilotScan
                        ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                        (
                            (ie) => ie.IsInformationElement(InformationElementIdentity.Equipment_Disconnect),
                            OnEquipmentDisconnect
                        )
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaScannedCellParameterIdComposer();
        }

        #endregion

        #region Private methods

        private void OnTdscdmaPilotScan(TdscdmaPilotScan ie)
        {
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Same out-of-context call, timed by the disconnect element itself.
            CreateOutOfContext(((Domain.Refinement.InformationElement)ie).UtcTime);
        }

        #endregion
    }

    /// <summary>
    /// Ec variant, built on the base TdscdmaScannedEcComposer with the same two-branch activation.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.TDSCDMAPilotScan)]
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    [ComposerProducerIdentity(ProducerIdentity.DtRefinement)]
    public sealed class TdscdmaScannedEcComposer : global::NORRIRA.InformationElement.TdscdmaScannedEcComposer
    {
        #region IComposer overrides

        /// <summary>
        /// Identity-checked Receive branches for the pilot-scan and disconnect elements, combined
        /// with Choice.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<TdscdmaPilotScan>
                        (
                            (ie) => ie.IsInformationElement(InformationElementIdentity.TDSCDMAPilotScan),
                            OnTdscdmaPilotScan
                        ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                        (
                            (ie) => ie.IsInformationElement(InformationElementIdentity.Equipment_Disconnect),
                            OnEquipmentDisconnect
                        )
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaScannedEcComposer();
        }

        #endregion

        #region Private methods

        private void OnTdscdmaPilotScan(TdscdmaPilotScan ie)
        {
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Disconnect handling is the same as in every class here: CreateOutOfContext at the
            // element's UtcTime.
            CreateOutOfContext(((Domain.Refinement.InformationElement)ie).UtcTime);
        }

        #endregion
    }

    /// <summary>
    /// Uarfcn variant; the only differences from its siblings are the base class and the instance
    /// created by OnCreateDefault.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.TDSCDMAPilotScan)]
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    [ComposerProducerIdentity(ProducerIdentity.DtRefinement)]
    public sealed class TdscdmaScannedUarfcnComposer : global::NORRIRA.InformationElement.TdscdmaScannedUarfcnComposer
    {
        #region IComposer overrides

        /// <summary>
        /// The same two Receive branches as the other composers, so both element identities reach
        /// this class's handlers.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<TdscdmaPilotScan>
                        (
                            (ie) => ie.IsInformationElement(InformationElementIdentity.TDSCDMAPilotScan),
                            OnTdscdmaPilotScan
                        ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                        (
                            (ie) => ie.IsInformationElement(InformationElementIdentity.Equipment_Disconnect),
                            OnEquipmentDisconnect
                        )
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaScannedUarfcnComposer();
        }

        #endregion

        #region Private methods

        private void OnTdscdmaPilotScan(TdscdmaPilotScan ie)
        {
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Closes the context at the disconnect's UtcTime through the inherited
            // CreateOutOfContext.
            CreateOutOfContext(((Domain.Refinement.InformationElement)ie).UtcTime);
        }

        #endregion
    }

    /// <summary>
    /// TimeOffset variant, the last of the eight, with the same dependencies and producer identity.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.TDSCDMAPilotScan)]
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    [ComposerProducerIdentity(ProducerIdentity.DtRefinement)]
    public sealed class TdscdmaScannedTimeOffsetComposer : global::NORRIRA.InformationElement.TdscdmaScannedTimeOffsetComposer
    {
        #region IComposer overrides

        /// <summary>
        /// Builds the same Choice of an identity-checked pilot-scan Receive and an identity-checked
        /// disconnect Receive.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<TdscdmaPilotScan>
                        (
                            (ie) => ie.IsInformationElement(InformationElementIdentity.TDSCDMAPilotScan),
                            OnTdscdmaPilotScan
                        ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                        (
                            (ie) => ie.IsInformationElement(InformationElementIdentity.Equipment_Disconnect),
                            OnEquipmentDisconnect
                        )
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaScannedTimeOffsetComposer();
        }

        #endregion

        #region Private methods

        private void OnTdscdmaPilotScan(TdscdmaPilotScan ie)
        {
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The out-of-context point takes the disconnect element's UtcTime, read through the
            // Domain.Refinement.InformationElement cast.
            CreateOutOfContext(((Domain.Refinement.InformationElement)ie).UtcTime);
        }

        #endregion
    }

}
