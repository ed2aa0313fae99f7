/*
 * Maps each finger of an internal finger report to its slot, keyed by chip position rather than by
 * finger key, and hands the map to Create. When the map is empty, or when the equipment
 * disconnects, it emits an out-of-context result instead. OnActivate sends each of the two input
 * kinds to its handler.
 */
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
    public sealed class WcdmaFingerSlotByPositionComposer : NORRIRA.InformationElement.WcdmaFingerSlotByPositionComposer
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
            return new WcdmaFingerSlotByPositionComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnInternalWcdmaFinger(InternalWcdmaFinger ie)
        {
            var slotByChipPosition = new Dictionary<int, byte>();
            if (IsNotNullAndInContext(ie))
            {
                foreach (var finger in ie.Value)
                {
                    // The slot-by-position descriptor is passed as the conversion target. A finger
                    // whose key converts to null is dropped.
                    var chipPosKey = InternalWcdmaFingerDescriptor.Instance.ConvertKeyToChipPosKey(finger.Key, finger.Value, WcdmaFingerSlotByPositionDescriptor.Instance);

                    if (chipPosKey != null)
                    {
                        // Fingers sharing a chip position collapse into one entry. With two
                        // fingers at position 3, the slot of the one enumerated later is kept.
                        slotByChipPosition[chipPosKey.Value] = finger.Value.Slot;
                    }
                }
            }

            // The map is empty for a null or out-of-context report and for one whose keys all
            // converted to null.
            if (slotByChipPosition.Count == 0)
            {
                CreateOutOfContext(ie.UtcTime);
                // Returning here keeps Create from also running with the empty map.
                return;
            }

            Create(ie.UtcTime, slotByChipPosition);
        }
    }
}
