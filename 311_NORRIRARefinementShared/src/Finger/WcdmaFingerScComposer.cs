/*
 * Turns each internal finger report into a map from finger key to scrambling code, and emits an
 * out-of-context result when nothing is collected or the equipment disconnects. OnActivate sends
 * each of the two input kinds to its handler, and only a non-empty map reaches CreateIfChanged.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared.Finger
{
    [ComposerProducerIdentity(ProducerIdentity.ScBasedSum)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.InternalWcdmaFinger)]
    public sealed class WcdmaFingerScComposer : NORRIRA.InformationElement.WcdmaFingerScComposer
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
            return new WcdmaFingerScComposer();
        }

        private void OnInternalWcdmaFinger(InternalWcdmaFinger ie)
        {
            // The map is rebuilt for every report, so keys missing from the current report do not
            // carry over from an earlier one.
            var scByCellIds = new Dictionary<int, ScramblingCode>();
           
            if (IsNotNullAndInContext(ie))
            {
                foreach (var finger in ie.Value)
                {
                    // The finger key is used unchanged, unlike in the chip-position variant. If a
                    // key repeats, the last scrambling code seen is kept.
                    scByCellIds[finger.Key] = finger.Value.ScramblingCode;
                }
            }

            // The map is empty when the report is null or out of context, or when it holds no
            // fingers.
            if (scByCellIds.Count == 0)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else
            {
                CreateIfChanged(ie.UtcTime, scByCellIds);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
