/*
 * Turns per-provider timing and switch properties into the Qualcomm reduction filter chain. The
 * sealed OnActivate() override creates one MessageFilter and lets the derived provider add its own
 * entries through the virtual OnActivate(MessageFilter). It then adds the WCDMA list search, WCDMA
 * AGC and LTE blocks, each only when its time property is above zero. Two further filters are
 * added only when their switches are true: a truncation filter for two UMTS traffic volume
 * messages and a PDSCH demapper configuration aggregator. Derived classes choose the values but
 * cannot change this order, because the parameterless override is sealed.
 */
using System;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.DataReduction.Evaluator;
using Microsoft.Practices.Unity;

namespace NORRIRA.DataReduction.Qualcomm
{
    public abstract class ReductionProviderBase : ReductionProvider
    {
        #region Unity Constructor Support
        //provided for Unity creation of these objects
        //do not use privately
        protected ReductionProviderBase(IUnityContainer container) : base(container) { }
        #endregion

        #region Abstract Properties
        /// <summary>
        /// Window lengths read during the base activation; a value of zero or less disables the
        /// matching block of entries there.
        /// </summary>
        protected internal abstract TimeSpan WcdmaListSearchFilterTime { get; }
        protected internal abstract TimeSpan WcdmaAgcFilterTime { get; }
        protected internal abstract TimeSpan LteMeasurementFilterTime { get; }

        /// <summary>
        /// Switches read once per activation; each true value adds one extra filter after the
        /// MessageFilter.
        /// </summary>
        protected internal abstract bool UseLtePdschDemapperAggregation { get; }
        protected internal abstract bool UseUmtsVocoderTruncation { get; }
        #endregion

        #region Protected/Internal Methods
        /// <summary>
        /// Hook for derived providers, called with the freshly added MessageFilter before any base
        /// entries exist; the base body is empty, so an override gets the same result whether or
        /// not it calls this.
        /// </summary>
        protected internal virtual void OnActivate(MessageFilter messageFilter)
        {
            //void
        }
        #endregion

