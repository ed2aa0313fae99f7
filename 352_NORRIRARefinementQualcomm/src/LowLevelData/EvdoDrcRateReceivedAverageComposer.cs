using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.EvdoDataRate;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using System;
    /// <summary>
    /// Averages the EVDO DRC Rate Received (kbps) info over time and produces the results.
    /// </summary>
    [ComposerDependencyAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.EvdoDrcRateReceived)]
    [ComposerProducerIdentityAttribute(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    public class EvdoDrcRateReceivedAverageComposer : NORRIRA.Refinement.Shared.EvdoDrcRateReceivedAverageComposer
    {
        #region Member data

        /// <summary>
        /// Averaging utility that returns ths average value over a configurable period of time
        /// </summary>
        private readonly RunningAverageCalculator averageCalculator;

        #endregion

        #region Overrides

        protected override IComposerTask OnActivate()
        {
            // The DRC rate handler is listed before the base task, the reverse of the order in the
            // RLP composers.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EvdoDrcRateReceived>(msg => msg.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EvdoDrcRateReceived), OnEvdoDrcRateReceived),
                BaseComposerTask);
        }

        /// <summary>
        /// Create the default task used to create an instance of this composer if the plugin framework is unable to create the composer.
        /// </summary>
        /// <returns> The default composer </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EvdoDrcRateReceivedAverageComposer();
        }
        #endregion


        #region Handlers

        /// <summary>
        /// Calculates average download speed over time based on received EVDO DRC rate messages.
        /// </summary>
        private void OnEvdoDrcRateReceived(EvdoDrcRateReceived ie)
        {
            double? drcRateReceivedInKbps = ie.ToDouble(int.MaxValue, Unit.Kbps);
            
            // An out-of-context value is not added to the average, so it does not pull the result
            // toward zero.
            if (drcRateReceivedInKbps == null)
            {
                // This means that the information element has an 'XX' value, and its metadata has been set to resolve 'XX' as 'out of context'.
                // The values adds no value to the sampling, and should not be used as input when calculating the average value. 
                // When we output the value, however, we put an ‘XX’ value after the indicated time to clarify the ‘out of context’ condition. 
                CreateOutOfContext(ie.UtcTime);
            }
            else
            {
                // The sample time is the time of day in milliseconds cast to uint, so sample times
                // restart from 0 after midnight.
                averageCalculator.AddSample((double)drcRateReceivedInKbps, (uint)ie.UtcTime.Time.TimeOfDay.TotalMilliseconds);
                // Each valid sample produces a new averaged output rounded to one decimal, for
                // example 123.46 becomes 123.5.
                double average = RoundDoubleToTenths(averageCalculator.CalculateAverage());

                Create(ie.UtcTime, new Throughput(average, Unit.Kbps));
            }
        }

        #endregion

        #region Constructor

        public EvdoDrcRateReceivedAverageComposer()
        {
            // A single calculator lives for the life of the composer, so the average spans samples
            // across all messages it receives.
            averageCalculator = new RunningAverageCalculator(100);
        }
         #endregion

        #region Utility methods
        /// <summary>
        /// Rounds half up toward positive infinity. For example, 2.36 gives floor(24.1) / 10 = 2.4,
        /// and -1.25 gives floor(-12.0) / 10 = -1.2.
        /// </summary>
        private static double RoundDoubleToTenths(double val)
        {
            return Math.Floor(val * 10.0 + 0.5) / 10.0;
        }
        #endregion


    }
}
