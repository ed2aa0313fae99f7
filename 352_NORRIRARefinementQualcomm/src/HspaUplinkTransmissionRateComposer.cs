/*
 * Computes retransmission and new-transmission rates from the E-DPCH entries of Qualcomm HSUPA log
 * packets. OnActivate adds two receive branches beside the inherited base task, one per packet
 * identity, and both handlers run the same counting. While an HSPA session type is in context and
 * the packet decodes, each EDPHInfo entry is classed by its RETRAN_NUM. Both rates are then
 * emitted together with the packet time.
 */
using NORRIRA.DataModel;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.QUALCOMM_DM_INTERFACE)]
    [ComposerDependency(MessageIdentity.QMODEM_PQA1X_UP_WCDMA_HSUPA_UL_EDPCH_LOG_PACKET)]
    [ComposerDependency(MessageIdentity.PQA_WCDMA_UL_R7_EDCH_HARQ_PROC_BINARY_PACKET)]
    public class HspaUplinkTransmissionRateComposer : Shared.HspaUplinkTransmissionRateComposer
    {
        #region Overridden methods
        protected override IComposerTask OnActivate()
        {
            // Each predicate picks a message by identity, and its handler receives it as the named
            // packet class.
            return ComposerTaskBuilder.Choice(base.BaseComposerTask,
                ComposerTaskBuilder.Receive(
                    delegate (IIdentifiable msg) { return msg.IsMessage(MessageIdentity.QMODEM_PQA1X_UP_WCDMA_HSUPA_UL_EDPCH_LOG_PACKET); },
                    new ComposerHandler<QualcommHsupaEulEdpchLogPacket>(OnQualcommHsupaEulEdpchLogPacket)),
                ComposerTaskBuilder.Receive(
                    delegate (IIdentifiable msg) { return msg.IsMessage(MessageIdentity.PQA_WCDMA_UL_R7_EDCH_HARQ_PROC_BINARY_PACKET); },
                    new ComposerHandler<QualcommWcdmaMulticarrierEulUlEdpchLogPacket>(OnQualcommWcdmaMulticarrierEulUlEdpchLogPacket)));
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance; the counters are local to each handler call.
            return new HspaUplinkTransmissionRateComposer();
        }
        #endregion

        #region Event handlers

        private void OnQualcommHsupaEulEdpchLogPacket(QualcommHsupaEulEdpchLogPacket msg)
        {
            // Emits nothing without an in-context HSPA session type. A packet that fails to decode
            // is ignored.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType))
            {
                if (msg.TryDecodeMessage())
                {
                    int retran = 0;
                    int notRetran = 0;

                    // An entry with RETRAN_NUM 0 counts as a new transmission, and any other value
                    // counts as a retransmission.
                    foreach (QualcommHsupaEulEdpchLogPacket.EDPHInfoElement item in msg.EDPHInfo)
                    {
                        if (item.RETRAN_NUM == 0)
                        {
                            ++notRetran;
                        }
                        else
                        {
                            ++retran;
                        }
                    }

                    // Both rates divide by NUM_SAMPLES, not by the number of EDPHInfo entries, so
                    // they sum to 1 only when those two counts agree. For example, NUM_SAMPLES 8
                    // with 2 retransmitted and 6 new entries gives 0.25 and 0.75.
                    if (msg.NUM_SAMPLES > 0)
                    {
                        this.CreateRetransmissionRate(msg.UtcTime, new PercentageValue((double)retran / (double)msg.NUM_SAMPLES));
                        this.CreateNewTransmissionRate(msg.UtcTime, new PercentageValue((double)notRetran / (double)msg.NUM_SAMPLES));
                    }
                    else
                    {
                        // With zero samples reported, both rates are marked out of context
                        // together, which avoids dividing by zero even if EDPHInfo held entries.
                        this.CreateAllOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private void OnQualcommWcdmaMulticarrierEulUlEdpchLogPacket(QualcommWcdmaMulticarrierEulUlEdpchLogPacket msg)
        {
            // Same check and counting as the handler above, applied to the R7 E-DCH HARQ packet.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType))
            {
                if (msg.TryDecodeMessage())
                {
                    int retran = 0;
                    int notRetran = 0;

                    foreach (QualcommWcdmaMulticarrierEulUlEdpchLogPacket.EDPHInfoElement item in msg.EDPHInfo)
                    {
                        if (item.RETRAN_NUM == 0)
                        {
                            ++notRetran;
                        }
                        else
                        {
                            ++retran;
                        }
                    }

                    if (msg.NUM_SAMPLES > 0)
                    {
                        this.CreateRetransmissionRate(msg.UtcTime, new PercentageValue((double)retran / (double)msg.NUM_SAMPLES));
                        this.CreateNewTransmissionRate(msg.UtcTime, new PercentageValue((double)notRetran / (double)msg.NUM_SAMPLES));
                    }
                    else
                    {
                        this.CreateAllOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        #endregion
    }
}
