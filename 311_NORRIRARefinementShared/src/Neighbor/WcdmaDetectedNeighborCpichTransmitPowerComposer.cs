using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.Refinement.Shared.Neighbor
{
    /// <summary>
    /// This composer composes list<br/>
    /// CPICH transmit powers based on basic choice by combining<br/>
    /// WcdmaNeighborCpichTransmitPower and WcdmaNeighborType, dependent on type.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborCpichTransmitPower)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborType)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.CSMPMessage)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Refinement)]
    public sealed class WcdmaDetectedNeighborCpichTransmitPowerComposer : NORRIRA.InformationElement.WcdmaDetectedNeighborCpichTransmitPowerComposer
    {
        #region Private Members

        /// <summary>
        /// Latest lists received. Each is null until first received and reset to null on
        /// EquipmentDisconnect.
        /// </summary>
        private WcdmaNeighborCpichTransmitPower latestTransmitPower;
        private WcdmaNeighborType latestNeighborType;
        /// <summary>
        /// Raised by any received element and lowered in OnFinalCompose2, so each batch of updates
        /// produces one output.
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
                    ComposerTaskBuilder.Receive<WcdmaNeighborCpichTransmitPower>(
                        ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborCpichTransmitPower),
                        OnWcdmaNeighborCpichTransmitPower)
                );
        }

        protected override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            if (timeToCreate == true)
            {
                // Lowered first, so this step produces a single result whichever branch below
                // runs.
                timeToCreate = false;
                List<short> tempVal = new List<short>();

                // Transmit powers and types are parallel lists indexed by neighbour. A length
                // mismatch would pair values with the wrong neighbours, so it yields no values.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestNeighborType) && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestTransmitPower)
                    && latestTransmitPower.Value.Count == latestNeighborType.Value.Count)
                {
                    for (int count = 0; count < latestNeighborType.Value.Count; count++)
                    {
                        // Copies a power only where the type at the same index is Detected. For
                        // example, types [other, Detected] with powers [30, 33] give [33].
                        if (latestNeighborType.Value[count] == NORRIRA.Refinement.Utility.UtranNeighborTypeValue.Detected)
                        {
                            tempVal.Add(latestTransmitPower.Value[count]);
                        }
                    }
                }

                // No selected values, whatever the cause, is reported as out of context rather
                // than as an empty list.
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
            // With both lists gone, the pending compose step reports out of context instead of
            // reusing old values.
            latestTransmitPower = null;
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

        private void OnWcdmaNeighborCpichTransmitPower(WcdmaNeighborCpichTransmitPower ie)
        {
            latestTransmitPower = ie;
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
            // The fresh instance has no stored lists and no pending output.
            return new WcdmaDetectedNeighborCpichTransmitPowerComposer();
        }

        #endregion
    }
}
