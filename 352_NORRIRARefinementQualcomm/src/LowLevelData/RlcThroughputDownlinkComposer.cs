/*
 * Works out downlink RLC throughput from RLC downlink statistics messages, whose acknowledged and
 * unacknowledged received octet counts are added into one running total. The first usable sample
 * becomes the baseline. Each later sample far enough after it gives a throughput from the byte and
 * time differences and then becomes the new baseline. Going into RR idle clears the shared state
 * through the base class.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency(MessageIdentity.QualcommRlcDlStatistics)]
    [ComposerDependency(MessageIdentity.QualcommGsmRrState)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommIdentity)]

    public class RlcThroughputDownlinkComposer : Shared.RlcThroughputDownlinkComposer
    {
        /// <summary>
        /// Log-record time of the baseline sample in seconds; zero means there is no baseline yet.
        /// </summary>
        private double m_latestTimestampDownlink;
        private uint m_rlcDownlinkBytes;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommRlcDlStatistics>(
                    msg => msg.IsMessage(MessageIdentity.QualcommRlcDlStatistics), OnQualcommRlcDlStatisticsMessage), 
                    ComposerTaskBuilder.Receive<QualcommGsmRrState>(msg => msg.IsMessage(MessageIdentity.QualcommGsmRrState), OnQualcommGsmRrStateMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new RlcThroughputDownlinkComposer();
        }

        private void OnQualcommGsmRrStateMessage(QualcommGsmRrState msg)
        {
            // Only a decoded state message that reports RR idle clears the base state.
            if (msg.TryDecodeMessage() && msg.RrState == QualcommRrState.RrIdle)
            {
                this.Clear(msg.UtcTime);
            }
        }

        private void OnQualcommRlcDlStatisticsMessage(QualcommRlcDlStatistics msg)
        {
            // Messages without a log-record header are skipped, because the time is taken from
            // that header.
            if (msg.TryDecodeMessage() && msg.OptionalQualcommLogrecordHeader != null)
            {
                double time = Utility.QualcommUtility.CalculateQualcommTimeInSeconds(msg.OptionalQualcommLogrecordHeader);
                uint currentBytes = msg.AckRxOctCnt + msg.UnAckRxOctCnt;

                if (m_latestTimestampDownlink == 0)
                {
                    m_latestTimestampDownlink = time;
                    m_rlcDownlinkBytes = currentBytes;
                }
                else
                {
                    double deltaTime = time - m_latestTimestampDownlink;
                    // A sample that comes too soon leaves the baseline as it is, so its bytes
                    // count toward the next report that does qualify.
                    if (deltaTime <= Utility.QualcommUtility.QualcommThroughputMinDelay)
                    {
                        //// do nothing as not at least reccommended Qualcomm reporting time passed
                    }
                    else if (deltaTime > Utility.QualcommUtility.QualcommThroughputMaxDelay || currentBytes < m_rlcDownlinkBytes)
                    {
                        // A gap over the maximum, or a total that has gone down, sets a new
                        // baseline without reporting anything.
                        m_rlcDownlinkBytes = currentBytes;
                        m_latestTimestampDownlink = time;
                    }
                    else
                    {
                        // calculate result
                        uint deltaBytes = currentBytes - m_rlcDownlinkBytes;
                        // delta bytes * 8 = bits 
                        double throughput = (deltaBytes * 8d) / deltaTime;

                        CreateRlcThroughputDownlink(msg.UtcTime, new Throughput(throughput, Unit.Kbps));
                        // The cumulative byte total, not the difference, is reported after
                        // conversion to int.
                        CreateRlcBytesReceivedDownlink(msg.UtcTime, (int)currentBytes);

                        // clear statistics for next report
                        m_rlcDownlinkBytes = currentBytes;
                        // The reported sample becomes the baseline for the next difference.
                        m_latestTimestampDownlink = time;
                    }
                }
            }
        }
    }
}
