/*
 * Publishes the Ec/No of every finger in an internal WCDMA finger report as a list of (finger key,
 * Ec/No) pairs. It reports out-of-context on equipment disconnect or when the report yields no
 * pairs. OnActivate dispatches each input to its handler, and both handlers end in the base
 * class's Create or CreateOutOfContext with the input's UtcTime.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.InternalWcdmaFinger)]
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class WcdmaFingerEcNoComposer : NORRIRA.InformationElement.WcdmaFingerEcNoComposer
    {
        // Methods

        protected override IComposerTask OnActivate()
        {
            // Choice handles whichever input arrives; each Receive predicate checks the element
            // identity first.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<InternalWcdmaFinger>(
                    ie => ie.IsInformationElement(InformationElementIdentity.InternalWcdmaFinger),
                    new ComposerHandler<InternalWcdmaFinger>(this.OnInternalWcdmaFinger)),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnect)));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a freshly constructed composer, not this instance.
            return new WcdmaFingerEcNoComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect has no finger data, so only its time is forwarded.
            base.CreateOutOfContext(ie.UtcTime);
        }

        private void OnInternalWcdmaFinger(InternalWcdmaFinger ie)
        {
            // No key conversion takes place here: each finger's original key is kept, and every
            // finger adds one pair in the order ie.Value enumerates them.
            List<Tuple<int, NORRIRA.Business.EcNo>> values = new List<Tuple<int, NORRIRA.Business.EcNo>>();
            if (base.IsNotNullAndInContext(ie))
            {
                foreach (KeyValuePair<int, NORRIRA.Refinement.Utility.WcdmaFinger> pair in ie.Value)
                {
                    values.Add(new Tuple<int, NORRIRA.Business.EcNo>(pair.Key, pair.Value.EcNo));
                }
            }
            // The list is empty only when the context check fails or the element holds no fingers,
            // and an out-of-context value then stands in for it.
            if (values.Count == 0)
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
            else
            {
                base.Create(ie.UtcTime, values);
            }
        }
    }
}
