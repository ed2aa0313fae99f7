using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// This type implements a <see cref="IComposer"/> responsible of
    /// consolidating EPS PUSCH Block Error Rate.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconPuschHarqBlerInfo)]
    [ComposerDependency(MessageIdentity.HiSiliconPhichStaticInfo)]
    [ComposerDependency(MessageIdentity.HiSiliconLteLphyDtDemPhichBler)]
    public class EpsPuschBlockErrorRateComposer : Shared.EpsPuschBlockErrorRateComposer
    {
        #region Composer Structure

        protected override IComposerTask OnActivate()
        {
            // Three HiSilicon messages feed this composer. The PHICH BLER and HARQ BLER messages
            // both yield a block error rate, and the PHICH BLER and PHICH static messages both
            // yield ack and nack counts, so each value follows whichever of its sources was
            // handled last.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLteLphyDtDemPhichBler>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteLphyDtDemPhichBler),
                    OnHiSiliconLteLphyDtDemPhichBler),
                ComposerTaskBuilder.Receive<HiSiliconPuschHarqBlerInfo>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconPuschHarqBlerInfo),
                    OnHiSiliconPuschHarqBlerInfo),
                ComposerTaskBuilder.Receive<HiSiliconPhichStaticInfo>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconPhichStaticInfo),
                    OnHiSiliconPhichStaticInfo),
                SharedComposerTask);
        }

        /// <summary>
        /// Returns this derived type so that default instances keep all three HiSilicon receives.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschBlockErrorRateComposer();
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Event handler triggered when a new HiSiliconLteLphyDtDemPhichBler message is received.
        /// </summary>
        /// <param name="msg">the received HiSiliconLteLphyDtDemPhichBler message.</param>
        private void OnHiSiliconLteLphyDtDemPhichBler(HiSiliconLteLphyDtDemPhichBler msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The PHICH figures are accumulated counts, so retransmission failures over the
                // accumulated total give the rate.
                CreateBlockErrorRate(msg.UtcTime,
                    msg.PhichInformation.AccuTotalNum,
                    msg.PhichInformation.ReTransFailNum);

                CreateAckNack(msg.UtcTime,
                    msg.PhichInformation.AckAccuNum,
                    msg.PhichInformation.NakAccuNum);
            }
        }

        /// <summary>
        /// Event handler triggered when a new HiSiliconPuschHarqBlerInfo is received.
        /// </summary>
        /// <param name="msg">the received HiSiliconPuschHarqBlerInfo message.</param>
        private void OnHiSiliconPuschHarqBlerInfo(HiSiliconPuschHarqBlerInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Initial transmissions and retransmissions are summed for both the total and the
                // errors. For example, 90 + 10 = 100 sent with 3 + 2 = 5 failed gives a ratio of
                // 0.05.
                CreateBlockErrorRate(msg.UtcTime,
                    (uint)msg.InitTotal + (uint)msg.ReTotal,
                    (uint)msg.InitError + (uint)msg.ReError);
            }
        }

        /// <summary>
        /// Event handler triggered when a new HiSiliconPhichStaticInfo message is received.
        /// </summary>
        /// <param name="msg">the received HiSiliconPhichStaticInfo message.</param>
        private void OnHiSiliconPhichStaticInfo(HiSiliconPhichStaticInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // This message yields only counts and no block error rate.
                CreateAckCount(msg.UtcTime, (int)msg.AckCount);
                CreateNackCount(msg.UtcTime, (int)msg.NackCount);
            }
        }

        #endregion

        #region Create Result

        /// <summary>
        /// Creates the EPS PUSCH Block Error Rate.
        /// </summary>
        /// <param name="time">The creation time.</param>
        /// <param name="totalTransmissions">The total transmissions.</param>
        /// <param name="failedTransmissions">The failed transmissions.</param>
        private void CreateBlockErrorRate(UtcTime time, uint totalTransmissions, uint failedTransmissions)
        {
            // With no transmissions the division would give NaN or an infinite value, so a zero
            // rate is emitted instead.
            if (totalTransmissions > 0)
            {
                CreateEpsPuschBlockErrorRate(time,
                    new PercentageValue(100.0 * failedTransmissions / totalTransmissions, Unit.Percent));
            }
            else
            {
                CreateEpsPuschBlockErrorRate(time, PercentageValue.ZeroValue);
            }
        }

        /// <summary>
        /// Both counts are emitted with the same time stamp, ack first and then nack.
        /// </summary>
        private void CreateAckNack(UtcTime time, uint acks, uint nacks)
        {
            CreateAckCount(time, (int)acks);
            CreateNackCount(time, (int)nacks);
        }

        #endregion
    }
}
