/*
 * Turns each internal WCDMA finger report into an RSCP value map keyed by chip position. When the
 * equipment disconnects, or when no finger yields a position, it publishes an out-of-context value
 * instead. OnActivate pairs each input identity with its handler, and both handlers finish in the
 * base class's Create or CreateOutOfContext using the input's UtcTime.
 */
namespace NORRIRA.Refinement.Shared.Finger
{
    using System.Collections.Generic;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(InformationElementIdentity.InternalWcdmaFinger)]
    public sealed class WcdmaFingerRscpByPositionComposer : NORRIRA.InformationElement.WcdmaFingerRscpByPositionComposer
    {
        // Methods

        protected override IComposerTask OnActivate()
        {
            // Choice accepts either input; each Receive predicate confirms the element identity
            // before dispatching to its handler.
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
            // Returns a separately constructed composer instead of this one.
            return new WcdmaFingerRscpByPositionComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // No finger data comes with a disconnect, so only its timestamp is used for the
            // out-of-context value.
            base.CreateOutOfContext(ie.UtcTime);
        }

        private void OnInternalWcdmaFinger(InternalWcdmaFinger ie)
        {
            Dictionary<int, NORRIRA.Business.ReceivedSignalCodePower> dictionary = new Dictionary<int, NORRIRA.Business.ReceivedSignalCodePower>();
            if (base.IsNotNullAndInContext(ie))
            {
                foreach (KeyValuePair<int, NORRIRA.Refinement.Utility.WcdmaFinger> pair in ie.Value)
                {
                    // Passing the RSCP-by-position descriptor lets the conversion choose this
                    // output's key. A null key skips the finger; for example, fingers 2 and 4
                    // where only 4 converts leave a single entry.
                    int? nullable = InternalWcdmaFingerDescriptor.Instance.ConvertKeyToChipPosKey(pair.Key, pair.Value, WcdmaFingerRscpByPositionDescriptor.Instance);
                    if (nullable.HasValue)
                    {
                        // The assignment through the indexer tolerates two fingers mapping to one
                        // key without an exception; the last one enumerated is kept.
                        dictionary[nullable.Value] = pair.Value.Rscp;
                    }
                }
            }
            // Emptiness means the context check failed or no finger converted, and the
            // out-of-context path then replaces publishing an empty map.
            if (dictionary.Count == 0)
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
            else
            {
                base.Create(ie.UtcTime, dictionary);
            }
        }
    }
}
