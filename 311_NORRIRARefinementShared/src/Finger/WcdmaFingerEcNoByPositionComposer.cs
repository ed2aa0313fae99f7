/*
 * Turns each internal WCDMA finger report into an Ec/No value map keyed by chip position. When the
 * equipment disconnects, or when no finger yields a position, it reports an out-of-context value
 * instead. OnActivate routes the two kinds of input to their handlers, and both handlers publish
 * through the base class's Create or CreateOutOfContext, stamped with the input's UtcTime.
 */
namespace NORRIRA.Refinement.Shared.Finger
{
    using System.Collections.Generic;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.InternalWcdmaFinger)]
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class WcdmaFingerEcNoByPositionComposer : NORRIRA.InformationElement.WcdmaFingerEcNoByPositionComposer
    {
        // Methods

        protected override IComposerTask OnActivate()
        {
            // Choice serves whichever of the two inputs arrives; each Receive filter checks the
            // element identity before its handler runs.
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
            // Hands back a newly constructed composer rather than this instance.
            return new WcdmaFingerEcNoByPositionComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect carries no finger data, so only its time is passed on as an
            // out-of-context value.
            base.CreateOutOfContext(ie.UtcTime);
        }

        private void OnInternalWcdmaFinger(InternalWcdmaFinger ie)
        {
            Dictionary<int, NORRIRA.Business.EcNo> dictionary = new Dictionary<int, NORRIRA.Business.EcNo>();
            if (base.IsNotNullAndInContext(ie))
            {
                foreach (KeyValuePair<int, NORRIRA.Refinement.Utility.WcdmaFinger> pair in ie.Value)
                {
                    // The Ec/No-by-position descriptor decides the output key, and a null result
                    // drops that finger. For example, fingers keyed 3 and 5 where only 3 converts
                    // give a one-entry map.
                    int? nullable = InternalWcdmaFingerDescriptor.Instance.ConvertKeyToChipPosKey(pair.Key, pair.Value, WcdmaFingerEcNoByPositionDescriptor.Instance);
                    if (nullable.HasValue)
                    {
                        // The indexer is used instead of Add, so two fingers that convert to the
                        // same key don't throw; the later one in enumeration order wins.
                        dictionary[nullable.Value] = pair.Value.EcNo;
                    }
                }
            }
            // The map is empty when the element fails the context check or no key converts, and an
            // out-of-context value is then published in place of an empty map.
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
