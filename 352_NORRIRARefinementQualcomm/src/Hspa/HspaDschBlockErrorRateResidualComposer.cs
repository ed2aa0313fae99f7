/*
 * Turns Qualcomm HSDPA decode-status log packets into residual block error count and block error
 * rate outputs, building on the shared composer it derives from. OnActivate adds one receiver per
 * supported packet kind next to the base task. Each handler acts only while the latest HSPA
 * session type is present and in context, and only after the packet decodes. Decoded samples go
 * into one of two per-carrier calculators, whose counts and rates are published and then reset
 * after each packet they process, so totals never carry over. Both calculators are also reset when
 * the session type leaves context.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    /// <summary>
    /// The four message identities declared here are the same ones OnActivate filters on, so each
    /// declared dependency has a receiver below.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaHs2LogPacketVersion3)]
    [ComposerProducerIdentity(ProducerIdentity.NORRIRA_INVESTIGATION_QUALCOMM_REFINEMENT)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2)]
    [ComposerDependency(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3)]
    public class HspaDschBlockErrorRateResidualComposer : global::NORRIRA.Refinement.Shared.HspaDschBlockErrorRateResidualComposer
    {
        /// <summary>
        /// Holds carrier 1 data for every packet version; its counts are valid only between a
        /// Process call and the Reset that follows it.
        /// </summary>
        private readonly NORRIRA.Refinement.Qualcomm.Utility.HspaDschBlerCalculator primaryCarrierBlerCalculator;
        /// <summary>
        /// Fed only on the generic version 6 to 10 path, and only when the packet header marks dual
        /// carrier.
        /// </summary>
        private readonly NORRIRA.Refinement.Qualcomm.Utility.HspaDschBlerCalculator secondaryCarrierBlerCalculator;

        /// <summary>
        /// Choice keeps the base task active alongside the receivers; each Receive pairs a payload
        /// type with an identity check, so only a packet with the matching identity reaches its
        /// handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket>(msg =>
                    msg.IsMessage(MessageIdentity.QualcommHsdpaHs2LogPacketVersion3), OnQualcommHsdpaHsDecodeStatusLogPacket),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket2>(msg =>
                    msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2), OnQualcommHsdpaHsDecodeStatusLogPacket2),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacketVersion2>(msg =>
                    msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2), OnQualcommHsdpaHsDecodeStatusLogPacketVersion2),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusPacketVersion3>(msg =>
                    msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3),
                    OnQualcommHsdpaHsDecodeStatusPacketVersion3)
            });
        }

        protected override void OnHspaSessionType(HspaSessionType ie)
        {
            base.OnHspaSessionType(ie);

            // A null or out-of-context session type clears both calculators, so samples from the
            // ended session cannot leak into the next one.
            if (!ie.IsNotNullAndInContext())
            {
                primaryCarrierBlerCalculator.Reset();
                secondaryCarrierBlerCalculator.Reset();
            }
        }

        /// <summary>
        /// The new instance builds its own pair of calculators in the constructor, so copies never
        /// share counts.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaDschBlockErrorRateResidualComposer();
        }

        public HspaDschBlockErrorRateResidualComposer()
        {
            primaryCarrierBlerCalculator = new NORRIRA.Refinement.Qualcomm.Utility.HspaDschBlerCalculator();
            secondaryCarrierBlerCalculator = new NORRIRA.Refinement.Qualcomm.Utility.HspaDschBlerCalculator();
        }

        /// <summary>
        /// Packets arriving outside an in-context session, or failing to decode, are dropped with
        /// no output at all.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusLogPacket(QualcommHsdpaHsDecodeStatusLogPacket msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext())
            {
                if (msg.TryDecodeMessage())
                {
                    OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
                }
            }
        }

        /// <summary>
        /// Same guard and decode order as the handler above, feeding the shared pre-edition 3 path.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusLogPacket2(QualcommHsdpaHsDecodeStatusLogPacket2 msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext())
            {
                if (msg.TryDecodeMessage())
                {
                    OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
                }
            }
        }

        /// <summary>
        /// Same guard and decode order, feeding the shared pre-edition 3 path.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusLogPacketVersion2(QualcommHsdpaHsDecodeStatusLogPacketVersion2 msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext())
            {
                if (msg.TryDecodeMessage())
                {
                    OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
                }
            }
        }

        /// <summary>
        /// Shared by the three older packet kinds, whose contents all use the pre-edition 3 layout.
        /// </summary>
        private void OnHsdpaDecodeStatusContents(UtcTime time, IeHsdpaHsDecodeStatusContentsPreEdition3 contents)
        {
            // An empty sample list marks every output out of context and returns before the
            // calculator is touched, so there is nothing to reset.
            if (contents.Samples.Count <= 0)
            {
                CreateAllOutOfContext(time);
                return;
            }

            primaryCarrierBlerCalculator.Process(contents);
            // The error count is published before the rate check, so it appears even when the rate
            // turns out invalid.
            CreateSingleBlockErrorCountResidual(time, primaryCarrierBlerCalculator.FetchErrorBlocks());

            PercentageValue bler = primaryCarrierBlerCalculator.FetchBler();
            if (bler.IsValid)
            {
                CreateSingleBlockErrorRateResidual(time, bler);
                // The single-carrier rate is also published as a one-entry per-carrier list.
                CreateBlockErrorRateResidualPerCarrier(time, new List<PercentageValue> { bler });
            }
            else
            {
                CreateBlockErrorRateResidualOutOfContext(time);
                CreateBlockErrorRateResidualPerCarrierOutOfContext(time);
            }
            // Clearing here makes each packet's rate stand alone instead of accumulating across
            // packets.
            primaryCarrierBlerCalculator.Reset();
        }

        private void OnQualcommHsdpaHsDecodeStatusPacketVersion3(QualcommHsdpaHsDecodeStatusPacketVersion3 msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext())
            {
                if (msg.TryDecodeMessage())
                {
                    // Only the first non-null optional version is handled; versions 6, 8, 9 and 10
                    // share one generic handler, and a packet with none of them set produces no
                    // output.
                    if (msg.OptionalVersion4 != null) OnHsdpaDecodeStatusV4Contents(msg.UtcTime, msg.OptionalVersion4);
                    else if (msg.OptionalVersion5 != null) OnHsdpaDecodeStatusV5Contents(msg.UtcTime, msg.OptionalVersion5);
                    else if (msg.OptionalVersion6 != null) OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion6);
                    else if (msg.OptionalVersion8 != null) OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion8);
                    else if (msg.OptionalVersion9 != null) OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion9);
                    else if (msg.OptionalVersion10 != null) OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion10);
                }
            }
        }

        /// <summary>
        /// Version 4 can carry two transport blocks, so it chooses between MIMO outputs and
        /// single-stream outputs.
        /// </summary>
        private void OnHsdpaDecodeStatusV4Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusV4Contents contents)
        {
            if (contents.Samples.Count > 0)
            {
                primaryCarrierBlerCalculator.Process(contents);
                int? transportBlock1Fails = primaryCarrierBlerCalculator.FetchErrorBlocksForTransportBlock(1);
                int? transportBlock1Success = primaryCarrierBlerCalculator.FetchSuccessBlocksForTransportBlock(1);
                int? transportBlock2Fails = primaryCarrierBlerCalculator.FetchErrorBlocksForTransportBlock(2);
                int? transportBlock2Success = primaryCarrierBlerCalculator.FetchSuccessBlocksForTransportBlock(2);

                // MIMO outputs need a MIMO session and at least one block on transport block 2;
                // for example 2 failures and 8 successes give a total of 10, so this branch runs.
                if (IsMimoConfigured() && transportBlock2Fails.HasValue && transportBlock2Success.HasValue
                    && transportBlock2Fails.Value + transportBlock2Success.Value > 0)
                {
                    // A missing transport block 1 failure count is written as 0, so the list
                    // always has two entries; with the example above and 3 block 1 failures it is
                    // [3, 2].
                    CreateMimoBlockErrorCountResidual(time, new List<int> { transportBlock1Fails.HasValue ? transportBlock1Fails.Value : 0, transportBlock2Fails.Value });
                    PercentageValue bler1 = primaryCarrierBlerCalculator.FetchBlerForTransportBlock(1);
                    PercentageValue bler2 = primaryCarrierBlerCalculator.FetchBlerForTransportBlock(2);
                    CreateMimoBlockErrorRateResidual(time, new List<PercentageValue> { bler1, bler2 });
                    // The per-carrier list carries the calculator's overall rate rather than
                    // either per-block rate.
                    CreateBlockErrorRateResidualPerCarrier(time, new List<PercentageValue> { primaryCarrierBlerCalculator.FetchBler() });
                }
                else if (transportBlock1Fails.HasValue && transportBlock1Success.HasValue)
                {
                    if (transportBlock1Fails.Value + transportBlock1Success.Value > 0)
                    {
                        CreateSingleBlockErrorCountResidual(time, primaryCarrierBlerCalculator.FetchErrorBlocks());
                        CreateSingleBlockErrorRateResidual(time, primaryCarrierBlerCalculator.FetchBler());
                        CreateBlockErrorRateResidualPerCarrier(time, new List<PercentageValue> { primaryCarrierBlerCalculator.FetchBler() });
                    }
                    else
                    {
                        // Block 1 counts that are known but add up to zero blocks give no usable
                        // rate.
                        CreateAllOutOfContext(time);
                    }
                }
                else
                {
                    CreateAllOutOfContext(time);
                }
                // Reset runs only on the non-empty path, the only path that called Process.
                primaryCarrierBlerCalculator.Reset();
            }
            else
            {
                CreateAllOutOfContext(time);
            }
        }

        /// <summary>
        /// Follows the same steps as the pre-edition 3 path, with the version 5 layout.
        /// </summary>
        private void OnHsdpaDecodeStatusV5Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusV5Contents contents)
        {
            if (contents.Samples.Count > 0)
            {
                primaryCarrierBlerCalculator.Process(contents);

                CreateSingleBlockErrorCountResidual(time, primaryCarrierBlerCalculator.FetchErrorBlocks());

                PercentageValue bler = primaryCarrierBlerCalculator.FetchBler();
                if (bler.IsValid)
                {
                    CreateSingleBlockErrorRateResidual(time, bler);
                    CreateBlockErrorRateResidualPerCarrier(time, new List<PercentageValue> { bler });
                }
                else
                {
                    CreateBlockErrorRateResidualOutOfContext(time);
                    CreateBlockErrorRateResidualPerCarrierOutOfContext(time);
                }
                primaryCarrierBlerCalculator.Reset();
            }
            else
            {
                CreateAllOutOfContext(time);
            }
        }

        private void OnHsdpaDecodeStatusV6Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 contents)
        {
            // The second argument picks which carrier's samples are read from the packet; both
            // calculators are fed before the sample count is checked.
            primaryCarrierBlerCalculator.Process(contents, 1);
            // The header flag compared with EnabledEigth decides dual carrier here and in both
            // update calls below.
            if (contents.Header.DualCarrierEnabled == EnabledBit.EnabledEigth)
            {
                secondaryCarrierBlerCalculator.Process(contents, 2);
            }

            if (contents.Samples.Count > 0)
            {
                UpdateFailCount(time, isDualCarrier: contents.Header.DualCarrierEnabled == EnabledBit.EnabledEigth);
                UpdateRate(time, isDualCarrier: contents.Header.DualCarrierEnabled == EnabledBit.EnabledEigth);
                PercentageValue bler1 = primaryCarrierBlerCalculator.FetchBler();
                PercentageValue bler2 = secondaryCarrierBlerCalculator.FetchBler();
                // The list always has two entries, even on a single carrier, where the secondary
                // rate comes from a calculator not fed this packet.
                if (bler1.IsValid || bler2.IsValid)
                {
                    CreateBlockErrorRateResidualPerCarrier(time, new List<PercentageValue> { primaryCarrierBlerCalculator.FetchBler(), secondaryCarrierBlerCalculator.FetchBler() });
                }
                else
                {
                    CreateBlockErrorRateResidualPerCarrierOutOfContext(time);
                }
            }
            else
            {
                CreateAllOutOfContext(time);
            }

            // Both calculators are reset on every path, including the empty one, because both may
            // have been fed above.
            primaryCarrierBlerCalculator.Reset();
            secondaryCarrierBlerCalculator.Reset();
        }

        /// <summary>
        /// Builds per-carrier lists of per-transport-block rates and leaves out invalid ones, so a
        /// list may hold zero, one or two entries.
        /// </summary>
        private void UpdateRate(UtcTime time, bool isDualCarrier)
        {
            var carrier1Blers = new List<PercentageValue>();
            var carrier2Blers = new List<PercentageValue>();

            PercentageValue transportBlock1Bler = primaryCarrierBlerCalculator.FetchBlerForTransportBlock(1);
            if (transportBlock1Bler.IsValid) carrier1Blers.Add(transportBlock1Bler);
            PercentageValue transportBlock2Bler = primaryCarrierBlerCalculator.FetchBlerForTransportBlock(2);
            if (transportBlock2Bler.IsValid) carrier1Blers.Add(transportBlock2Bler);

            if (isDualCarrier)
            {
                PercentageValue secondaryCarrierTransportBlock1Bler = secondaryCarrierBlerCalculator.FetchBlerForTransportBlock(1);
                if (secondaryCarrierTransportBlock1Bler.IsValid)
                    carrier2Blers.Add(secondaryCarrierTransportBlock1Bler);
                PercentageValue secondaryCarrierTransportBlock2Bler = secondaryCarrierBlerCalculator.FetchBlerForTransportBlock(2);
                if (secondaryCarrierTransportBlock2Bler.IsValid)
                    carrier2Blers.Add(secondaryCarrierTransportBlock2Bler);
            }

            // Example: a single carrier with a valid block 1 rate and an invalid block 2 rate
            // gives carrier 1 [block 1 rate] and an empty carrier 2, which is still published;
            // only two empty lists fall through.
            if (carrier1Blers.Count > 0 || carrier2Blers.Count > 0)
            {
                // The two nulls leave the third and fourth carrier slots unused.
                CreateMimoMultiCarrierBlockErrorRateResidual(time, carrier1Blers, carrier2Blers, null, null);
            }
            else
            {
                CreateBlockErrorRateResidualPerCarrierOutOfContext(time);
            }
        }

        /// <summary>
        /// Like UpdateRate but for failure counts; only null counts are left out, so a zero count
        /// is kept and still published.
        /// </summary>
        private void UpdateFailCount(UtcTime time, bool isDualCarrier)
        {
            var carrier1Fails = new List<int>();
            var carrier2Fails = new List<int>();

            int? transportBlock1Fails = primaryCarrierBlerCalculator.FetchErrorBlocksForTransportBlock(1);
            if (transportBlock1Fails.HasValue) carrier1Fails.Add(transportBlock1Fails.Value);
            int? transportBlock2Fails = primaryCarrierBlerCalculator.FetchErrorBlocksForTransportBlock(2);
            if (transportBlock2Fails.HasValue) carrier1Fails.Add(transportBlock2Fails.Value);

            if (isDualCarrier)
            {
                int? transportBlock1FailsSecondCarrier = secondaryCarrierBlerCalculator.FetchErrorBlocksForTransportBlock(1);
                if (transportBlock1FailsSecondCarrier.HasValue)
                    carrier2Fails.Add(transportBlock1FailsSecondCarrier.Value);
                int? transportBlock2FailsSecondCarrier = secondaryCarrierBlerCalculator.FetchErrorBlocksForTransportBlock(2);
                if (transportBlock2FailsSecondCarrier.HasValue)
                    carrier2Fails.Add(transportBlock2FailsSecondCarrier.Value);
            }

            if (carrier1Fails.Count > 0 || carrier2Fails.Count > 0)
            {
                CreateMimoMultiCarrierBlockErrorCountResidual(time, carrier1Fails, carrier2Fails, null, null);
            }
            else
            {
                // With no count known on either carrier, the per-carrier rate outputs are marked
                // out of context instead.
                CreateBlockErrorRateResidualPerCarrierOutOfContext(time);
            }
        }

        /// <summary>
        /// Returns true only when the latest session type is present, valid and equal to
        /// MimoConfigured; any other state means single stream.
        /// </summary>
        private bool IsMimoConfigured()
        {
            if (LatestHspaSessionType.IsNotNullAndIsValid())
            {
                if (LatestHspaSessionType.Value == HspaSessionTypeValue.MimoConfigured)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
