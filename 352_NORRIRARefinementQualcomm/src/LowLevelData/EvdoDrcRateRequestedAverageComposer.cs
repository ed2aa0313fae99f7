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
    using NORRIRA.Refinement.Utility.EvdoDataRate;

    /// <summary>
    /// This class calculates the EvDO Drc Rate Requested
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommGsmAndEvdoEndpoint)]
    [ComposerDependency(InformationElementIdentity.EvdoDrcRateRequested)]
    public class EvdoDrcRateRequestedAverageComposer : Shared.EvdoDrcRateRequestedAverageComposer
    {
        /// <summary>
        /// The Average of samples used to acquire "Average DRC in kbps" per second.
        /// </summary>
        private readonly RunningAverageCalculator drcRateRequestedRunningAverage;

        /// <summary>
        /// Called when this object is first activiated.
        /// </summary>
        /// <returns>composer task to run on</returns>
        protected override IComposerTask OnActivate()
        {
            // Consumes the requested-rate element, which is already in kbps, and republishes it as
            // a running average.
            return ComposerTaskBuilder.Choice(

                        // if EvdoDrcRateRequested received, create a new Average Drc Rate Requested Ie
                        ComposerTaskBuilder.Receive<EvdoDrcRateRequested>(msg => msg.IsInformationElement(InformationElementIdentity.EvdoDrcRateRequested), this.OnEvdoDrcRateRequested),

                        // reset out-of-content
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
            return new EvdoDrcRateRequestedAverageComposer();
        }

        /// <summary>
        /// Called when the evdo drc rate requested message is received
        /// </summary>
        /// <param name="ie">The evdo drc rate requested message</param>
        private void OnEvdoDrcRateRequested(EvdoDrcRateRequested ie)
        {
            // A null result means the element has no usable rate. The branch below then reports
            // out-of-context instead of adding a sample.
            double? toDouble = ie.ToDouble(int.MaxValue, Unit.kbps);

            if (toDouble != null)
            {
                // The timestamp is passed as milliseconds since midnight of the UTC day. That
                // value is at most 86,399,999, which fits in a uint.
                this.drcRateRequestedRunningAverage.AddSample(toDouble.Value, (uint)ie.UtcTime.Time.TimeOfDay.TotalMilliseconds);

                // Calculate new running average. This running average window size will be updated based on rate of input.
                double averageThroughput = RoundDoubleToTenths(this.drcRateRequestedRunningAverage.CalculateAverage());
                // The average is rounded to one decimal before publishing, so 153.64 is published
                // as 153.6.
                this.Create(ie.UtcTime, new Throughput(averageThroughput, Unit.kbps));
            }
            else
            {
                // No sample is added here, so only real values feed the running average.
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Rounds to one digit after the decimal, similar to Math.Round but other sources use a different rounding scheme.
        /// </summary>
        /// <param name="val">Value to round</param>
        /// <returns>new value after rounding</returns>
        private static double RoundDoubleToTenths(double val)
        {
            val = Math.Floor((val * 10) + 0.5);
            return val / 10;
        }
    }
}
