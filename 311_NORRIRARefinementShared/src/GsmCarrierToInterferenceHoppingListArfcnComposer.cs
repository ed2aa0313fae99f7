/*
 * Keeps the latest C/I, mode and hopping-list elements as they arrive, and at each final compose
 * emits an ARFCN list chosen from them. OnActivate only stores these elements in fields; the
 * decision is made in OnFinalCompose2, which runs after base.OnFinalCompose2 and stamps its result
 * with the producer input's time. With an in-context C/I element and a mode other than
 * New_measurement or Old_measurement, it emits the whole hopping list if one is in context, and
 * otherwise only the ARFCN of the first C/I estimate. Other cases, and any disconnect, give an
 * out-of-context result.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using InformationElement = NORRIRA.InformationElement;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.GsmCarrierToInterference)]
    [ComposerDependency(MessageIdentity.TraceItemText)]
    [ComposerDependency(InformationElementIdentity.GsmHoppingList)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerProducerIdentity(ProducerIdentity.RTEMSDataFile)]
    public sealed class GsmCarrierToInterferenceHoppingListArfcnComposer : NORRIRA.InformationElement.GsmCarrierToInterferenceHoppingListArfcnComposer
    {
        /// <summary>
        /// Latest element of each kind, overwritten on each arrival and not cleared in this class,
        /// so an older value stays in use until a newer one of the same kind replaces it.
        /// </summary>
        private InformationElement.Mode latestMode;
        private InformationElement.GsmHoppingList latestGsmHoppingList;
        private InformationElement.GsmCarrierToInterference latestGsmCarrierToInterference;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<InformationElement.GsmCarrierToInterference>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.GsmCarrierToInterference),
                            ie => this.latestGsmCarrierToInterference = ie
                        ),
                    ComposerTaskBuilder.Receive<InformationElement.Mode>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                            ie => this.latestMode = ie
                        ),
                    ComposerTaskBuilder.Receive<InformationElement.GsmHoppingList>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.GsmHoppingList),
                            ie => this.latestGsmHoppingList = ie
                        ),
                    ComposerTaskBuilder.Receive<InformationElement.EquipmentDisconnect>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                            this.OnEquipmentDisconnect
                        )
                );
        }
        protected override IComposer OnCreateDefault()
        {
            return new GsmCarrierToInterferenceHoppingListArfcnComposer();
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);
            if (this.IsNotNullAndInContext(this.latestGsmCarrierToInterference))
            {
                // Mode must be present, in context and not one of the two measurement modes;
                // otherwise the result is out of context even when C/I is valid.
                if (this.IsNotNullAndInContext(this.latestMode) && (this.latestMode.Value != ModeValue.New_measurement) && (this.latestMode.Value != ModeValue.Old_measurement))
                {
                    if (this.IsNotNullAndInContext(this.latestGsmHoppingList))
                    {
                        // An in-context hopping list takes precedence and is emitted as the ARFCN
                        // list unchanged.
                        this.Create(producerInput.UtcTime, this.latestGsmHoppingList.Value);
                    }
                    else if (this.latestGsmCarrierToInterference.Value.SortedWorstListOfAllEstimates.Count > 0)
                    {
                        // Fallback without a hopping list: a one-element list holding the ARFCN of
                        // entry 0 of SortedWorstListOfAllEstimates; the Count check above keeps
                        // index 0 from being read on an empty list.
                        var arfcnList = new List<GsmArfcn>();
                        arfcnList.Add(this.latestGsmCarrierToInterference.Value.SortedWorstListOfAllEstimates[0].Item2.Arfcn);
                        this.Create(producerInput.UtcTime, arfcnList);
                    }
                    else
                    {
                        // No hopping list and no estimates leaves nothing to emit.
                        this.CreateOutOfContext(producerInput.UtcTime);
                    }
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

        /// <summary>
        /// A disconnect marks the output out of context at the disconnect's time, independent of
        /// the stored fields.
        /// </summary>
        private void OnEquipmentDisconnect(InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
