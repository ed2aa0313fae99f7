/*
 * Turns each internal finger report into a map from chip position to scrambling code, and emits an
 * out-of-context result when that map is empty or the equipment disconnects. OnActivate sends each
 * of the two input kinds to its handler, and only a non-empty map reaches CreateIfChanged.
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
    public sealed class WcdmaFingerScByPositionComposer : NORRIRA.InformationElement.WcdmaFingerScByPositionComposer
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
            return new WcdmaFingerScByPositionComposer();
        }

        private void OnInternalWcdmaFinger(InternalWcdmaFinger ie)
        {
            var scByChipPositions = new Dictionary<int, ScramblingCode>();

            if (IsNotNullAndInContext(ie))
            {
                foreach (var finger in ie.Value)
                {
                    // A finger whose key converts to null is skipped below.
                    var chipPosKey = InternalWcdmaFingerDescriptor.Instance.ConvertKeyToChipPosKey(finger.Key, finger.Value, WcdmaFingerScByPositionDescriptor.Instance);

                    if (chipPosKey != null)
                    {
                        // Fingers on the same chip position collapse into one entry. With two
                        // fingers at position 7, the scrambling code of the one enumerated later
                        // is kept.
                        scByChipPositions[chipPosKey.Value] = finger.Value.ScramblingCode;
                    }
                }
            }

            // The map is empty both for a null or out-of-context report and for one whose keys all
            // converted to null.
            if (scByChipPositions.Count == 0)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else
            {
                CreateIfChanged(ie.UtcTime, scByChipPositions);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect takes the same out-of-context call as an empty report, stamped with the
            // disconnect's own time.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
