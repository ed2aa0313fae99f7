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
    /// This class calculates EvDO Drc Rate Requested Total Average
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommGsmAndEvdoEndpoint)]
    [ComposerDependency(InformationElementIdentity.EvdoDrcRateRequested)]
    public class EvdoDrcRateRequestedTotalAverageComposer : Shared.EvdoDrcRateRequestedTotalAverageComposer
    {
        /// <summary>
        /// Used to calculate EvDO Drc Rate Requested Average from EvDO Drc Rate Requested Info Element.
        /// </summary>
        private readonly AverageCalculator drcRateRequestedTotalAverage;

        /// <summary>
        /// Initializes a new instance of the <see cref="EvdoDrcRateRequestedTotalAverageComposer"/> class.
        /// </summary>
        public EvdoDrcRateRequestedTotalAverageComposer()
        {
            // The calculator is built here so that the first sample always has one to go into.
            // OnCreateDefault goes through this constructor, so each new instance starts with an
            // empty overall average.
            this.drcRateRequestedTotalAverage = new AverageCalculator();
        }

        /// <summary>
        /// Called when this object is first activiated.
        /// </summary>
        /// <returns>composer task to run on</returns>
        protected override IComposerTask OnActivate()
        {
            // Consumes the same requested-rate element as the running-average composer, but keeps
            // every sample instead of a window.
            return ComposerTaskBuilder.Choice(// if EvdoDrcRateRequested received, create a new Average Drc Rate Requested Ie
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
            return new EvdoDrcRateRequestedTotalAverageComposer();
        }

        /// <summary>
        /// Called when the evdo drc rate requested message is recived
        /// </summary>
        /// <param name="ie">The evdo drc rate requested message</param>
        private void OnEvdoDrcRateRequested(EvdoDrcRateRequested ie)
        {
            // Reading the value in kbps means no scaling is needed before averaging. A null result
            // means the element has no usable rate.
            double? toDouble = ie.ToDouble(int.MaxValue, Unit.kbps);

            if (toDouble != null)
            {
                // Samples accumulate for the life of this instance, so each output is the mean of
                // all values accepted so far.
                this.drcRateRequestedTotalAverage.AddSample(toDouble.Value);

                // Calculate new average.
                double averageThroughput = RoundDoubleToTenths(this.drcRateRequestedTotalAverage.CalculateAverage());
                this.Create(ie.UtcTime, new Throughput(averageThroughput, Unit.kbps));
            }
            else
            {
                // The average is left untouched here, so a gap neither resets it nor dilutes it.
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Rounds to one digit after the decimal, similar to Math.Round but other sources use a different rounding scheme.
        /// </summary>
        /// <param name="val">value to round</param>
        /// <returns>New value after rounding</returns>
        private static double RoundDoubleToTenths(double val)
        {
            // Halves round upward, so 12.25 becomes 12.3, matching the other composers.
            val = Math.Floor((val * 10) + 0.5);
            return val / 10;
        }
    }
}
