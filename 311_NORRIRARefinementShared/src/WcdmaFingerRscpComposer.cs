/*
 * Publishes the RSCP of every finger in an internal WCDMA finger report as a list of (finger key,
 * RSCP) pairs. It falls back to out-of-context on equipment disconnect or when no pairs are
 * collected. OnActivate links each input identity to its handler, and both handlers finish in the
 * base class's Create or CreateOutOfContext with the input's UtcTime.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.InternalWcdmaFinger)]
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class WcdmaFingerRscpComposer : NORRIRA.InformationElement.WcdmaFingerRscpComposer
    {
        // Methods

        protected override IComposerTask OnActivate()
        {
            // Choice reacts to either input; each Receive filter verifies the element identity
            // before its handler runs.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<InternalWcdmaFinger>(
                    ie => ie.IsInformationElement(InformationElementIdentity.InternalWcdmaFinger),
                    new ComposerHandler<InternalWcdmaFinger>(this.OnInternalWcdmaFinger)),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnect)));
        }

        protected override IComposer OnCreateDefault()
        {
            // Builds a new composer rather than handing back this instance.
            return new WcdmaFingerRscpComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Only the timestamp of the disconnect is used for the out-of-context value.
            base.CreateOutOfContext(ie.UtcTime);
        }

        private void OnInternalWcdmaFinger(InternalWcdmaFinger ie)
        {
            List<Tuple<int, NORRIRA.Business.ReceivedSignalCodePower>> values = new List<Tuple<int, NORRIRA.Business.ReceivedSignalCodePower>>();
            // The context check is made through the static InformationElement method, and failing
            // it leaves the list empty.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                foreach (KeyValuePair<int, NORRIRA.Refinement.Utility.WcdmaFinger> pair in ie.Value)
                {
                    // The original finger key is kept unchanged, so each enumerated finger
                    // contributes exactly one pair, in enumeration order.
                    values.Add(new Tuple<int, NORRIRA.Business.ReceivedSignalCodePower>(pair.Key, pair.Value.Rscp));
                }
            }
            // An empty list, from a failed check or an element with no fingers, leads to an
            // out-of-context value instead of an empty publication.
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
