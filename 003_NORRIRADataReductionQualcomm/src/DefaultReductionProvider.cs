/*
 * Supplies the standard Qualcomm reduction configuration, with shorter windows than the
 * benchmarking provider: 100 ms for list search, 300 ms for AGC and 100 ms for LTE measurement.
 * The base class activation first calls OnActivate below, which registers count-based evaluators
 * for narrowband and NR messages and time-and-size evaluators for the LTE PDCCH messages. The base
 * then adds its own WCDMA and LTE entries from the properties here.
 */
using System;
using Microsoft.Practices.Unity;
using NORRIRA.IdentityRepository;
using NORRIRA.DataReduction.Evaluator;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataReduction.Filter;

namespace NORRIRA.DataReduction.Qualcomm
{
    [ProducerIdentity(ProducerIdentity.Qualcomm)]
    public class DefaultReductionProvider : ReductionProviderBase
    {
        #region Construction
        public DefaultReductionProvider(IUnityContainer container) : base(container) { }
        #endregion

        #region Overrides
        protected internal override TimeSpan WcdmaListSearchFilterTime
        {
            get { return TimeSpan.FromMilliseconds(100); }
        }

        protected internal override bool UseUmtsVocoderTruncation
        {
            get { return true; }
        }

        protected internal override TimeSpan WcdmaAgcFilterTime
        {
            get { return TimeSpan.FromMilliseconds(300); }
        }

        /// <summary>
        /// Also sizes the PDCCH windows in OnActivate below. A zero value would make the base skip
        /// its whole LTE block, but the PDCCH entries here would still be added because they are
        /// not guarded by a check.
        /// </summary>
        protected internal override TimeSpan LteMeasurementFilterTime
        {
            get { return TimeSpan.FromMilliseconds(100); }
        }
        protected internal override bool UseLtePdschDemapperAggregation
        {
            get { return true; }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// PDCCH measurements get twice the LTE window, 100 + 100 = 200 ms, while DL assignment and
        /// PDCCH stat use 100 ms; all three pass int.MaxValue as the second argument, with third
        /// arguments of 2, 4 and 4.
        /// </summary>
        protected internal override void OnActivate(MessageFilter messageFilter)
        {
            base.OnActivate(messageFilter);

            //NB-DL-PHY-STAT
            messageFilter.Add(MessageIdentities.Qualcomm.NbDlPhyStat, new OccurrenceEvaluator(20));

            //NB-DCI-INFO
            messageFilter.Add(MessageIdentities.Qualcomm.NbDciInfo, new OccurrenceEvaluator(10));

            //LTE-PDCCH-DL-ASSIGNMENT
            messageFilter.Add(MessageIdentities.Qualcomm.LtePdcchDlAssignment, new TimeSizeEvaluator(this.LteMeasurementFilterTime, int.MaxValue, 2));

            //LTE-PDCCH-MEASUREMENTS
            messageFilter.Add(MessageIdentities.Qualcomm.LtePdcchMeasurements, new TimeSizeEvaluator(this.LteMeasurementFilterTime + this.LteMeasurementFilterTime, int.MaxValue, 4));

            //LTE-PDCCH-STAT
            messageFilter.Add(MessageIdentities.Qualcomm.LtePdcchStat, new TimeSizeEvaluator(this.LteMeasurementFilterTime, int.MaxValue, 4));

            //NR messages
            messageFilter.Add(MessageIdentities.Qualcomm.Nr5gPdschStatus, new OccurrenceEvaluator(10));
            // Like Nr5gPdschStatus above, each remaining NR message gets its own new
            // OccurrenceEvaluator(10) instance rather than a shared one.
            messageFilter.Add(MessageIdentities.Qualcomm.Nr5gPdschStats, new OccurrenceEvaluator(10));
            messageFilter.Add(MessageIdentities.Qualcomm.Nr5gRachTrigger, new OccurrenceEvaluator(10));
            messageFilter.Add(MessageIdentities.Qualcomm.Nr5gUlTbStats, new OccurrenceEvaluator(10));
            messageFilter.Add(MessageIdentities.Qualcomm.Nr5gDciInfo, new OccurrenceEvaluator(10));
            messageFilter.Add(MessageIdentities.Qualcomm.Nr5gUlScheduleReport, new OccurrenceEvaluator(10));
            messageFilter.Add(MessageIdentities.Qualcomm.Nr5gCdrxEvents, new OccurrenceEvaluator(10));
        }
        #endregion
    }
}
