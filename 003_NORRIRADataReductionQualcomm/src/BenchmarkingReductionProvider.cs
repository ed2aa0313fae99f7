/*
 * Supplies a Qualcomm reduction configuration with longer windows than the default provider: 200
 * ms for list search, 500 ms for AGC and 1000 ms for LTE measurement. The base class activation
 * reads these properties and first calls OnActivate below. That override adds count-based entries
 * for a few narrowband and PDCCH messages and time-based entries for four LTE uplink messages.
 */
using System;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;
using NORRIRA.DataReduction.Filter;
using NORRIRA.DataReduction.Evaluator;

namespace NORRIRA.DataReduction.Qualcomm
{
    [ProducerIdentity(ProducerIdentity.Qualcomm)]
    public class BenchmarkingReductionProvider : ReductionProviderBase
    {
        #region Construction
        public BenchmarkingReductionProvider(IUnityContainer container) : base(container) { }
        #endregion

        #region Overrides
        protected internal override TimeSpan WcdmaListSearchFilterTime
        {
            get { return TimeSpan.FromMilliseconds(200); }
        }

        protected internal override bool UseUmtsVocoderTruncation
        {
            get { return true; }
        }

        protected internal override TimeSpan WcdmaAgcFilterTime
        {
            get { return TimeSpan.FromMilliseconds(500); }
        }

        protected internal override TimeSpan LteMeasurementFilterTime
        {
            get { return TimeSpan.FromMilliseconds(1000); }
        }
        protected internal override bool UseLtePdschDemapperAggregation
        {
            get { return true; }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Runs inside the base class activation, before the base adds its WCDMA and LTE entries;
        /// the base overload has an empty body, so calling it first adds no entries.
        /// </summary>
        protected internal override void OnActivate(MessageFilter messageFilter)
        {
            base.OnActivate(messageFilter);

            messageFilter.Add(MessageIdentities.Qualcomm.NbUlPhyStat, new OccurrenceEvaluator(5));
            messageFilter.Add(MessageIdentities.Qualcomm.LtePdcchMeasurements, new OccurrenceEvaluator(10));
            messageFilter.Add(MessageIdentities.Qualcomm.LtePdcchStat, new OccurrenceEvaluator(20));

            // Each of these four uplink messages gets its own TimeEvaluator over
            // LteMeasurementFilterTime, here 1000 ms.
            messageFilter.Add(MessageIdentities.Qualcomm.LteTpcCommand, new TimeEvaluator(this.LteMeasurementFilterTime));
            messageFilter.Add(MessageIdentities.Qualcomm.LtePuschTxOff, new TimeEvaluator(this.LteMeasurementFilterTime));
            messageFilter.Add(MessageIdentities.Qualcomm.LtePuschStatusUpdate, new TimeEvaluator(this.LteMeasurementFilterTime));
            messageFilter.Add(MessageIdentities.Qualcomm.LtePuschTxPwrExtStats, new TimeEvaluator(this.LteMeasurementFilterTime));
        }
        #endregion
    }
}
