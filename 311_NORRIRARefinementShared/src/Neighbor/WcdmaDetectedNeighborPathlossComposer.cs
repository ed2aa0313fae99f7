using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared.Neighbor
{
    /// <summary>
    /// This composer composes list<br/>
    /// pathloss values based on basic choice by combining<br/>
    /// WcdmaNeighborPathloss and WcdmaNeighborType, dependent on type.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborPathloss)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborType)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.CSMPMessage)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Refinement)]
    public sealed class WcdmaDetectedNeighborPathlossComposer : NORRIRA.InformationElement.WcdmaDetectedNeighborPathlossComposer
    {
        #region Private Members

        /// <summary>
        /// Latest lists received. Each is null before its first element and after
        /// EquipmentDisconnect.
        /// </summary>
        private WcdmaNeighborPathloss latestNeighborPathloss;
        private WcdmaNeighborType latestNeighborType;
        /// <summary>
        /// Set by each handler and reset in OnFinalCompose2, so output follows only a received
        /// element.
        /// </summary>
        private bool timeToCreate;

        #endregion

        #region Protected Members

        /// <summary>
        /// Defines the Task that shall be activated when the composer is enabled.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability",
            "CA1502:AvoidExcessiveComplexity",
            Justification = "Cyclomatic complexity is acceptable for this integration component.")]
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<WcdmaNeighborType>(
                        ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborType),
                        OnWcdmaNeighborType),
                    ComposerTaskBuilder.Receive<WcdmaNeighborPathloss>(
                        ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborPathloss),
                        OnWcdmaNeighborPathloss)
                );
        }
        protected override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            if (timeToCreate == true)
            {
                // Reset before the result is built, so one step gives exactly one output.
                timeToCreate = false;
                List<byte> tempVal = new List<byte>();

                // Path losses and types are read by the same index, so the lengths must agree.
                // Otherwise, or if either list is missing or out of context, nothing is selected.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestNeighborType) && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestNeighborPathloss)
                && latestNeighborPathloss.Value.Count == latestNeighborType.Value.Count)
                {
                    for (int count = 0; count < latestNeighborType.Value.Count; count++)
                    {
                        // Selects path losses at positions typed Detected. For example, types
                        // [Detected, other] with losses [120, 135] give [120].
                        if (latestNeighborType.Value[count] == NORRIRA.Refinement.Utility.UtranNeighborTypeValue.Detected)
                        {
                            tempVal.Add(latestNeighborPathloss.Value[count]);
                        }
                    }
                }

                // An empty selection produces out of context, not an empty list.
                if (tempVal.Any())
                {
                    this.Create(producerInput.UtcTime, tempVal);
                }
                else
                {
                    CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }
        #endregion

        #region Event Methods

        /// <summary>
        /// Performs the actions that shall occur when an EquipmentDisconnect is received.
        /// </summary>
        /// <param name="ie">An instance of EquipmentDisconnect.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Forgetting both lists makes the next compose step report out of context.
            latestNeighborPathloss = null;
            latestNeighborType = null;
            timeToCreate = true;
        }

        /// <summary>
        /// Performs the actions that shall occur when an WcdmaNeighborType is received.
        /// </summary>
        /// <param name="ie">An instance of WcdmaNeighborType.</param>
        private void OnWcdmaNeighborType(WcdmaNeighborType ie)
        {
            latestNeighborType = ie;
            timeToCreate = true;
        }

        private void OnWcdmaNeighborPathloss(WcdmaNeighborPathloss ie)
        {
            latestNeighborPathloss = ie;
            timeToCreate = true;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Creates a new instance of the composer. Used by the Refinement framework when defining a new
        /// composer.
        /// </summary>
        /// <returns>
        /// A new instance of the composer.
        /// </returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Starts with no stored lists and no pending output.
            return new WcdmaDetectedNeighborPathlossComposer();
        }

        #endregion
    }
}
