/*
 * Produces a running average of the Evdo reverse-link rate, in kilobits per second, from Qualcomm
 * reverse-link packet summaries. The constructor creates the averaging calculator once per
 * composer instance. Each decoded summary maps its rate index to a rate and adds it as a sample
 * stamped with its time of day. The new average is then published as a Throughput. The base
 * composer task runs alongside.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility.EvdoDataRate;
using static NORRIRA.Refinement.Qualcomm.QualcommReportTiming;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency(MessageIdentity.QUALCOMM_EVDO_REVERSE_LINK_PACKET_SUMMARY)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EvdoReverseRateAverageComposer : Shared.EvdoReverseRateAverageComposer
    {
        /// <summary>
        /// Keeps samples across messages. OnCreateDefault builds a new instance, so a new composer
        /// starts with an empty calculator.
        /// </summary>
        private RunningAverageCalculator currentReverseRateTotalAverage;

        public EvdoReverseRateAverageComposer()
        {
            this.currentReverseRateTotalAverage = new RunningAverageCalculator((uint)MaximumTimeDifferenceBetweenSamplesInMilliseconds);
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoReverseLinkPacketSummary>(msg => msg.IsMessage(MessageIdentity.QUALCOMM_EVDO_REVERSE_LINK_PACKET_SUMMARY),
                this.OnQualcomm1xEvdoReverseLinkPacketSummary),
                this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoReverseRateAverageComposer();
        }

        private void OnQualcomm1xEvdoReverseLinkPacketSummary(Qualcomm1xEvdoReverseLinkPacketSummary msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The mapped rate is divided by 1000, so a mapping result of 153600 becomes 153.6
                // kilobits per second.
                double currentReverseRateKilobitsPerSecond = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.IndexToReverseRateMapping(msg.CurrentRate) / 1000.0;
                // The timestamp is the milliseconds elapsed in the message's day. For example,
                // 01:00:00.500 gives 3600500.
                this.currentReverseRateTotalAverage.AddSample(currentReverseRateKilobitsPerSecond, (uint)msg.UtcTime.Time.TimeOfDay.TotalMilliseconds);
                this.Create(msg.UtcTime, new Throughput(this.currentReverseRateTotalAverage.CalculateAverage(), NORRIRA.DataModel.Unit.KilobitPerSecond));
            }
        }
    }
}
