/*
 * Turns Qualcomm HSDPA decode-status log packets into residual block error counts and rates per
 * HARQ process, using the shared composer's output methods. Each handler first requires an
 * in-context HSPA session type and a successful decode. The payload then goes through one or two
 * calculators, and the results are written either as single-carrier, MIMO or multi-carrier
 * elements, or as all out of context. The calculators are reset after every processed payload, and
 * also when the session type is lost, so results never carry over between messages.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
    [ComposerDependencyAttribute(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2)]
    [ComposerDependencyAttribute(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3)]
    [ComposerDependencyAttribute(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket)]
    [ComposerDependencyAttribute(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.QualcommDevice)]
    public class HspaDschBlockErrorRateResidualPerHarqProcessComposer : Shared.HspaDschBlockErrorRateResidualPerHarqProcessComposer
    {
        /// <summary>
        /// Calculator for the primary carrier; every payload version feeds it.
        /// </summary>
        private readonly NORRIRA.Refinement.Qualcomm.Utility.HspaDschBlerCalculator primaryCarrierBlerCalculator;
        /// <summary>
        /// Calculator for the secondary carrier; only the generic version 6 to 10 handler feeds it,
        /// and only when dual carrier is enabled.
        /// </summary>
        private readonly NORRIRA.Refinement.Qualcomm.Utility.HspaDschBlerCalculator secondaryCarrierBlerCalculator;

        /// <summary>
        /// The base task stays in the choice next to the four receivers, so the base class's own
        /// inputs, such as the session type, are still handled; each receiver also checks the
        /// message identity before its handler runs.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket>(msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket), OnQualcommHsdpaHsDecodeStatusLogPacket),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacket2>(msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacket2), OnQualcommHsdpaHsDecodeStatusLogPacket2),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusLogPacketVersion2>(msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusLogPacketVersion2), OnQualcommHsdpaHsDecodeStatusLogPacketVersion2),
                ComposerTaskBuilder.Receive<QualcommHsdpaHsDecodeStatusPacketVersion3>(msg => msg.IsMessage(MessageIdentity.QualcommHsdpaHsDecodeStatusPacketVersion3), OnQualcommHsdpaHsDecodeStatusPacketVersion3)
            );
        }

        /// <summary>
        /// The base handler runs first so that LatestHspaSessionType is current before the message
        /// handlers next check it.
        /// </summary>
        protected override void OnHspaSessionType(HspaSessionType ie)
        {
            base.OnHspaSessionType(ie);

            // A valid, in-context session type leaves the calculators alone; a null or
            // out-of-context one clears both, so no old counts leak into a later session.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                return;
            }

            primaryCarrierBlerCalculator.Reset();
            secondaryCarrierBlerCalculator.Reset();
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaDschBlockErrorRateResidualPerHarqProcessComposer();
        }

        #region Message Event Handlers
        /// <summary>
        /// Messages that arrive with no in-context session type, or that fail to decode, are
        /// dropped without any output, not even out-of-context elements.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusLogPacket(QualcommHsdpaHsDecodeStatusLogPacket msg)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) || !msg.TryDecodeMessage())
            {
                return;
            }

            OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
        }

        private void OnQualcommHsdpaHsDecodeStatusLogPacket2(QualcommHsdpaHsDecodeStatusLogPacket2 msg)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) || !msg.TryDecodeMessage())
            {
                return;
            }

            OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
        }

        private void OnQualcommHsdpaHsDecodeStatusLogPacketVersion2(QualcommHsdpaHsDecodeStatusLogPacketVersion2 msg)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) || !msg.TryDecodeMessage())
            {
                return;
            }

            OnHsdpaDecodeStatusContents(msg.UtcTime, msg.Contents);
        }

        /// <summary>
        /// Shared by the three older packet types, which all carry the same contents type; only the
        /// single-carrier outputs are made here.
        /// </summary>
        private void OnHsdpaDecodeStatusContents(UtcTime time, IeHsdpaHsDecodeStatusContentsPreEdition3 contents)
        {
            // An empty sample list skips the calculator and marks everything out of context.
            if (contents.Samples.Count > 0)
            {
                primaryCarrierBlerCalculator.Process(contents);

                // A non-empty list of error blocks for index 1 is the condition for writing both
                // the count and the rate.
                var blerSamples = primaryCarrierBlerCalculator.FetchErrorBlocksForAllHarqProcesses(1);

                if (blerSamples.Count > 0)
                {
                    CreateSingleCarrierBlockErrorCountResidualPerHarqProcess(time, blerSamples);
                    CreateSingleCarrierBlockErrorRateResidualPerHarqProcess(time, primaryCarrierBlerCalculator.FetchBlerForAllHarqProcesses(1));
                }
                else
                {
                    CreateAllOutOfContext(time);
                }

                // Resetting after each payload makes the next message's results come only from its
                // own samples.
                primaryCarrierBlerCalculator.Reset();
            }
            else
            {
                CreateAllOutOfContext(time);
            }
        }

        /// <summary>
        /// The optional payloads are tried in the order 4, 5, 6, 8, 9, 10 and only the first
        /// non-null one is used; if none is set, nothing is written.
        /// </summary>
        private void OnQualcommHsdpaHsDecodeStatusPacketVersion3(QualcommHsdpaHsDecodeStatusPacketVersion3 msg)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) || !msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.OptionalVersion4 != null)
            {
                OnHsdpaDecodeStatusV4Contents(msg.UtcTime, msg.OptionalVersion4);
            }
            else if (msg.OptionalVersion5 != null)
            {
                OnHsdpaDecodeStatusV5Contents(msg.UtcTime, msg.OptionalVersion5);
            }
            else if (msg.OptionalVersion6 != null)
            {
                OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion6);
            }
            else if (msg.OptionalVersion8 != null)
            {
                // Versions 8, 9 and 10 use the same handler as version 6, since it takes the
                // generic contents type.
                OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion8);
            }
            else if (msg.OptionalVersion9 != null)
            {
                OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion9);
            }
            else if (msg.OptionalVersion10 != null)
            {
                OnHsdpaDecodeStatusV6Contents(msg.UtcTime, msg.OptionalVersion10);
            }
        }

        /// <summary>
        /// Chooses between MIMO and single-carrier output by whether any BLER value for index 2 is
        /// valid.
        /// </summary>
        private void OnHsdpaDecodeStatusV4Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusV4Contents contents)
        {
            if (contents.Samples.Count > 0)
            {
                primaryCarrierBlerCalculator.Process(contents);

                var blerSamples = primaryCarrierBlerCalculator.FetchBlerForAllHarqProcesses(2);

                // For example, if index 2 gives four BLER values and one is valid, the MIMO path
                // is taken; if none is valid, the code falls back to index 1 as a single carrier.
                if (blerSamples.Any(bler => bler.IsValid))
                {
                    // The index 1 and index 2 results go in as the first two arguments, and the
                    // last two are null.
                    CreateMimoBlockErrorCountResidualPerHarqProcess(
                        time,
                        primaryCarrierBlerCalculator.FetchErrorBlocksForAllHarqProcesses(1),
                        primaryCarrierBlerCalculator.FetchErrorBlocksForAllHarqProcesses(2),
                        null,
                        null);

                    CreateMimoBlockErrorRateResidualPerHarqProcess(
                            time,
                            primaryCarrierBlerCalculator.FetchBlerForAllHarqProcesses(1),
                            blerSamples,
                            null,
                            null);
                }
                else
                {
                    // Fallback path: the same test as the older packets, a non-empty list of error
                    // blocks for index 1.
                    var singleCarrierBlocks = primaryCarrierBlerCalculator.FetchErrorBlocksForAllHarqProcesses(1);

                    if (singleCarrierBlocks.Count > 0)
                    {
                        CreateSingleCarrierBlockErrorCountResidualPerHarqProcess(time, singleCarrierBlocks);
                        CreateSingleCarrierBlockErrorRateResidualPerHarqProcess(time, primaryCarrierBlerCalculator.FetchBlerForAllHarqProcesses(1));
                    }
                    else
                    {
                        CreateAllOutOfContext(time);
                    }
                }

                // This reset runs on both the MIMO and the fallback path, but not when the sample
                // list is empty, because then nothing was processed.
                primaryCarrierBlerCalculator.Reset();
            }
            else
            {
                CreateAllOutOfContext(time);
            }
        }

        /// <summary>
        /// Version 5 follows the same single-carrier logic as the older packets, on its own
        /// contents type.
        /// </summary>
        private void OnHsdpaDecodeStatusV5Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusV5Contents contents)
        {
            if (contents.Samples.Count > 0)
            {
                primaryCarrierBlerCalculator.Process(contents);

                var blerSamples = primaryCarrierBlerCalculator.FetchErrorBlocksForAllHarqProcesses(1);

                if (blerSamples.Count > 0)
                {
                    CreateSingleCarrierBlockErrorCountResidualPerHarqProcess(time, blerSamples);
                    CreateSingleCarrierBlockErrorRateResidualPerHarqProcess(time, primaryCarrierBlerCalculator.FetchBlerForAllHarqProcesses(1));
                }
                else
                {
                    CreateAllOutOfContext(time);
                }

                primaryCarrierBlerCalculator.Reset();
            }
            else
            {
                CreateAllOutOfContext(time);
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one processes the contents before it checks the sample
        /// count, and it resets both calculators at the end on every path.
        /// </summary>
        private void OnHsdpaDecodeStatusV6Contents(UtcTime time, IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 contents)
        {
            // The second argument picks the carrier within the contents: 1 for the primary
            // calculator, 2 for the secondary one.
            primaryCarrierBlerCalculator.Process(contents, 1);
            
            if(contents.Header.DualCarrierEnabled == EnabledBit.Yes)
            {
                // When dual carrier is off, the secondary calculator keeps its reset state, so the
                // secondary fetches below give only what a reset calculator returns.
                secondaryCarrierBlerCalculator.Process(contents, 2);
            }
            
            if (contents.Samples.Count > 0)
            {
                var blerSamples = primaryCarrierBlerCalculator.FetchBlerForAllHarqProcesses(2);
                var secondaryBlerSamples = secondaryCarrierBlerCalculator.FetchBlerForAllHarqProcesses(2);

                // A valid index 2 BLER on either carrier is enough for the MIMO multi-carrier
                // path, even if the other carrier has none.
                if (blerSamples.Any(bler => bler.IsValid) || secondaryBlerSamples.Any(bler => bler.IsValid))
                {
                    // Each outer list holds the index 1 result at position 0 and the index 2
                    // result at position 1, which is the layout the MIMO multi-carrier creators
                    // receive.
                    var primaryBlocks = new List<List<int>>();
                    primaryBlocks.Add(primaryCarrierBlerCalculator.FetchErrorBlocksForAllHarqProcesses(1));
                    primaryBlocks.Add(primaryCarrierBlerCalculator.FetchErrorBlocksForAllHarqProcesses(2));

                    var secondaryBlocks = new List<List<int>>();
                    secondaryBlocks.Add(secondaryCarrierBlerCalculator.FetchErrorBlocksForAllHarqProcesses(1));
                    secondaryBlocks.Add(secondaryCarrierBlerCalculator.FetchErrorBlocksForAllHarqProcesses(2));

                    var primaryBlers = new List<List<PercentageValue>>();
                    primaryBlers.Add(primaryCarrierBlerCalculator.FetchBlerForAllHarqProcesses(1));
                    // The index 2 BLER fetched for the test is reused here rather than fetched
                    // again.
                    primaryBlers.Add(blerSamples);

                    var secondaryBlers = new List<List<PercentageValue>>();
                    secondaryBlers.Add(secondaryCarrierBlerCalculator.FetchBlerForAllHarqProcesses(1));
                    secondaryBlers.Add(secondaryBlerSamples);

                    CreateMimoMultiCarrierBlockErrorCountResidualPerHarqProcess(time, primaryBlocks, secondaryBlocks, null, null);
                    CreateMimoMultiCarrierBlockErrorRateResidualPerHarqProcess(time, primaryBlers, secondaryBlers, null, null);
                }
                else
                {
                    var singleCarrierBlocksPrimary = primaryCarrierBlerCalculator.FetchErrorBlocksForAllHarqProcesses(1);
                    var singleCarrierBlockSecondary = secondaryCarrierBlerCalculator.FetchErrorBlocksForAllHarqProcesses(1);

                    // For example, three primary error-block entries and none on the secondary
                    // carrier still give multi-carrier output, with an empty secondary list; only
                    // when both are empty is everything marked out of context.
                    if (singleCarrierBlocksPrimary.Count > 0 || singleCarrierBlockSecondary.Count > 0)
                    {
                        CreateMultiCarrierBlockErrorCountResidualPerHarqProcess(time, singleCarrierBlocksPrimary, singleCarrierBlockSecondary, null, null);
                        CreateMultiCarrierBlockErrorRateResidualPerHarqProcess(time, primaryCarrierBlerCalculator.FetchBlerForAllHarqProcesses(1), secondaryCarrierBlerCalculator.FetchBlerForAllHarqProcesses(1), null, null);
                    }
                    else
                    {
                        CreateAllOutOfContext(time);
                    }
                }
            }
            else
            {
                CreateAllOutOfContext(time);
            }

            // Both resets run whatever the outcome, including the empty-sample path, because
            // processing already happened at the top of this method.
            primaryCarrierBlerCalculator.Reset();
            secondaryCarrierBlerCalculator.Reset();
        }
        #endregion
    }
}
