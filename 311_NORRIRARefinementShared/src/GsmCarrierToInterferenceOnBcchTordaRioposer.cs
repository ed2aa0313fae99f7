/*
 * Emits the carrier-to-interference value of the BCCH channel. It caches the latest BCCH ARFCN and
 * the latest per-ARFCN absolute C/I table, then looks one up in the other when the final compose
 * step runs. OnActivate only stores incoming elements, and OnFinalCompose2 does the lookup at the
 * producer input's time. A disconnect produces an out-of-context result at once.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerProducerIdentity(ProducerIdentity.InformationElementComposer)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]
    [ComposerDependency(InformationElementIdentity.GsmCarrierToInterferenceAbsolute)]
    [ComposerDependency(MessageIdentity.GsmCarrierToInterferenceReport)]
    public sealed class GsmCarrierToInterferenceOnBcchTordaRioposer : NORRIRA.InformationElement.GsmCarrierToInterferenceOnBcchTordaRioposer
    {
        /// <summary>
        /// Each received element overwrites this field, and this class never clears it, not even on
        /// disconnect. Whether a stored value is stale is left to IsNotNullAndInContext.
        /// </summary>
        private GsmArfcnBcch latestGsmArfcnBcch;

        private GsmCarrierToInterferenceAbsolute latestGsmCarrierToInterferenceAbsolute;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GsmCarrierToInterferenceAbsolute>(ie => ie.IsInformationElement(InformationElementIdentity.GsmCarrierToInterferenceAbsolute), ie => { this.latestGsmCarrierToInterferenceAbsolute = ie; }),
                ComposerTaskBuilder.Receive<GsmArfcnBcch>(ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch), ie => { this.latestGsmArfcnBcch = ie; }),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
        }

        /// <summary>
        /// Called when create default.
        /// </summary>
        /// <returns>
        /// GsmCarrierToInterferenceOnBcchTordaRioposer instance
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // The new instance starts with both cached fields null.
            return new GsmCarrierToInterferenceOnBcchTordaRioposer();
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            if (this.IsNotNullAndInContext(this.latestGsmArfcnBcch) && this.IsNotNullAndInContext(this.latestGsmCarrierToInterferenceAbsolute))
            {
                var arfcn = this.latestGsmArfcnBcch.Value.ToInt16();

                // For example, if the BCCH ARFCN converts to 62 and the table has key 62, that
                // entry is emitted. An ARFCN that does not convert, or a key missing from the
                // table, yields out of context instead.
                if (arfcn.HasValue && this.latestGsmCarrierToInterferenceAbsolute.Value.ContainsKey(arfcn.Value))
                {
                    // The timestamp comes from the producer input, not from either cached element.
                    this.Create(producerInput.UtcTime, this.latestGsmCarrierToInterferenceAbsolute.Value[arfcn.Value]);
                }
                else
                {
                    this.CreateOutOfContext(producerInput.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(producerInput.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
