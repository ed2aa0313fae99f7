/*
 * Records each finger's slot position as a (finger key, slot position) pair and passes the list to
 * Create. When no fingers are collected, or when the equipment disconnects, it emits an
 * out-of-context result instead. OnActivate sends each of the two input kinds to its handler.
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
    public sealed class WcdmaFingerSlotPositionComposer : NORRIRA.InformationElement.WcdmaFingerSlotPositionComposer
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
            return new WcdmaFingerSlotPositionComposer();
        }

        private void OnInternalWcdmaFinger(InternalWcdmaFinger ie)
        {
            // Pairs are kept in the order the report enumerates its fingers, and repeated keys are
            // not merged.
            var measurements = new List<Tuple<int, double>>();

            if (IsNotNullAndInContext(ie))
            {
                foreach (var finger in ie.Value)
                {
                    // The slot position is carried as a double, unlike the byte slot number.
                    measurements.Add(new Tuple<int, double>(finger.Key, finger.Value.SlotPosition));
                }
            }

            if (measurements.Count == 0)
            {
                // This branch is reached for a null or out-of-context report and for one with no
                // fingers. Disconnects take the same call in the handler below.
                CreateOutOfContext(ie.UtcTime);
            }
            else
            {
                Create(ie.UtcTime, measurements);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
