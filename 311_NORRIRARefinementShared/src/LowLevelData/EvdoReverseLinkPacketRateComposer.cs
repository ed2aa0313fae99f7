using System.Collections.Generic;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    /// <summary>
    /// The composer class for Evdo reverse link packet rates.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementCommon)]
    [ComposerDependency(InformationElementIdentity.EvdoReverseLinkPacketCount)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EvdoReverseLinkPacketRateComposer : NORRIRA.InformationElement.EvdoReverseLinkPacketRateComposer
    {
        /// <summary>
        /// Called when the composer is activated.
        /// </summary>
        /// <returns>A composer task defining what kind of tasks this composer is interested in.</returns>
        protected override IComposerTask OnActivate()
        {
            // Values are created only from packet counts. Disconnect just closes the current
            // value.
            return ComposerTaskBuilder.Choice(
                // EVDO Reverse packet count information element on which all calculations are based.
                ComposerTaskBuilder.Receive<EvdoReverseLinkPacketCount>(
                    ie => { return ie.IsInformationElement(InformationElementIdentity.EvdoReverseLinkPacketCount); },
                    OnEvdoReverseLinkPacketCount),
                // Mobile phone disconnected, we should not show any data at this moment.
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); },
                    OnEquipmentDisconnect));
        }

        /// <summary>
        /// Called the create the default refinement interpretation of this composer.
        /// </summary>
        /// <returns>The default refinement interpretation.</returns>
        protected override IComposer OnCreateDefault()
        {
            // The default interpretation is a new instance of this same composer.
            return new EvdoReverseLinkPacketRateComposer();
        }

        /// <summary>
        /// Called when a EVDO Reverse packet count information element is received.
        /// </summary>
        /// <param name="ie">The actual EVDO Reverse packet count information element.</param>
        private void OnEvdoReverseLinkPacketCount(EvdoReverseLinkPacketCount ie)
        {
            // An out of context packet count makes the rates out of context too.
            if (ie.InContext)
            {
                // Calculate percentage
                double total = ie.Value.Where(count => count >= 0).Sum();

                // If the total is <= 0 create shared information element value as out of context.
                if (total <= 0)
                {
                    // Covers an empty count list and all-zero counts, so the division below never
                    // divides by zero.
                    CreateOutOfContext(ie.UtcTime);
                    return;
                }

                // Create the percentage list.
                List<PercentageValue> rates = new List<PercentageValue>();

                // Each count becomes its share of the total, so counts 3 and 1 give 0.75 and 0.25.
                // A negative count becomes InvalidValue but keeps its position, so list positions
                // still match the count positions.
                foreach (int count in ie.Value)
                {
                    // Calculate percentage.
                    PercentageValue rate = count >= 0 ?
                        new PercentageValue(count / total) :
                        PercentageValue.InvalidValue;

                    // Add it to the list.
                    rates.Add(rate);
                }

                // Create shared information element.
                Create(ie.UtcTime, rates.AsReadOnly());
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Called when an Equipment Disconnect is received
        /// </summary>
        /// <param name="ie">The actual Equipment Disconnect</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Disconnect marks the rates out of context from that moment.
            CreateOutOfContext(ie.UtcTime);
        }
    }

}
