/*
 * Turns adjacent measurement information elements into granular adjacent signal strengths. The
 * activation task waits for whichever of three elements arrives next: TCH and BCCH adjacent
 * measurements pass their signal strength lists, stamped with the element's time, to the base
 * class's creation method. An equipment disconnect, or a measurement that fails the context check,
 * marks the output out of context at the element's time instead. No state is kept between
 * elements.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Refinement = NORRIRA.Refinement;

namespace NORRIRA.Refinement.Shared
{
    using InformationElement = NORRIRA.InformationElement;

    /// <summary>
    /// Composes granular adjacent signal strengths based on adjacent layer 3 information (RR MEASUREMENT REPORT).
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.RefinementGeneral)]
    [ComposerDependency(InformationElementIdentities.AdjacentMeasurementTch)]
    [ComposerDependency(InformationElementIdentities.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentities.AdjacentMeasurementBcch)]
    public sealed class AdjacentSignalStrengthComposer : NORRIRA.InformationElement.AdjacentSignalStrengthComposer
    {
        /// <summary>
        /// Activates the AdjacentSignalStrengthComposer.
        /// </summary>
        /// <returns>Composer task that receives summary information about the adjacent frequency signal strength and produces granular adjacent cell signal strengths.</returns>
        protected override IComposerTask OnActivate()
        {
            // Each receiver's filter matches on the element identity, so only the handler for the
            // element that actually arrived runs.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<InformationElement.AdjacentMeasurementTch>(ie => ie.IsInformationElement(InformationElementIdentities.AdjacentMeasurementTch),
                    (InformationElement.AdjacentMeasurementTch ie) => OnAdjacentMeasurementTch(ie)),
                ComposerTaskBuilder.Receive<InformationElement.AdjacentMeasurementBcch>(ie => ie.IsInformationElement(InformationElementIdentities.AdjacentMeasurementBcch),
                    (InformationElement.AdjacentMeasurementBcch ie) => OnAdjacentMeasurementBcch(ie)),
                ComposerTaskBuilder.Receive<InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentities.EquipmentDisconnect),
                    (InformationElement.EquipmentDisconnect ie) => OnEquipmentDisconnect(ie)));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new AdjacentSignalStrengthComposer();
        }

        private void OnAdjacentMeasurementTch(InformationElement.AdjacentMeasurementTch ie)
        {
            // A TCH element's Value is a list, and it is used only when it holds exactly one
            // entry; zero or several entries are treated as out of context rather than choosing
            // one.
            if (IsNotNullAndInContext(ie) && ie.Value.Count == 1)
            {
                CreateAdjacentSignalStrength(ie.UtcTime, ie.Value[0].AdjacentSignalStrengths);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnAdjacentMeasurementBcch(InformationElement.AdjacentMeasurementBcch ie)
        {
            // A BCCH element carries a single entry directly, so no count check is needed.
            if (IsNotNullAndInContext(ie))
            {
                CreateAdjacentSignalStrength(ie.UtcTime, ie.Value.AdjacentSignalStrengths);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(InformationElement.EquipmentDisconnect ie)
        {
            // A disconnect ends the measurements, so the output goes out of context whatever the
            // element contains.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