        #region Overrides
        protected sealed override void OnActivate()
        {
            // The same instance is passed to the hook and then filled by the blocks below.
            var messageFilter = base.AddFilter<MessageFilter>();

            this.OnActivate(messageFilter);

            //WCDMA list search and state messages: Allow one message per (parameter specific filter time)
            if (this.WcdmaListSearchFilterTime.TotalMilliseconds > 0)
            {
                // With the default provider's 100 ms window, each of these eight messages gets its
                // own TimeEvaluator; the benchmarking provider passes 200 ms.
                messageFilter.Add(MessageIdentities.Qualcomm.WcdmaActiveSetInfo, new TimeEvaluator(this.WcdmaListSearchFilterTime));
                messageFilter.Add(MessageIdentities.Qualcomm.WcdmaCandidateSetInfo, new TimeEvaluator(this.WcdmaListSearchFilterTime));
                messageFilter.Add(MessageIdentities.Qualcomm.WcdmaRmlDetectedSetInfo, new TimeEvaluator(this.WcdmaListSearchFilterTime));
                messageFilter.Add(MessageIdentities.Qualcomm.WcdmaMacConfig, new TimeEvaluator(this.WcdmaListSearchFilterTime));
                messageFilter.Add(MessageIdentities.Qualcomm.WcdmaMacStateInfo, new TimeEvaluator(this.WcdmaListSearchFilterTime));
                messageFilter.Add(MessageIdentities.Qualcomm.WcdmaDrxMeasurements, new TimeEvaluator(this.WcdmaListSearchFilterTime));
                messageFilter.Add(MessageIdentities.Qualcomm.WcdmaCipheringStatus, new TimeEvaluator(this.WcdmaListSearchFilterTime));
                messageFilter.Add(MessageIdentities.Qualcomm.WcdmaSibSdbInfo, new TimeEvaluator(this.WcdmaListSearchFilterTime));
            }

            //WCDMA AGC and measurements: time and size evaluated per (parameter specific filter time)
            if (this.WcdmaAgcFilterTime.TotalMilliseconds > 0)
            {
                // Every AGC message uses the same second and third arguments, 100 and 1, so only
                // the window differs between providers: 300 ms for the default provider and 500 ms
                // for benchmarking.
                messageFilter.Add(MessageIdentities.Qualcomm.WcdmaAgc, new TimeSizeEvaluator(this.WcdmaAgcFilterTime, 100, 1));
                messageFilter.Add(MessageIdentities.Qualcomm.WcdmaFingerAgc, new TimeSizeEvaluator(this.WcdmaAgcFilterTime, 100, 1));
                messageFilter.Add(MessageIdentities.Qualcomm.WcdmaRxAgcInfo, new TimeSizeEvaluator(this.WcdmaAgcFilterTime, 100, 1));
                messageFilter.Add(MessageIdentities.Qualcomm.WcdmaMeasurements, new TimeSizeEvaluator(this.WcdmaAgcFilterTime, 100, 1));
                messageFilter.Add(MessageIdentities.Qualcomm.WcdmaEnhancedEcNo, new TimeSizeEvaluator(this.WcdmaAgcFilterTime, 100, 1));
            }

            //LTE measurements: evaluated per (parameter specific filter time)
            if (this.LteMeasurementFilterTime.TotalMilliseconds > 0)
            {
                // PUSCH measurements get a doubled window, 200 ms for the default provider and
                // 2000 ms for benchmarking; this entry and PDSCH measurements pass -1 as the
                // second argument, unlike the 100 used for WCDMA AGC.
                messageFilter.Add(MessageIdentities.Qualcomm.LtePuschMeasurements, new TimeSizeEvaluator(this.LteMeasurementFilterTime + this.LteMeasurementFilterTime, -1, 2));
                messageFilter.Add(MessageIdentities.Qualcomm.LtePuschState, new TimeEvaluator(this.LteMeasurementFilterTime));

                messageFilter.Add(MessageIdentities.Qualcomm.LtePdschState, new TimeEvaluator(this.LteMeasurementFilterTime));
                messageFilter.Add(MessageIdentities.Qualcomm.LtePdschMeasurements, new TimeSizeEvaluator(this.LteMeasurementFilterTime, -1, 2));

                messageFilter.Add(MessageIdentities.Qualcomm.LteRrcServingCellInfo, new TimeEvaluator(this.LteMeasurementFilterTime));
                messageFilter.Add(MessageIdentities.Qualcomm.LteRrcNeighborCellInfo, new TimeEvaluator(this.LteMeasurementFilterTime));
                messageFilter.Add(MessageIdentities.Qualcomm.LtePdschStatUpdate, new TimeEvaluator(this.LteMeasurementFilterTime));

                //LTE sib messages: Allow one item per (parameter specific filter time)
                messageFilter.Add(MessageIdentities.Qualcomm.LteSib6Info, new TimeEvaluator(this.LteMeasurementFilterTime));
                messageFilter.Add(MessageIdentities.Qualcomm.LteSib7Info, new TimeEvaluator(this.LteMeasurementFilterTime));
                messageFilter.Add(MessageIdentities.Qualcomm.LteSib5Info, new TimeEvaluator(this.LteMeasurementFilterTime));
                messageFilter.Add(MessageIdentities.Qualcomm.LteSib8Info, new TimeEvaluator(this.LteMeasurementFilterTime));
            }

            // A separate QualcommTruncateMessage filter is added only after the MessageFilter is
            // complete; both traffic volume message identities are given the same value, 34.
            if (this.UseUmtsVocoderTruncation)
            {
                var truncateFilter = base.AddFilter<QualcommTruncateMessage>();
                truncateFilter.Add(MessageIdentities.Qualcomm.Ul13_TrafficVolumeMeasurement, 34);
                truncateFilter.Add(MessageIdentities.Qualcomm.Ul13_TrafficVolumeMeasurementExtended, 34);
            }

            // Added last and with no configuration; both providers shown return true, so every
            // activation of either one ends with this aggregator in the chain.
            if (this.UseLtePdschDemapperAggregation)
                base.AddFilter<QualcommPdschDemapperConfigurationAggregator>();
        }
        #endregion
    }
}
