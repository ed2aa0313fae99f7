/*
 * Averages the uplink serving grant over the non-DTX samples of Qualcomm HSUPA MAC/L1 status
 * packets. It gives two results: the average raw index and the average of the values that
 * ServingGrantIndexConverter maps those indices to. OnActivate adds one receive branch per packet
 * identity beside the inherited base task, and both handlers run the same loop. For each decoded
 * packet, both averages are written with the same timestamp, or both are marked out of context
 * together.
 */
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Business;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.InformationElement.EquipmentInformation;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.QUALCOMM_DM_INTERFACE)]
    [ComposerDependency(MessageIdentity.PQA_WCDMA_UL_TX_STATUS_PROC_BINARY_PACKET)]
    [ComposerDependency(MessageIdentity.QMODEM_PQA1X_UP_WCDMA_MULTICARRIER_HSUPA_UL_MAC_STATUS_LOG_PACKET)]
    public class HspaUplinkServingGrantAverageComposer : Shared.HspaUplinkServingGrantAverageComposer
    {
        #region Overridden methods

        protected override IComposerTask OnActivate()
        {
            // Each branch's predicate picks a message by identity, and its handler receives it as
            // the named packet class.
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
            // Returns a fresh instance; the sums are local to each handler call.
            return new HspaUplinkServingGrantAverageComposer();
        }
        #endregion

        #region Event handlers

        private void OnQualcommHsupaEulCombinedL1MacLogPacket(QualcommHsupaEulCombinedL1MacLogPacket msg)
        {
            // Packets are used only while the inherited HSPA session type is in context and they
            // decode.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType))
            {
                if (msg.TryDecodeMessage())
                {
                    // sgIndexSum accumulates raw indices for the integer average, and sgIdxSum
                    // accumulates converted values. validEntries counts the samples that passed
                    // both filters and is the divisor for both averages.
                    int sgIndexSum = 0;
                    double sgIdxSum = 0;
                    int validEntries = 0;
                    foreach (var sample in msg.MacL1Info)
                    {
                        // DTX samples are excluded from both sums and from the divisor.
                        if (sample.DTX == 1)
                        {
                            continue;
                        }

                        // Only indices 0 to 37 inclusive are averaged, and anything outside that
                        // range is skipped before it reaches ServingGrantIndexConverter.Lookup.
                        if (sample.SG_IDX < 0 || sample.SG_IDX > 37)
                        {
                            continue;
                        }

                        ++validEntries;
                        sgIndexSum += sample.SG_IDX;
                        sgIdxSum += (double)ServingGrantIndexConverter.Lookup(sample.SG_IDX);
                    }
                    if (validEntries > 0)
                    {
                        // Integer division truncates: indices 10 and 13 give 23 / 2 = 11. The
                        // result stays within 0 to 37, so the byte cast cannot wrap.
                        this.CreateServingGrantAverageIndex(msg.UtcTime, (byte)(sgIndexSum / validEntries));
                        // The converted values are averaged as doubles, so this result is not the
                        // lookup of the truncated index above.
                        this.CreateServingGrantAverage(msg.UtcTime, sgIdxSum / (double)validEntries);
                    }
                    else
                    {
                        // When every sample was DTX or out of range, both outputs are marked out
                        // of context rather than dividing by zero.
                        this.CreateAllOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private void OnQualcommWcdmaMulticarrierEulCombinedL1MacLogPacket(QualcommWcdmaMulticarrierEulCombinedL1MacLogPacket msg)
        {
            // Same filtering and averaging as the handler above, for the multicarrier transmit
            // status packet.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType))
            {
                if (msg.TryDecodeMessage())
                {
                    int sgIndexSum = 0;
                    double sgIdxSum = 0;
                    int validEntries = 0;
                    foreach (var sample in msg.MacL1Info)
                    {
                        if (sample.DTX == 1)
                        {
                            continue;
                        }

                        if (sample.SG_IDX < 0 || sample.SG_IDX > 37)
                        {
                            continue;
                        }

                        ++validEntries;
                        sgIndexSum += sample.SG_IDX;
                        sgIdxSum += (double)ServingGrantIndexConverter.Lookup(sample.SG_IDX);
                    }
                    if (validEntries > 0)
                    {
                        this.CreateServingGrantAverageIndex(msg.UtcTime, (byte)(sgIndexSum / validEntries));
                        this.CreateServingGrantAverage(msg.UtcTime, sgIdxSum / (double)validEntries);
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
