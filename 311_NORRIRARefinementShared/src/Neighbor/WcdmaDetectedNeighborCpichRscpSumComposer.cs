using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NORRIRA.Business;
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
    /// ReceivedSignalCodePowers based on basic choice by combining<br/>
    /// WcdmaNeighborCpichRscpSum and WcdmaNeighborType, dependent on type.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborCpichRscpSum)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborType)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.CSMPMessage)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Refinement)]
    public sealed class WcdmaDetectedNeighborCpichRscpSumComposer : NORRIRA.InformationElement.WcdmaDetectedNeighborCpichRscpSumComposer
    {
        #region Private Members

        /// <summary>
        /// Latest lists received. Each is null until its first element arrives and again after
        /// EquipmentDisconnect.
        /// </summary>
        private WcdmaNeighborCpichRscpSum latestNeighborCpichRscpSum;
        private WcdmaNeighborType latestNeighborType;
        /// <summary>
        /// Every handler sets this and OnFinalCompose2 clears it. Output is therefore only produced
        /// on a compose step that follows at least one received element.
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
                    ComposerTaskBuilder.Receive<WcdmaNeighborCpichRscpSum>(
                        ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborCpichRscpSum),
                        OnWcdmaNeighborCpichRscpSum),
                    ComposerTaskBuilder.Receive<WcdmaNeighborType>(
                        ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborType),
                        OnWcdmaNeighborType)
                );
        }

        protected override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            if (timeToCreate == true)
            {
                // Cleared before building, so the step yields exactly one Create or one
                // CreateOutOfContext.
                timeToCreate = false;
                List<ReceivedSignalCodePower> values = new List<ReceivedSignalCodePower>();

                // The two lists are matched by index, so they must be the same length. A null,
                // out-of-context or mismatched list leaves the result empty.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestNeighborType) && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestNeighborCpichRscpSum)
                    && latestNeighborCpichRscpSum.Value.Count == latestNeighborType.Value.Count)
                {
                    for (int count = 0; count < latestNeighborType.Value.Count; count++)
                    {
                        // Keeps only the entries whose type is Detected. For example, types
                        // [Detected, other, Detected] with sums [-80, -95, -88] give [-80,
                        // -88].
                        if (latestNeighborType.Value[count] == NORRIRA.Refinement.Utility.UtranNeighborTypeValue.Detected)
                        {
                            values.Add(latestNeighborCpichRscpSum.Value[count]);
                        }
                    }
                }

                // An empty result is reported as out of context, never as an empty list. This
                // includes matching lists that hold no neighbour of the type.
                if (values.Any())
                {
                    this.Create(producerInput.UtcTime, values);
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
            // Clearing both lists makes the next compose step emit out of context, so values from
            // before the disconnect are not carried over.
            latestNeighborCpichRscpSum = null;
            latestNeighborType = null;
            timeToCreate = true;
        }

        /// <summary>
        /// Performs the actions that shall occur when an WcdmaNeighborCpichRscpSum is received.
        /// </summary>
        /// <param name="ie">An instance of WcdmaNeighborCpichRscpSum.</param>
        private void OnWcdmaNeighborCpichRscpSum(WcdmaNeighborCpichRscpSum ie)
        {
            latestNeighborCpichRscpSum = ie;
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
            // The new instance starts with both lists null and nothing pending.
            return new WcdmaDetectedNeighborCpichRscpSumComposer();
        }

        #endregion
    }
}
