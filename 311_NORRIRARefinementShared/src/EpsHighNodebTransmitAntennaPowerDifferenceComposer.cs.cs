/*
 * Raises one event per serving cell when the CRS relative transmit power of either antenna differs
 * by 20 dB or more. Each EpsServingCellCrsRelativePowerTx1Tx2 element is checked against the
 * threshold, and a hit builds an event text and creates the event. A shared flag then blocks
 * further events until an EpsServingCellIdentity element resets it. When both antennas exceed the
 * threshold, only the first one is reported.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Globalization;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Refines events depending on the Eps High Nodeb Transmit Antenna Power Difference.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellCrsRelativePowerTx1Tx2)]
    public sealed class EpsHighNodebTransmitAntennaPowerDifferenceComposer : global::NORRIRA.InformationElement.EpsHighNodebTransmitAntennaPowerDifferenceComposer
    {
        /// <summary>
        /// Compared with &gt;=, so a difference of exactly 20 dB already raises an event.
        /// </summary>
        private const Double HighPowerDiffThreshold = 20.0;

        /// <summary>
        /// Starts false, also in instances made by OnCreateDefault; it is set after an event and
        /// cleared only by OnEpsServingCellIdentity.
        /// </summary>
        private Boolean eventHasBeenGeneratedOnThisCell;

        /// <summary>
        /// The OnActivate() override defines the Composition logic
        /// </summary>
        /// <returns> the composition task </returns>
        protected override IComposerTask OnActivate()
        {
            // Either element type may arrive in any order, and each is routed to its handler by
            // its identity check.
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EpsServingCellCrsRelativePowerTx1Tx2>
                    (
                        ie => 
                            ie.IsInformationElement(
                                InformationElementIdentity
                                    .EpsServingCellCrsRelativePowerTx1Tx2), 
                            OnEpsServingCellCrsRelativePowerTx1Tx2),
                    ComposerTaskBuilder.Receive<EpsServingCellIdentity>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity), OnEpsServingCellIdentity)
                );
        }

        /// <summary>
        /// The OnCreateDefault() override defines the Default instance creation pattern
        /// </summary>
        /// <returns> the default instance</returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsHighNodebTransmitAntennaPowerDifferenceComposer();
        }

        private void OnEpsServingCellCrsRelativePowerTx1Tx2(EpsServingCellCrsRelativePowerTx1Tx2 ie)
        {
            // Once an event has been raised, further power elements are ignored until the flag is
            // reset.
            if (!this.eventHasBeenGeneratedOnThisCell)
            {
                // A missing value stays at 0, which never reaches the threshold.
                Double rootMeanSquareDeviation1 = 0.0;
                Double rootMeanSquareDeviation2 = 0.0;

                Double? meanDifferentialPower1 = ie.ToDouble(1, Unit.Decibel);
                if (meanDifferentialPower1 != null)
                {
                    // The sign is dropped, so -23.5 dB and 23.5 dB are treated the same.
                    rootMeanSquareDeviation1 = Math.Abs(meanDifferentialPower1.Value);
                }
                Double? meanDifferentialPower2 = ie.ToDouble(2, Unit.Decibel);
                if (meanDifferentialPower2 != null)
                {
                    rootMeanSquareDeviation2 = Math.Abs(meanDifferentialPower2.Value);
                }

                // Antenna 1 takes priority: values 25 and 30 report only antenna 1 with 25, while
                // values 3 and -20 fall through to antenna 2 and report 20.
                if (rootMeanSquareDeviation1 >= HighPowerDiffThreshold)
                {
                    String eventText = BuildEventText(Strings.EventStrings.ServingCell1Tx, rootMeanSquareDeviation1);
                    // The event is stamped with the time of the element that crossed the
                    // threshold.
                    base.Create(ie.UtcTime, eventText);
                    this.eventHasBeenGeneratedOnThisCell = true;
                }
                else if (rootMeanSquareDeviation2 >= HighPowerDiffThreshold)
                {
                    String eventText = BuildEventText(Strings.EventStrings.ServingCell2Tx, rootMeanSquareDeviation2);
                    base.Create(ie.UtcTime, eventText);
                    this.eventHasBeenGeneratedOnThisCell = true;
                }                
            }
        }

        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            // Resets on every identity element, even one that repeats the same cell, so the next
            // crossing raises a new event.
            this.eventHasBeenGeneratedOnThisCell = false;
        }

        private static String BuildEventText(String antenna, Double actualDiff)
        {
            // Invariant culture keeps the decimal separator a point on any machine; the antenna
            // label, measured difference and threshold are format arguments 0, 1 and 2.
            return String.Format(CultureInfo.InvariantCulture, Strings.EventStrings.EpsHighNodebTransmitAntennaPowerDifference, antenna, actualDiff, HighPowerDiffThreshold);
        }
    }
}
