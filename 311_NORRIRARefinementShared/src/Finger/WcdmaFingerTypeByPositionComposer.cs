/*
 * Turns each internal WCDMA finger element into a map from chip position key to finger type, then
 * passes it to CreateIfChanged or, when there is nothing to send, calls CreateOutOfContext.
 * OnActivate routes InternalWcdmaFinger elements to OnInternalWcdmaFinger and EquipmentDisconnect
 * elements to OnEquipmentDisconnect. Each finger's key is converted through
 * InternalWcdmaFingerDescriptor for the by-position descriptor, and fingers whose key does not
 * convert are dropped. An empty map and a disconnect both end in CreateOutOfContext.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared.Finger
{
    /// <summary>
    /// Represents a composer for The information element Finger Type By Position.
    /// </summary>
    [ComposerDependencyAttribute(InformationElementIdentity.InternalWcdmaFinger)]
    [ComposerDependencyAttribute(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    public sealed class WcdmaFingerTypeByPositionComposer : NORRIRA.InformationElement.WcdmaFingerTypeByPositionComposer
    {
        #region IComposer

        /// <summary>
        /// Creates the activation state of the composer.
        /// </summary>
        /// <returns>The activation state of the composer.</returns>
        protected override IComposerTask OnActivate()
        {
            // Only these two element kinds reach the handlers, because each predicate checks the
            // element's identity.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<InternalWcdmaFinger>(ie => ie.IsInformationElement(InformationElementIdentity.InternalWcdmaFinger), OnInternalWcdmaFinger),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
        }

        /// <summary>
        /// Returns a default composer.
        /// </summary>
        /// <returns> A default composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            // A plain new instance; this class has no fields, so no state carries over from this
            // one.
            return new WcdmaFingerTypeByPositionComposer();
        }

        /// <summary>
        /// Handles InternalWcdmaFinger.
        /// </summary>
        /// <param name="ie">A InternalWcdmaFinger.</param>
        private void OnInternalWcdmaFinger(InternalWcdmaFinger ie)
        {
            // Built fresh for every element, so positions missing from this element do not carry
            // over from the previous one.
            var chipPosKeyFingerTypeDictionary = new Dictionary<Int32, WcdmaFingerTypeValue>();

            if (IsNotNullAndInContext(ie))
            {
                foreach (var item in ie.Value)
                {
                    // The conversion takes the finger key, the finger value and the target
                    // descriptor; a result with no value means the finger has no chip position
                    // here and is skipped.
                    var chipPosKey = InternalWcdmaFingerDescriptor.Instance.ConvertKeyToChipPosKey(item.Key, item.Value, WcdmaFingerTypeByPositionDescriptor.Instance);
                    if (chipPosKey.HasValue)
                    {
                        // Indexer assignment: if fingers keyed 3 and 7 both convert to 12, only
                        // the one enumerated later in ie.Value keeps its finger type.
                        chipPosKeyFingerTypeDictionary[chipPosKey.Value] = item.Value.FingerType;
                    }
                }
            }

            // The map is empty when the element is null, not in context, has no fingers, or none
            // of its keys converted.
            if (chipPosKeyFingerTypeDictionary.Count == 0)
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }

            // Receives the element's time and the complete map of every converted position.
            CreateIfChanged(ie.UtcTime, chipPosKeyFingerTypeDictionary);
        }

        /// <summary>
        /// Handles EquipmentDisconnect.
        /// </summary>
        /// <param name="ie">A EquipmentDisconnect.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
