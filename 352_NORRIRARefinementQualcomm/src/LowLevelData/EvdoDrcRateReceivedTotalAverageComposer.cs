namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// This class calculates EvDO Rate Received Average
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommGsmAndEvdoEndpoint)]
    [ComposerDependency(InformationElementIdentity.EvdoDrcRateReceived)]
    public class EvdoDrcRateReceivedTotalAverageComposer : Shared.EvdoDrcRateReceivedTotalAverageComposer
    {
        /// <summary>
        /// Used to calculate the average of the DRC rate received info element.
        /// </summary>
        private readonly AverageCalculator averageCalculator;

        /// <summary>
        /// Called when this object is first activiated.
        /// </summary>
        /// <returns>return composer task to run on</returns>
        protected override IComposerTask OnActivate()
        {
            // Works from the EvdoDrcRateReceived element rather than from raw log messages.
            return ComposerTaskBuilder.Choice(

                        // Run on every new EvdoDrcRateReceived
                        ComposerTaskBuilder.Receive<EvdoDrcRateReceived>(msg => msg.IsInformationElement(InformationElementIdentity.EvdoDrcRateReceived), this.OnEvdoDrcRateReceived),

                        // Reset out-of-content
                        this.BaseComposerTask);
        }

        /// <summary>
        /// Creates this object in the identity it was at when loaded from file.
        /// </summary>
        /// <returns>
        /// returns the composer
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EvdoDrcRateReceivedTotalAverageComposer();
        }

        /// <summary>
        /// Event for when DRC rate receieved info element is found.
        /// </summary>
        /// <param name="ie">The info element</param>
        private void OnEvdoDrcRateReceived(EvdoDrcRateReceived ie)
        {
            // The element is read in kbps, so the average needs no further scaling. A null result
            // means the element has no usable value.
            double? toDouble = ie.ToDouble(int.MaxValue, Unit.kbps);

            if (toDouble != null)
            {
                // Feed the average calculator.
                this.averageCalculator.AddSample(toDouble.Value);

                // Rounds the average the one tenth digit.
                double averageThroughput = RoundDoubleToTenths(this.averageCalculator.CalculateAverage());
                // Every sample goes into the one calculator held by this instance, so the
                // published value is an overall average of all accepted samples, not a per-message
                // value.
                this.Create(ie.UtcTime, new Throughput(averageThroughput, Unit.kbps));
            }
            else
            {
                // A missing value is published as out-of-context but adds nothing to the average,
                // so earlier samples keep their weight.
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Rounds to one digit after the decimal, similar to Math.Round but other sources use a different rounding scheme.
        /// </summary>
        /// <param name="val">val to round to one tenths digit</param>
        /// <returns>new value after rounding</returns>
        private static double RoundDoubleToTenths(double val)
        {
            // Halves round up here as in the sibling composers, so 12.25 becomes 12.3 and the
            // received and requested figures round alike.
            val = Math.Floor((val * 10) + 0.5);
            return val / 10;
        }
    }
}
