/*
 * Turns each internal WCDMA finger element into a map from chip position key to the finger's
 * Uarfcn, then passes it to CreateIfChanged or calls CreateOutOfContext. InternalWcdmaFinger
 * elements go to OnInternalWcdmaFinger and EquipmentDisconnect elements to OnEquipmentDisconnect.
 * Finger keys are converted through InternalWcdmaFingerDescriptor against the Uarfcn by-position
 * descriptor, and fingers with no converted key are left out. An empty map and a disconnect both
 * call CreateOutOfContext at the element's time.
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
using NORRIRA.Business;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared.Finger
{
    /// <summary>
    /// Represents a composer for The information element Finger Uarfcn By Position.
    /// </summary>
    [ComposerDependencyAttribute(InformationElementIdentity.InternalWcdmaFinger)]
    [ComposerDependencyAttribute(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    public sealed class WcdmaFingerUarfcnByPositionComposer : NORRIRA.InformationElement.WcdmaFingerUarfcnByPositionComposer
    {
        #region IComposer

        /// <summary>
        /// Creates the activation state of the composer.
        /// </summary>
        /// <returns>The activation state of the composer.</returns>
        protected override IComposerTask OnActivate()
        {
            // Each predicate checks the element's identity, so only these two element kinds reach
            // their handlers.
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
            // A plain new instance; this class keeps no fields, so nothing carries over.
            return new WcdmaFingerUarfcnByPositionComposer();
        }

        /// <summary>
        /// Handles EquipmentDisconnect.
        /// </summary>
        /// <param name="ie">A EquipmentDisconnect.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Any disconnect sends the output out of context at its own time.
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Handles InternalWcdmaFinger.
        /// </summary>
        /// <param name="ie">A InternalWcdmaFinger.</param>
        private void OnInternalWcdmaFinger(InternalWcdmaFinger ie)
        {
            // Despite its name, this map holds Uarfcn values; it is rebuilt per element, so stale
            // positions never survive.
            var chipPosKeyFingerTypeDictionary = new Dictionary<Int32, Uarfcn>();

            if (IsNotNullAndInContext(ie))
            {
                foreach (var item in ie.Value)
                {
                    // The conversion targets the Uarfcn by-position descriptor; a key with no
                    // value means the finger has no position here and is skipped.
                    var chipPosKey = InternalWcdmaFingerDescriptor.Instance.ConvertKeyToChipPosKey(item.Key, item.Value, WcdmaFingerUarfcnByPositionDescriptor.Instance);
                    if (chipPosKey.HasValue)
                    {
                        // If two fingers convert to the same position, e.g. keys 2 and 5 both
                        // giving 9, the one enumerated later keeps its Uarfcn.
                        chipPosKeyFingerTypeDictionary[chipPosKey.Value] = item.Value.Uarfcn;
                    }
                }
            }

            // The map is empty when the element is null, not in context, has no fingers, or none
            // of its keys converted; each of these cases goes out of context rather than sending
            // an empty map.
            if (chipPosKeyFingerTypeDictionary.Count == 0)
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }

            // Receives the element's time and the complete map of converted positions.
            CreateIfChanged(ie.UtcTime, chipPosKeyFingerTypeDictionary);
        }

        #endregion
    }
}
