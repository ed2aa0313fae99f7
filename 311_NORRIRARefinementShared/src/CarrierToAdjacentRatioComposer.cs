/*
 * Turns adjacent measurement information elements into granular carrier to adjacent ratios, in the
 * same way as the signal strength composer. The activation task waits for a TCH measurement, a
 * BCCH measurement or an equipment disconnect. Measurements that pass the context check hand their
 * ratio list and timestamp to the base class's creation method. Any other outcome, including a
 * disconnect, marks the output out of context at the element's time.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Refinement = NORRIRA.Refinement;

namespace NORRIRA.Refinement.Shared
{
    using InformationElement = NORRIRA.InformationElement;

    /// <summary>
    /// Composes granular carrier to adjacent cell ratios based on adjacent measurements layer 3 information (RR MEASUREMENT REPORT).
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.RefinementGeneral)]
    [ComposerDependency(InformationElementIdentities.AdjacentMeasurementTch)]
    [ComposerDependency(InformationElementIdentities.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentities.AdjacentMeasurementBcch)]
    public sealed class CarrierToAdjacentRatioComposer : NORRIRA.InformationElement.CarrierToAdjacentRatioComposer
    {
        /// <summary>
        /// Activates the CarrierToAdjacentRatioComposer.
        /// </summary>
        /// <returns>Composer task that receives summary information about the adjacent frequency measurements and produces granular carrier to adjacent cell ratios.</returns>
        protected override IComposerTask OnActivate()
        {
            // Identity filters make sure each element goes only to its own handler.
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
            return new CarrierToAdjacentRatioComposer();
        }

        private void OnAdjacentMeasurementTch(InformationElement.AdjacentMeasurementTch ie)
        {
            // Only a single-entry TCH list yields ratios; an empty or multi-entry list counts as
            // out of context.
            if (IsNotNullAndInContext(ie) && ie.Value.Count == 1)
            {
                // The ratios come from the one entry and carry the element's timestamp.
                CreateCarrierToAdjacentRatio(ie.UtcTime, ie.Value[0].CarrierToAdjacentRatios);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnAdjacentMeasurementBcch(InformationElement.AdjacentMeasurementBcch ie)
        {
            // The BCCH value is one entry, so being in context is the only condition.
            if (IsNotNullAndInContext(ie))
            {
                CreateCarrierToAdjacentRatio(ie.UtcTime, ie.Value.CarrierToAdjacentRatios);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(InformationElement.EquipmentDisconnect ie)
        {
            // A disconnect always ends the ratios, independent of the element's content.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
