/*
 * Turns each internal WCDMA finger element into a map from the finger's own key to its Uarfcn and
 * passes it to CreateIfChanged. It calls CreateOutOfContext when the map is empty or the equipment
 * disconnects. Keys are copied without any descriptor conversion, so each finger of an in-context
 * element produces an entry under its original key.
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
    /// Represents a composer for The information element Finger Uarfcn.
    /// </summary>
    [ComposerDependencyAttribute(InformationElementIdentity.InternalWcdmaFinger)]
    [ComposerDependencyAttribute(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    public sealed class WcdmaFingerUarfcnComposer : NORRIRA.InformationElement.WcdmaFingerUarfcnComposer
    {
        #region IComposer

        /// <summary>
        /// Creates the activation state of the composer.
        /// </summary>
        /// <returns>The activation state of the composer.</returns>
        protected override IComposerTask OnActivate()
        {
            // Routes InternalWcdmaFinger elements to OnInternalWcdmaFinger and EquipmentDisconnect
            // elements to OnEquipmentDisconnect, each matched by its identity check.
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
            // A plain new instance; no state is copied because the class has none.
            return new WcdmaFingerUarfcnComposer();
        }

        /// <summary>
        /// Handles InternalWcdmaFinger.
        /// </summary>
        /// <param name="ie">A InternalWcdmaFinger.</param>
        private void OnInternalWcdmaFinger(InternalWcdmaFinger ie)
        {
            // Created fresh for every element, so the result holds only this element's fingers.
            var chipPosKeyFingerUarfcnDictionary = new Dictionary<Int32, Uarfcn>();
            if (IsNotNullAndInContext(ie))
            {
                foreach (var item in ie.Value)
                {
                    // The key is kept as is; through the indexer, a repeated key would end with
                    // the last Uarfcn enumerated.
                    chipPosKeyFingerUarfcnDictionary[item.Key] = item.Value.Uarfcn;
                }
            }

            // Example: a null element, an out-of-context one, or one with zero fingers all leave
            // the map empty and end here.
            if (chipPosKeyFingerUarfcnDictionary.Count == 0)
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }

            CreateIfChanged(ie.UtcTime, chipPosKeyFingerUarfcnDictionary);
            return;
        }

        /// <summary>
        /// Handles EquipmentDisconnect.
        /// </summary>
        /// <param name="ie">A EquipmentDisconnect.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect marks the output out of context at the disconnect's time, whatever
            // fingers were seen before.
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
