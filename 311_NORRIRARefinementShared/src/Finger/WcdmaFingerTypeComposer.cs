/*
 * Turns each internal WCDMA finger element into a map from the finger's own key to its finger type
 * and passes it to CreateIfChanged. It calls CreateOutOfContext when the map ends up empty or when
 * the equipment disconnects. Unlike the by-position composer, keys are copied without descriptor
 * conversion, so every finger in an in-context element adds or overwrites an entry.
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
    /// Represents a composer for The information element Finger Type.
    /// </summary>
    [ComposerDependencyAttribute(InformationElementIdentity.InternalWcdmaFinger)]
    [ComposerDependencyAttribute(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    public sealed class WcdmaFingerTypeComposer : NORRIRA.InformationElement.WcdmaFingerTypeComposer
    {
        #region IComposer

        /// <summary>
        /// Creates the activation state of the composer.
        /// </summary>
        /// <returns>The activation state of the composer.</returns>
        protected override IComposerTask OnActivate()
        {
            // Routes InternalWcdmaFinger elements to OnInternalWcdmaFinger and EquipmentDisconnect
            // elements to OnEquipmentDisconnect; the identity checks keep every other element out.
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
            // A plain new instance; this class has no fields to copy.
            return new WcdmaFingerTypeComposer();
        }

        /// <summary>
        /// Handles InternalWcdmaFinger.
        /// </summary>
        /// <param name="ie">A InternalWcdmaFinger.</param>
        private void OnInternalWcdmaFinger(InternalWcdmaFinger ie)
        {
            // Built fresh for each element, so the result reflects only the fingers in this
            // element.
            var chipPosKeyFingerTypeDictionary = new Dictionary<Int32, WcdmaFingerTypeValue>();
            if (IsNotNullAndInContext(ie))
            {
                foreach (var item in ie.Value)
                {
                    // The key is used unchanged; a repeated key would keep only the last finger
                    // type enumerated.
                    chipPosKeyFingerTypeDictionary[item.Key] = item.Value.FingerType;
                }
            }

            // Example: an in-context element with zero fingers leaves the map empty and goes out
            // of context here, just as a null or out-of-context element does.
            if (chipPosKeyFingerTypeDictionary.Count == 0)
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }

            CreateIfChanged(ie.UtcTime, chipPosKeyFingerTypeDictionary);
        }

        /// <summary>
        /// Handles EquipmentDisconnect.
        /// </summary>
        /// <param name="ie">A EquipmentDisconnect.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect marks the output out of context at the disconnect's time, with no check
            // of earlier finger data.
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
