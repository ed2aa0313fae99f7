/*
 * Builds a list of C/I values, one per hopping-list ARFCN, from the latest elements of several
 * kinds and emits it at each final compose. OnActivate only stores the latest
 * GsmCarrierToInterference, GsmCarrierToInterferenceAbsolute, Mode and GsmHoppingList elements in
 * fields. OnFinalCompose2 reads them after base.OnFinalCompose2 and stamps its result with the
 * producer input's time. The absolute element serves as a lookup from an ARFCN converted with
 * ToInt16 to its C/I value. Without a hopping list it falls back to the value for the ARFCN of the
 * first C/I estimate, and missing or out-of-context inputs or a disconnect give an out-of-context
 * result.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using InformationElement = NORRIRA.InformationElement;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.GsmCarrierToInterference)]
    [ComposerDependency(MessageIdentity.TraceItemText)]
    [ComposerDependency(InformationElementIdentity.GsmHoppingList)]
    [ComposerDependency(InformationElementIdentity.GsmCarrierToInterferenceAbsolute)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerProducerIdentity(ProducerIdentity.RTEMSDataFile)]
    public sealed class GsmCarrierToInterferenceHoppingListComposer : NORRIRA.InformationElement.GsmCarrierToInterferenceHoppingListComposer
    {
        /// <summary>
        /// Latest element of each kind, overwritten on each arrival and not cleared in this class,
        /// so values can come from elements received at different times.
        /// </summary>
        private InformationElement.Mode latestMode;
        private InformationElement.GsmHoppingList latestGsmHoppingList;
        private InformationElement.GsmCarrierToInterference latestGsmCarrierToInterference;
        private InformationElement.GsmCarrierToInterferenceAbsolute latestGsmCarrierToInterferenceAbsolute;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<InformationElement.GsmCarrierToInterference>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.GsmCarrierToInterference),
                            ie => this.latestGsmCarrierToInterference = ie
                        ),
                    ComposerTaskBuilder.Receive<InformationElement.GsmCarrierToInterferenceAbsolute>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.GsmCarrierToInterferenceAbsolute),
                            ie => this.latestGsmCarrierToInterferenceAbsolute = ie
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
            return new GsmCarrierToInterferenceHoppingListComposer();
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);
            // The plain C/I element gates all output and supplies the fallback ARFCN; the emitted
            // values themselves come only from the absolute lookup.
            if (this.IsNotNullAndInContext(this.latestGsmCarrierToInterference))
            {
                // Mode must be present, in context and not one of the two measurement modes, or
                // nothing is emitted.
                if (this.IsNotNullAndInContext(this.latestMode) && (this.latestMode.Value != ModeValue.New_measurement) && (this.latestMode.Value != ModeValue.Old_measurement))
                {
                    // The per-channel path needs both the hopping list and the absolute lookup in
                    // context.
                    if (this.IsNotNullAndInContext(this.latestGsmHoppingList) && this.IsNotNullAndInContext(this.latestGsmCarrierToInterferenceAbsolute))
                    {
                        var createList = new List<GsmCarrierToInterference>();
                        // Gives one output entry per hopping-list ARFCN, in list order. An ARFCN
                        // that yields no Int16 value or has no key in the lookup becomes
                        // InvalidValue, so the output length always equals the hopping-list
                        // length. For example, hopping list [a, b] with only a in the lookup gives
                        // [C/I of a, InvalidValue].
                        foreach (var item in this.latestGsmHoppingList.Value.Select(item => item.ToInt16()))
                        {
                            if (item.HasValue && this.latestGsmCarrierToInterferenceAbsolute.Value.ContainsKey(item.Value))
                            {
                                createList.Add(this.latestGsmCarrierToInterferenceAbsolute.Value[item.Value]);
                            }
                            else
                            {
                                createList.Add(GsmCarrierToInterference.InvalidValue);
                            }
                        }
                        this.Create(producerInput.UtcTime, createList);
                    }
                    else if (this.IsNotNullAndInContext(this.latestGsmCarrierToInterferenceAbsolute) && this.latestGsmCarrierToInterference.Value.SortedWorstListOfAllEstimates.Count > 0)
                    {
                        // ARFCN of entry 0 of SortedWorstListOfAllEstimates as a nullable Int16;
                        // the HasValue check below covers the case where it holds no value.
                        var worstRssi = this.latestGsmCarrierToInterference.Value.SortedWorstListOfAllEstimates[0].Item2.Arfcn.ToInt16();
                        if (worstRssi.HasValue
                            && this.latestGsmCarrierToInterferenceAbsolute.Value.ContainsKey(worstRssi.Value))
                        {
                            var list = new List<GsmCarrierToInterference>();
                            list.Add(this.latestGsmCarrierToInterferenceAbsolute.Value[worstRssi.Value]);
                            // Emits a single-element list holding that ARFCN's C/I value.
                            this.Create(producerInput.UtcTime, list);
                        }
                        else
                        {
                            // Unlike the hopping-list path, which pads with InvalidValue, an ARFCN
                            // with no value or no lookup entry here gives an out-of-context
                            // result.
                            this.CreateOutOfContext(producerInput.UtcTime);
                        }
                    }
                    else
                    {
                        // Reached when the absolute lookup is missing or out of context, or when
                        // there are no estimates to take the fallback ARFCN from.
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
