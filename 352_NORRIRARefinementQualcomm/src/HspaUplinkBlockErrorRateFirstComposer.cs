/*
 * Turns Qualcomm HSUPA EDPCH log packets, both single-carrier and multicarrier, into an uplink
 * retransmission count and a first block error rate. OnActivate joins the base composer task with
 * one receive branch per packet type. Each handler first checks that the latest HSPA session type
 * is non-null and in context, then decodes the packet. It then tallies the EDPCH entries by
 * retransmission number and hands the results to the base class, stamped with the packet's UTC
 * time. Both handlers run the same steps, each on its own packet type.
 */
using NORRIRA.Core;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Composer to create HSPA uplink block error rate first information element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommModem)]
    [ComposerDependency(MessageIdentity.QualcommHsupaEulEdpchLogPacket)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaMulticarrierEulUlEdpchLogPacket)]
    public class HspaUplinkBlockErrorRateFirstComposer : Shared.HspaUplinkBlockErrorRateFirstComposer
    {
        /// <summary>
        /// Activates composer.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Each receive predicate accepts a packet only when its identity matches the one named
            // in the ComposerDependency attributes, on top of the generic type match.
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommHsupaEulEdpchLogPacket>(
                    msg => { 
                        return msg.IsMessage(MessageIdentity.QualcommHsupaEulEdpchLogPacket); 
                    },
                    OnQualcommHsupaEulEdpchLogPacket),
                ComposerTaskBuilder.Receive<QualcommWcdmaMulticarrierEulUlEdpchLogPacket>(
                    msg => { 
                        return msg.IsMessage(MessageIdentity.QualcommWcdmaMulticarrierEulUlEdpchLogPacket); 
                    },
                    OnQualcommWcdmaMulticarrierEulUlEdpchLogPacket));
        }

        /// <summary>
        /// Creates a default service instance.
        /// </summary>
        /// <returns>The default service.</returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance; all tallies are locals inside the handlers, so no
            // per-packet state needs copying.
            return new HspaUplinkBlockErrorRateFirstComposer();
        }

        /// <summary>
        /// Event handler. Called by Qualcomm HSUPA EUL EDPCH log packet IE center when a new log packet message arrives.
        /// </summary>
        private void OnQualcommHsupaEulEdpchLogPacket(QualcommHsupaEulEdpchLogPacket msg)
        {

            // Without a non-null, in-context HSPA session type the packet is dropped silently: no
            // count and no rate are produced, not even out-of-context ones.
            if (base.LatestHspaSessionType.IsNotNullAndInContext())
            {
                // A packet that fails to decode is likewise skipped with no output.
                if (msg.TryDecodeMessage())
                {
                    // NUM_SAMPLES is the divisor of the rate below, so a zero or negative sample
                    // count goes to the else branch instead of dividing.
                    if (msg.NUM_SAMPLES > 0)
                    {
      
                        // One counter per retransmission number 1 to 4, reset for every packet so
                        // nothing carries over between packets.
                        int retransmit1times = 0;
                        int retransmit2times = 0;
                        int retransmit3times = 0;
                        int retransmit4times = 0;

                        foreach (QualcommHsupaEulEdpchLogPacket.EDPHInfoElement edph in msg.EDPHInfo)
                        {
                            // RETRAN_NUM is cast to int; values outside 0 to 4 match no case and
                            // are neither counted nor rejected.
                            switch ((int)edph.RETRAN_NUM)
                            {
                                case 1:
                                    retransmit1times += 1;
                                    break;
                                case 2:
                                    retransmit2times += 1;
                                    break;
                                case 3:
                                    retransmit3times += 1;
                                    break;
                                case 4:
                                    retransmit4times += 1;
                                    break;
                                // Entries sent without retransmission are matched but add to no
                                // counter.
                                case 0:
       
                                    break;

                            }
                        }
                        // The count value keeps all four tallies, while the rate below uses only
                        // the first.
                        HspaUplinkBlockErrorCountValue countValue = new HspaUplinkBlockErrorCountValue(retransmit1times, retransmit2times, retransmit3times, retransmit4times);

                        base.CreateCount(msg.UtcTime, countValue);
                        // The rate divides the once-retransmitted entries by NUM_SAMPLES, not by
                        // the EDPHInfo length. For example, NUM_SAMPLES 10 with RETRAN_NUM values
                        // 0, 1, 1, 2 gives counts (2, 1, 0, 0) and 2 / 10 = 0.2. The double casts
                        // keep this from truncating to 0 in integer division.
                        base.CreateBlockErrorRate(msg.UtcTime, new PercentageValue(
                            (double)retransmit1times / (double)msg.NUM_SAMPLES, Unit.Percentage));
                    }
                    else
                    {
                        // With no samples the rate is marked out of context, while an all-zero
                        // count is still emitted at the same time stamp.
                        base.CreateBlockErrorRateOutOfContext(msg.UtcTime);
                        base.CreateCount(msg.UtcTime, new HspaUplinkBlockErrorCountValue(0, 0, 0, 0));
                    }
                }
            }

        }

        /// <summary>
        /// Event handler. Called by Qualcomm WCDMA Multicarrier HSUPA EUL EDPCH log packet IE center when a new log packet message arrives.
        /// </summary>
        private void OnQualcommWcdmaMulticarrierEulUlEdpchLogPacket(QualcommWcdmaMulticarrierEulUlEdpchLogPacket msg)
        {
            // Same gate, decode and tally as the single-carrier handler, applied to the
            // multicarrier packet type; keeping both in step makes the two packet types yield
            // matching figures.
            if (base.LatestHspaSessionType.IsNotNullAndInContext())
               
            {
                if (msg.TryDecodeMessage())
                {

                    if (msg.NUM_SAMPLES > 0)
                    {
       
                        int retransmit1times = 0;
                        int retransmit2times = 0;
                        int retransmit3times = 0;
                        int retransmit4times = 0;

                        foreach (QualcommWcdmaMulticarrierEulUlEdpchLogPacket.EDPHInfoElement edph in msg.EDPHInfo)
                        {
                            switch ((int)edph.RETRAN_NUM)
                            {
                                case 1:
                                    retransmit1times += 1;
                                    break;
                                case 2:
                                    retransmit2times += 1;
                                    break;
                                case 3:
                                    retransmit3times += 1;
                                    break;
                                case 4:
                                    retransmit4times += 1;
                                    break;
                                case 0:
                                
                                    break;

                            }
                        }
                        HspaUplinkBlockErrorCountValue countValue = new HspaUplinkBlockErrorCountValue(retransmit1times, retransmit2times, retransmit3times, retransmit4times);

                        base.CreateCount(msg.UtcTime, countValue);
                        // Same ratio as above: once-retransmitted entries over NUM_SAMPLES, e.g. 3
                        // of 12 samples gives 0.25.
                        base.CreateBlockErrorRate(msg.UtcTime, new PercentageValue(
                            (double)retransmit1times / (double)msg.NUM_SAMPLES, Unit.Percentage));

                               
                    }
                    else
                    {
                        // Empty sample set: out-of-context rate plus an all-zero count, as in the
                        // single-carrier handler.
                        base.CreateBlockErrorRateOutOfContext(msg.UtcTime);
                        base.CreateCount(msg.UtcTime, new HspaUplinkBlockErrorCountValue(0, 0, 0, 0));

                    }

                }

            }
        }
    }

}
