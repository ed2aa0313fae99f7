/*
 * Sets up HiSilicon data reduction when the provider is activated. OnActivate first adds a message
 * filter that gives a fixed set of LTE message identities a TimeEvaluator with a 200 ms period. It
 * then adds an aggregator filter that merges four aggregation identities into combined messages.
 * AddAggregators supplies the vendor header and payload byte ranges that each aggregated identity
 * uses. IsInvalidReport is the predicate handed to the conditional evaluator registered for NAS
 * message aggregation.
 */
using System;

using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Evaluator;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

namespace NORRIRA.DataReduction.HiSilicon
{
    /// <summary>
    /// Applies data reduction to HiSilicon messages.
    /// </summary>
    [ProducerIdentity(ProducerIdentity.HiSilicon)]
    [CLSCompliant(false)]
    public class ReductionProvider : NORRIRA.DataReduction.ReductionProvider
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReductionProvider" /> class.
        /// </summary>
        /// <param name="container">Unity container.</param>
        public ReductionProvider(IUnityContainer container) : base(container) { }

        /// <summary>
        /// Called when the data reduction provider is activated.
        /// </summary>
        protected sealed override void OnActivate()
        {
            // TimeSpan(days, hours, minutes, seconds, milliseconds), so this is 200 ms; every
            // identity below gets a separate TimeEvaluator instance.
            TimeSpan period = new TimeSpan(0, 0, 0, 0, 200); // 200 milliseconds
            MessageFilter messageFilter = this.AddFilter<MessageFilter>();
            messageFilter.Add(MessageIdentities.HiSiliconLteUlSch, new TimeEvaluator(period));
            messageFilter.Add(MessageIdentities.HiSiliconLtePuschGrantInformation, new TimeEvaluator(period));
            messageFilter.Add(MessageIdentities.HiSiliconLtePdschGrantInformation, new TimeEvaluator(period));

            // NAS message aggregation is registered here and again in AddAggregators, so both
            // filters handle it. Its evaluator is typed on the PUSCH grant message and receives
            // IsInvalidReport and a nested 200 ms TimeEvaluator.
            messageFilter.Add(MessageIdentities.HiSiliconLteNasMessageAggregation, new ConditionalNestedEvaluator<HiSiliconLtePuschGrantInformation>(this.IsInvalidReport, new TimeEvaluator(period)));

            messageFilter.Add(MessageIdentities.HiSiliconLtePdcchSchedulingInformationUplink, new TimeEvaluator(period));
            messageFilter.Add(MessageIdentities.HiSiliconLteMacPdschThroughputPerCell, new TimeEvaluator(period));
            messageFilter.Add(MessageIdentities.HiSiliconLteMacPuschThroughputPerCell, new TimeEvaluator(period));
            messageFilter.Add(MessageIdentities.HiSiliconLteMimoRankIndicator, new TimeEvaluator(period));
            messageFilter.Add(MessageIdentities.HiSiliconLteMimoState, new TimeEvaluator(period));
            messageFilter.Add(MessageIdentities.HiSiliconLtePdschModulationAndCodingSchemeIndex, new TimeEvaluator(period));
            messageFilter.Add(MessageIdentities.HiSiliconLtePdcchSchedulingInformationDownlink, new TimeEvaluator(period));
            messageFilter.Add(MessageIdentities.HiSiliconLteUlPowerCtrlInformationAggregated, new TimeEvaluator(period));
            messageFilter.Add(MessageIdentities.HiSiliconLtePdcch, new TimeEvaluator(period));
            messageFilter.Add(MessageIdentities.HiSiliconLtePdsch, new TimeEvaluator(period));
            messageFilter.Add(MessageIdentities.HiSiliconLteTpcPdcchSent, new TimeEvaluator(period));
            messageFilter.Add(MessageIdentities.HiSiliconLtePuschModulationAndCodingSchemeIndex, new TimeEvaluator(period));

            // Added after the message filter; AddAggregators registers the identities it merges.
            HiSiliconMessageAggregator messageAggregator = this.AddFilter<HiSiliconMessageAggregator>();
            AddAggregators(messageAggregator);
        }

        /// <summary>
        /// Adds the aggregators.
        /// </summary>
        /// <param name="aggregatorFilter">The message aggregator.</param>
        protected static void AddAggregators(HiSiliconMessageAggregator aggregatorFilter)
        {
            // This window length is separate from the one in OnActivate, so changing one leaves
            // the other unchanged.
            TimeSpan period = new TimeSpan(0, 0, 0, 0, 200); // 200 milliseconds
            // Each lambda ignores the frame and returns (offset, length). The vendor header is
            // bytes 1 to 21 and the payload starts at byte 22, so a frame needs at least 22 bytes
            // to supply a header and 49 to contribute a payload.
            aggregatorFilter.Add(MessageIdentities.HiSiliconLteRrcMessageAggregation1, period, f => System.Tuple.Create(1, 21), f => System.Tuple.Create(22, 27));
            // A payload length of 36 means frames need at least 58 bytes to contribute a payload.
            aggregatorFilter.Add(MessageIdentities.HiSiliconLteRrcMessageAggregation2, period, f => System.Tuple.Create(1, 21), f => System.Tuple.Create(22, 36));
            aggregatorFilter.Add(MessageIdentities.HiSiliconLteLog3, period, f => System.Tuple.Create(1, 21), f => System.Tuple.Create(22, 24));
            // Byte 0 of the frame falls in neither range; the aggregate starts with the 0x01
            // marker byte instead.
            aggregatorFilter.Add(MessageIdentities.HiSiliconLteNasMessageAggregation, period, f => System.Tuple.Create(1, 21), f => System.Tuple.Create(22, 20));
        }

        /// <summary>
        /// Determines whether [is invalid report] [the specified MSG].
        /// </summary>
        /// <param name="msg">The MSG.</param>
        /// <returns>
        ///   <c>true</c> if [is invalid report] [the specified MSG]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsInvalidReport(HiSiliconLtePuschGrantInformation msg)
        {
            // A message that fails to decode counts as invalid.
            if (!msg.TryDecodeMessage())
            {
                return true;
            }

            // Otherwise it is invalid only when the optional non-aggregated part is present and
            // its PUSCH RB number equals 0x7f7f; a message without that part is valid.
            return msg.OptionalNonAggregated != null && msg.OptionalNonAggregated.PuschInformation.PuschRbNum == 0x7f7f;
        }
    }
}
