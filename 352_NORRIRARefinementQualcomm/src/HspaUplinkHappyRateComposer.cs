/*
 * Derives an uplink happy rate from the per-sample MAC/L1 status in Qualcomm HSUPA status packets.
 * OnActivate adds one receive branch per packet identity beside the inherited base task, and both
 * handlers share one algorithm. A packet is skipped unless an HSPA session type is in context and
 * it decodes. The handler then counts DTX samples and happy-bit samples and emits the happy share
 * of the non-DTX samples. If no samples were sent, it marks the point out of context instead.
 */
using NORRIRA.DataModel;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.QUALCOMM_DM_INTERFACE)]
    [ComposerDependency(MessageIdentity.QMODEM_PQA1X_UP_WCDMA_MULTICARRIER_HSUPA_UL_MAC_STATUS_LOG_PACKET)]
    [ComposerDependency(MessageIdentity.PQA_WCDMA_UL_TX_STATUS_PROC_BINARY_PACKET)]
    public class HspaUplinkHappyRateComposer : Shared.HspaUplinkHappyRateComposer
    {
        #region Overridden methods

        protected override IComposerTask OnActivate()
        {
            // Either branch can handle an arriving message: its predicate picks the message by
            // identity, and its handler receives it as the named packet class.
            return ComposerTaskBuilder.Choice(base.BaseComposerTask,
                ComposerTaskBuilder.Receive(
                    delegate (IIdentifiable msg) { return msg.IsMessage(MessageIdentity.QMODEM_PQA1X_UP_WCDMA_MULTICARRIER_HSUPA_UL_MAC_STATUS_LOG_PACKET); },
                    new ComposerHandler<QualcommHsupaEulCombinedL1MacLogPacket>(OnQualcommHsupaEulCombinedL1MacLogPacket)),
                ComposerTaskBuilder.Receive(
                    delegate (IIdentifiable msg) { return msg.IsMessage(MessageIdentity.PQA_WCDMA_UL_TX_STATUS_PROC_BINARY_PACKET); },
                    new ComposerHandler<QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket>(OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket)));
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance, as the counters live only inside each handler call.
            return new HspaUplinkHappyRateComposer();
        }
        #endregion

        #region Event handlers

        private void OnQualcommHsupaEulCombinedL1MacLogPacket(QualcommHsupaEulCombinedL1MacLogPacket msg)
        {
            // Emits nothing without an in-context HSPA session type. A packet that fails to decode
            // is ignored entirely.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType))
            {
                if (msg.TryDecodeMessage())
                {
                    int dtx = 0;
                    int data = 0;

                    // A sample flagged as DTX is counted only as DTX, even if its H_BIT is set, so
                    // it never adds to the numerator.
                    foreach (var sample in msg.MacL1Info)
                    {
                        if (sample.DTX == 1)
                            ++dtx;
                        else if (sample.H_BIT == 1)
                            ++data;
                    }

                    // The denominator is the reported NUM_SAMPLES minus the DTX count, not the
                    // number of MacL1Info entries. For example, NUM_SAMPLES 10 with 4 DTX and 3
                    // happy samples gives 3 / 6 = 0.5.
                    int sendd = msg.NUM_SAMPLES - dtx;
                    if (sendd > 0)
                    {
                        this.Create(msg.UtcTime, new PercentageValue((double)data / (double)sendd));
                    }
                    else
                    {
                        // When NUM_SAMPLES is not above the DTX count, no ratio can be formed. The
                        // point is marked out of context instead of dividing by zero or by a
                        // negative number.
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private void OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket(QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket msg)
        {
            // Same check and counting as the handler above, applied to the multicarrier transmit
            // status packet.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType))
            {
                if (msg.TryDecodeMessage())
                {
                    int dtx = 0;
                    int data = 0;

                    foreach (var item in msg.MacL1Info)
                    {
                        if (item.DTX == 1)
                            ++dtx;
                        else if (item.H_BIT == 1)
                            ++data;
                    }

                    int sendd = msg.NUM_SAMPLES - dtx;
                    if (sendd > 0)
                    {
                        this.Create(msg.UtcTime, new PercentageValue((double)data / (double)sendd));

                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
        #endregion
    }
}
