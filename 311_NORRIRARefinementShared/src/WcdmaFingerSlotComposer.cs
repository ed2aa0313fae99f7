/*
 * Records the slot of every finger in an internal finger report as (finger key, slot) pairs and
 * passes them to Create. When none are gathered, or when the equipment disconnects, it emits an
 * out-of-context result instead. OnActivate sends each input kind to its handler.
 */
using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.ScBasedSum)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.InternalWcdmaFinger)]
    public sealed class WcdmaFingerSlotComposer : NORRIRA.InformationElement.WcdmaFingerSlotComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<InternalWcdmaFinger>(
                    ie => ie.IsInformationElement(InformationElementIdentity.InternalWcdmaFinger),
                    OnInternalWcdmaFinger),

                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaFingerSlotComposer();
        }

        private void OnInternalWcdmaFinger(InternalWcdmaFinger ie)
        {
            // Despite the name, this is a list of pairs rather than a map, so a repeated finger
            // key yields two entries in report order.
            var slotByCellId = new List<Tuple<int, byte>>();

            // A null or out-of-context report leaves the list empty, and the check below turns
            // that into an out-of-context result.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                foreach (var finger in ie.Value)
                {
                    slotByCellId.Add(new Tuple<int, byte>(finger.Key, finger.Value.Slot));
                }
            }

            if (slotByCellId.Count == 0)
            {
                CreateOutOfContext(ie.UtcTime);
                // Returning here ensures Create never receives an empty list.
                return;
            }

            Create(ie.UtcTime, slotByCellId);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
