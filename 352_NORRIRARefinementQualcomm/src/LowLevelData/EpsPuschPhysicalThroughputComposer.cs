/*
 * Computes uplink PUSCH physical throughput from Qualcomm LTE uplink packet build indications
 * while the radio technology is LTE and RRC is connected. Every qualifying message adds the sizes
 * of its new transmissions, in bits, to a running total. Once more than 500 ms have passed since
 * the last evaluation point, the total is turned into bits per second and published. After that
 * the total is cleared and the evaluation point moves to the current message. Messages that fail
 * the checks change neither field.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Shared;

    #region Documentation
    // -------------------------------------------------------------------------
    // 1. Accumulate transportblock sizes multiplied by 8 for each sub-frame, in
    //    order to convert Byte to bit
    // 2. Divide the accumulated number of sent bits during a time interval 
    //    (minimum duration 500 milliseconds) with the duration of the time 
    //    interval and convert from milliseconds to seconds
    // -------------------------------------------------------------------------
    #endregion

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteUplinkPktBuildIndication)]
    public class EpsPuschPhysicalThroughputComposer : NORRIRA.Refinement.Shared.EpsPuschPhysicalThroughputComposer
    {
        #region Fields

        /// <summary>
        /// An interval must exceed this many milliseconds before a throughput value is emitted.
        /// </summary>
        private const double MillisecondsBetweenEvaluations = 500.0;
        private double accumulatedSentBits = 0;
        /// <summary>
        /// Null until the first qualifying message arrives. After that it marks the start of the
        /// current measuring interval.
        /// </summary>
        private MessageTimeCombo latestEvaluationTime = null;

        #endregion

        #region Overridden members

        /// <summary>
        /// Runs the inherited BaseComposerTask alongside a receiver for uplink packet build
        /// indications.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteUplinkPktBuildIndication>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteUplinkPktBuildIndication),
                    OnQualcommLteUplinkPktBuildIndication));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschPhysicalThroughputComposer();
        }

        #endregion

        #region Private members

        private bool RadioTechnologyIsLte()
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestRadioTechnology))
            {
                return LatestRadioTechnology.Value == RadioTechnology.LTE;
            }

            return false;
        }

        private bool EpsRrcStateIsConnected()
        {
            return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsRrcState) && LatestEpsRrcState.Value == EpsRrcStateValue.Connected;
        }

        /// <summary>
        /// All four checks must pass. A failing message neither adds bits nor moves the interval
        /// start.
        /// </summary>
        private void OnQualcommLteUplinkPktBuildIndication(QualcommLteUplinkPktBuildIndication msg)
        {
            if (RadioTechnologyIsLte() && EpsRrcStateIsConnected() && msg.TryDecodeMessage() && msg.OptionalVersion1or2 != null)
            {
                // The first qualifying message only sets the interval start, and its records are
                // not counted.
                if (latestEvaluationTime == null)
                {
                    latestEvaluationTime = msg.CombinedMessageTime;
                    return;
                }

                // The current message's bits are added before the elapsed-time check, so they
                // count toward the interval that may close on this message.
                foreach (var record in msg.OptionalVersion1or2.Records)
                {
                    AccumulateTransportBlockSizes(record);
                }

                // Elapsed time since the interval start, in milliseconds.
                double elapsedMilliseconds = msg.CombinedMessageTime.DeltaSigned(latestEvaluationTime);

                if (elapsedMilliseconds > MillisecondsBetweenEvaluations)
                {
                    CalculateAndCreateThroughput(msg.UtcTime, elapsedMilliseconds);
                    latestEvaluationTime = msg.CombinedMessageTime;
                }
            }
        }

        private void AccumulateTransportBlockSizes(
            QualcommLteUplinkPktBuildIndication.TagVersion1or2.RecordsElement record)
        {
            // Retransmissions are excluded, so only first transmissions of a transport block count
            // as sent data.
            if (record.TxType != TxType.Retransmission)
            {
                // Multiplying by 8 turns the transport block size in bytes into bits.
                accumulatedSentBits += record.TransportBlockSize * 8;
            }
        }

        private void CalculateAndCreateThroughput(UtcTime time, double milliSeconds)
        {
            // Converts bits per millisecond into bits per second. For example, 250,000 bits over
            // 600 ms gives 1000 × 250000 / 600, about 416,667 bit/s.
            double throughputBitsPerSecond = 1000.0 * (accumulatedSentBits / milliSeconds);
            Throughput throughput = new Throughput(throughputBitsPerSecond, Unit.BitsPerSecond);
            Create(time, throughput);
            // Clearing the total starts the next interval from zero. The caller moves
            // latestEvaluationTime to match.
            accumulatedSentBits = 0;
        }

        #endregion
    }
}
