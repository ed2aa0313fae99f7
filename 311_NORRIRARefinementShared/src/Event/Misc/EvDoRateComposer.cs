/*
 * Turns EV-DO DRC state information elements into fixed-rate and dynamic-rate events.
 * OnEvdoDrcState only records the latest element and sets a dirty flag. The decision is deferred
 * to OnFinalCompose2, which runs the base logic first and then looks at the stored state only if a
 * new element arrived. A fixed-rate event is created for every FixedRate update. A dynamic-rate
 * event is created only when a Dynamic update follows a fixed period. Event times come from the
 * producer input given to OnFinalCompose2, not from the element.
 */
namespace NORRIRA.Refinement.Shared.Event.Misc
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [ComposerDependency(MessageIdentity.EvdoPacketAccessChannelMacResponse)]
    [ComposerDependency(InformationElementIdentity.EvDoDrcValue)]
    [ComposerProducerIdentity(ProducerIdentity.EventAssembly)]
    public sealed class EvDoRateComposer : NORRIRA.InformationElement.EvDoRateComposer
    {
        /// <summary>
        /// Most recent DRC state element; it may be null or invalid, which is checked before use.
        /// </summary>
        private EvdoDrcState latestEvdoDrcState;
        /// <summary>
        /// Remembers that the last evaluated state was FixedRate, so Dynamic can be recognised as a
        /// return from fixed mode.
        /// </summary>
        private bool isdrcFixedModeDetected;
        /// <summary>
        /// Set by OnEvdoDrcState and cleared after evaluation, so each element is judged once even
        /// if OnFinalCompose2 runs several times.
        /// </summary>
        private bool updatedEvdoDrcState;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<EvdoDrcState>(
                        msg => msg.IsInformationElement(InformationElementIdentity.EvDoDrcValue), this.OnEvdoDrcState));
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            if (this.updatedEvdoDrcState)
            {
                // NoTest states are skipped entirely and leave isdrcFixedModeDetected as it was.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.latestEvdoDrcState) &&
                    EvdoDrcStateValue.NoTest != this.latestEvdoDrcState.Value)
                {
                    switch (this.latestEvdoDrcState.Value)
                    {
                        case EvdoDrcStateValue.FixedRate:
                            this.CreateEvDoFixedRate(producerInput.UtcTime); 
                            this.isdrcFixedModeDetected = true; 
                            break;

                        case EvdoDrcStateValue.Dynamic:
                            // Example: FixedRate, FixedRate, Dynamic, Dynamic gives two fixed-rate
                            // events and a single dynamic-rate event on the first Dynamic.
                            if (this.isdrcFixedModeDetected)
                            {
                                this.CreateEvDoDynamicRate(producerInput.UtcTime);
                            }

                            this.isdrcFixedModeDetected = false;
                            break;

                        default: break;
                    }
                }

                // The flag is cleared even for invalid or NoTest states, so they are not evaluated
                // again.
                this.updatedEvdoDrcState = false;
            }
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EvDoRateComposer();
        }

        private void OnEvdoDrcState(EvdoDrcState ie)
        {
            this.latestEvdoDrcState = ie;
            this.updatedEvdoDrcState = true;
        }
    }
}
