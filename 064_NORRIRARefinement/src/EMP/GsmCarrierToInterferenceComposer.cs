/*
 * Turns per-burst downlink measurements from GSM test-phone reports into carrier-to-interference
 * estimates per timeslot and per ARFCN. The metric, C/I and RxLev parts of burst reports fill
 * per-timeslot burst buffers, which share a starting frame number and a round-robin timeslot
 * index. Block reports then decide, burst by burst, which bursts belonged to blocks that were
 * actually sent. They resolve each burst's ARFCN from the hopping parameters and collect the
 * estimates in sentBurstCiBuffer. When a period ends, the estimates are reduced to one value per
 * ARFCN and emitted with Create, and the period state is reset. Handover commands, channel reports
 * and inconsistent data mark the output out of context, and burst reports are ignored between a
 * handover command and its completion or failure.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.GsmCarrierToInterference;
using NORRIRA.InformationElement.Internal;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.InformationElement.EquipmentInformation;
using NORRIRA.InformationElement.UeState;
using Estimate = NORRIRA.Refinement.Utility.GsmCarrierToInterference.Estimate;

namespace NORRIRA.Refinement.EMP
{
    /// <summary>
    /// Registers the composer for its producer identity and for each message identity routed in
    /// OnActivate; the base class supplies the burst buffers, the used-timeslot set and the channel
    /// parameters (Maio, HoppingList, HoppingSequenceNumber, ArfcnTch, block vectors) read below.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.GSM_CIV_SonyEricsson)]
    [ComposerDependency(MessageIdentity.TVP_PH_BURST_CI_REPORT)]
    [ComposerDependency(MessageIdentity.HANDOVER_FAILURE)]
    [ComposerDependency(MessageIdentity.TVP_PH_BLOCK_REPORT_DL)]
    [ComposerDependency(MessageIdentity.HANDOVER_COMMAND)]
    [ComposerDependency(MessageIdentity.HANDOVER_COMPLETE)]
    [ComposerDependency(MessageIdentity.TVP_PH_PDCH_BLOCK_REPORT_DL)]
    [ComposerDependency(MessageIdentity.TVP_PH_BURST_REPORT)]
    [ComposerDependency(MessageIdentity.TVP_MPH_CHANNEL_REPORT)]
    public class GsmCarrierToInterferenceComposer : Shared.GsmCarrierToInterferenceComposer
    {
        #region Enumerations

        /// <summary>
        /// Kind of burst data currently stored. It selects the frame offset formula in
        /// CalculateArfcn, the index doubling in IsBurstSent and the upper bound used when
        /// estimates are reduced. Only DedicatedTvp, DedicatedTvpCi and Unknown (from Clear) are
        /// assigned in this class.
        /// </summary>
        private enum ReportTypeEnum
        {
            Unknown,
            FullratePart1,
            FullratePart2,
            Halfrate,
            Sdcch,
            IdleMode,
            IdleModePbcch,
            DedicatedGeneric,
            DedicatedTvp,
            DedicatedTvpCi
        }

        /// <summary>
        /// Which kind of block report triggered a calculation: TCH blocks are checked against the
        /// block vector and the fullrate mapping, PDCH blocks against the 24 transmit flags of the
        /// report.
        /// </summary>
        private enum BlockType
        {
            TchBlock,
            PdchBlock
        }

        #endregion

        /// <summary>
        /// Builds the fullrate burst-to-block table and one saved-estimate list per timeslot index
        /// 0 to 7, matching the eight-entry position counters used when C/I or RxLev values are
        /// overwritten.
        /// </summary>
        public GsmCarrierToInterferenceComposer()
        {
            fullrateBurstNoToBlockNumber = new List<Tuple<Int32, Int32>>();
            lastReportedBurstSignalStrength = GsmSignalStrength.InvalidValue;
            sentBurstCiBuffer = new Estimates();
            savedEstimatedCI = new List<List<BurstInformation>>();

            InitFullrateBurstNoToBlockNumber();

            for (Int32 i = 0; i < 8; i++)
            {
                savedEstimatedCI.Add(new List<BurstInformation>());
            }
        }

        /// <summary>
        /// Each receiver filters on the message identity as well as the type, so only the listed
        /// messages reach the handlers; anything else falls through to BaseComposerTask.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<TvpPhBurstCiReport>(
                    msg => msg.IsMessage(MessageIdentity.TVP_PH_BURST_CI_REPORT), OnTvpPhBurstCiReportMessage),
                ComposerTaskBuilder.Receive<TvpPhBlockReportDL>(
                    msg => msg.IsMessage(MessageIdentity.TVP_PH_BLOCK_REPORT_DL), OnTvpPhBlockReportDL),
                ComposerTaskBuilder.Receive<TvpPhPdchBlockReportDl>(
                    msg => msg.IsMessage(MessageIdentity.TVP_PH_PDCH_BLOCK_REPORT_DL), OnTvpPhPdchBlockReportDl),
                ComposerTaskBuilder.Receive<TvpPHBurstReport>(
                    msg => msg.IsMessage(MessageIdentity.TVP_PH_BURST_REPORT), OnTvpPhBurstReportMessage),
                ComposerTaskBuilder.Receive<TvpMphChannelReport>(
                    msg => msg.IsMessage(MessageIdentity.TVP_MPH_CHANNEL_REPORT), OnTvpMphChannelReport),
                ComposerTaskBuilder.Receive<HandoverCommand>(
                    msg => msg.IsMessage(MessageIdentity.HANDOVER_COMMAND), OnHandoverCommandMessage),
                ComposerTaskBuilder.Receive<HandoverComplete>(
                    msg => msg.IsMessage(MessageIdentity.HANDOVER_COMPLETE), OnHandoverCompleteMessage),
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.HandoverFailure>(
                    msg => msg.IsMessage(MessageIdentity.HANDOVER_FAILURE), OnHandoverFailureMessage),
                BaseComposerTask);
        }

        /// <summary>
        /// Returns a fresh instance with empty buffers, so no burst, saved or handover state
        /// carries over.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new GsmCarrierToInterferenceComposer();
        }

        /// <summary>
        /// Resets the state of one reporting period. Passing false keeps the estimates saved for
        /// bursts whose block was not yet known as sent, so AddSavedBurstsIfSent can still resolve
        /// them in the next period. Passing true drops them too, which the handlers do whenever the
        /// channel changes or the data cannot be aligned.
        /// </summary>
        private void Clear(Boolean clearSavedEstimates)
        {
            if (clearSavedEstimates)
            {
                foreach (var estimatedThroughputPerTimeslot in savedEstimatedCI)
                {
                    estimatedThroughputPerTimeslot.Clear();
                }
            }

            // Resetting the fallback strength means a new period never borrows a signal strength
            // measured in an earlier one.
            lastReportedBurstSignalStrength = GsmSignalStrength.InvalidValue;
            reportType = ReportTypeEnum.Unknown;
            UsedTimeslots.Clear();
            BurstBuffersPerTimeslot.Clear();
            numberOfTimeslots = 0;
            currentTimeslotIndex = 0;
            sentBurstCiBuffer.Clear();
        }

        /// <summary>
        /// A handover command ends the current channel: output goes out of context, all buffers and
        /// saved estimates are dropped, and burst reports are ignored until a handover complete, a
        /// handover failure or a channel report without OptionalCSDEDICATED clears the flag.
        /// </summary>
        private void OnHandoverCommandMessage(HandoverCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
                Clear(true);
                betweenHandoverCommandAndComplete = true;
            }
        }

        private void OnTvpMphChannelReport(TvpMphChannelReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Any decoded channel report resets all state like a handover command, whatever its
            // content.
            CreateOutOfContext(msg.UtcTime);
            Clear(true);

            // Without OptionalCSDEDICATED the handover wait flag is cleared so burst reports are
            // processed again; with it, the flag keeps its current value.
            if (msg.OptionalCSDEDICATED == null)
            {
                betweenHandoverCommandAndComplete = false;
            }
        }

        private void OnHandoverCompleteMessage(HandoverComplete msg)
        {
            if (msg.TryDecodeMessage())
            {
                betweenHandoverCommandAndComplete = false;
            }
        }

        private void OnHandoverFailureMessage(NORRIRA.Decoder.Messages.L3.HandoverFailure msg)
        {
            if (msg.TryDecodeMessage())
            {
                betweenHandoverCommandAndComplete = false;
            }
        }

        /// <summary>
        /// The three parts are handled in this order because the metric part can set the period's
        /// frame number. The C/I and RxLev parts of the same report compare their own frame number
        /// against it and, when they match, overwrite values at existing positions instead of
        /// appending new bursts.
        /// </summary>
        private void OnTvpPhBurstCiReportMessage(TvpPhBurstCiReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (!betweenHandoverCommandAndComplete)
            {
                HandleTvpBurstMetricData(msg.OptionalphBurstMetricData, msg.UtcTime);
                HandleTvpBurstCiData(msg.OptionalbqBurstCIData, msg.UtcTime);
                HandleTvpBurstRxLevData(msg.OptionalbqBurstRxLevData, msg.UtcTime);
            }
        }

        private void OnTvpPhBurstReportMessage(TvpPHBurstReport msg)
        {
            // Same handling as the C/I report; a decode failure or a pending handover drops the
            // whole message.
            if (msg.TryDecodeMessage() && !betweenHandoverCommandAndComplete)
            {
                HandleTvpBurstMetricData(msg.OptionalphBurstMetricData, msg.UtcTime);
                HandleTvpBurstCiData(msg.OptionalbqBurstCIData, msg.UtcTime);
                HandleTvpBurstRxLevData(msg.OptionalbqBurstRxLevData, msg.UtcTime);
            }
        }

        /// <summary>
        /// Fills the burst buffers from per-burst left, mid and right metrics plus RxLev, computing
        /// one C/I per burst with CalculateCi. It marks the data as DedicatedTvp so that later
        /// steps use the metric-derived range and the PDCH path.
        /// </summary>
        private void HandleTvpBurstMetricData(IeTvpBurstMetricData_t tvpBurstMetricData, UtcTime utcTime)
        {
            if (tvpBurstMetricData == null)
            {
                return;                
            }

            reportType = ReportTypeEnum.DedicatedTvp;

            // The timestamp is taken as the frame number of the first burst in this report and is
            // compared with the buffers' FrameNumber to count missing bursts.
            Int32 frameNumber = (Int32)tvpBurstMetricData.Timestamp;
            UpdateUsedTimeslots(tvpBurstMetricData.timeslotMap);

            // A change in the number of used timeslots breaks the round-robin layout of the stored
            // bursts, so the buffers are emptied and the new count is adopted.
            if (UsedTimeslots.NumberOfUsedTimeslots != numberOfTimeslots)
            {
                BurstBuffersPerTimeslot.Clear();
                numberOfTimeslots = UsedTimeslots.NumberOfUsedTimeslots;
            }

            // A map with no timeslot leaves nothing to measure, so the output goes out of context.
            if (numberOfTimeslots == 0)
            {
                CreateOutOfContext(utcTime);
                return;
            }

            // An empty buffer for timeslot index 0 anchors the period at this report's frame
            // number and restarts the round-robin index.
            if (BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(0).Length == 0) //A new timeslot should start..
            {
                BurstBuffersPerTimeslot.FrameNumber = frameNumber;
                BurstBuffersPerTimeslot.CurrentTimeslotIndex = 0;
            }

            // Starting from minus the current index cancels the positions already covered within
            // the current frame; AddMissingBursts then adds the frame gap times the timeslot
            // count. Example: FrameNumber 1000, 5 bursts stored, report at 1008, 2 timeslots,
            // index 1 gives -1 + (1008 - 1005) * 2 = 5 placeholder bursts.
            Int32 missingBursts = -(BurstBuffersPerTimeslot.CurrentTimeslotIndex);
            AddMissingBursts(missingBursts, frameNumber);

            for (Int32 dataIndex = 0; dataIndex < tvpBurstMetricData.Data.Count; dataIndex++)
            {
                var data = tvpBurstMetricData.Data[dataIndex];
                GsmSignalStrength signalStrength = ConvertTvpSignalStrength(data.RxLev);

                // An invalid RxLev is replaced by the last valid one, so a burst with good metrics
                // still gets a C/I; a valid one becomes the new fallback.
                if (!signalStrength.IsValid)
                {
                    signalStrength = lastReportedBurstSignalStrength;
                }
                else
                {
                    lastReportedBurstSignalStrength = signalStrength;
                }

                // A metric of 255 in any position, or no strength at all, stores a placeholder so
                // that positions stay aligned. AddInvalidData or AddData returning false means the
                // buffer is full, and the rest of the report is dropped.
                if (!signalStrength.IsValid || data.LeftMetric == 255 || data.MidMetric == 255 ||
                    data.RightMetric == 255)
                {
                    if (!BurstBuffersPerTimeslot.CurrentBurstDataPerTimeslot.AddInvalidData())
                    {
                        break;
                    }
                }
                else
                {
                    Double ci = CalculateCi(data.LeftMetric, data.MidMetric, data.RightMetric, signalStrength);

                    if (!BurstBuffersPerTimeslot.CurrentBurstDataPerTimeslot.AddData(signalStrength, ci))
                    {
                        break;
                    }
                }

                // Steps the timeslot index once for each burst that GetSkippedBursts gives for the
                // current index. The condition also advances dataIndex once per step, so each
                // skipped position consumes one entry of the report.
                for (Int32 i = 0;
                    i < UsedTimeslots.GetSkippedBursts(BurstBuffersPerTimeslot.CurrentTimeslotIndex) &&
                    dataIndex++ < tvpBurstMetricData.Data.Count;
                    i++)
                {
                    BurstBuffersPerTimeslot.CalculateNextTimeslotIndex(numberOfTimeslots);
                }
            }

            // A full buffer at the end closes the period without producing output; the buffers
            // restart on the next report, while saved estimates are kept.
            if (BurstBuffersPerTimeslot.CurrentBurstDataPerTimeslot.IsBufferFull)
            {
                BurstBuffersPerTimeslot.Clear();                
            }
        }

        /// <summary>
        /// Stores C/I values reported directly as 16-bit fixed point with 8 fractional bits: 2560
        /// becomes 10.0 and -512 becomes -2.0. It marks the data as DedicatedTvpCi, which widens
        /// the upper range bound and keeps every C/I when estimates are built.
        /// </summary>
        private void HandleTvpBurstCiData(IeTvpBurst_C_I_Data tvpBurstCiData, UtcTime utcTime)
        {
            if (tvpBurstCiData == null)
            {
                return;
            }

            bool signalStrengthIsMissing = true;
            reportType = ReportTypeEnum.DedicatedTvpCi;

            Int32 frameNumber = (Int32)tvpBurstCiData.Timestamp;

            if (BurstBuffersPerTimeslot.FrameNumber == frameNumber)
            {
                signalStrengthIsMissing = false; //I.e. signal strengths exists, only CIs are received in 'this' message.
            }

            UpdateUsedTimeslots(tvpBurstCiData.timeslotMap);

            if (UsedTimeslots.NumberOfUsedTimeslots != numberOfTimeslots)
            {
                BurstBuffersPerTimeslot.Clear();
                numberOfTimeslots = UsedTimeslots.NumberOfUsedTimeslots;
            }

            if (numberOfTimeslots == 0)
            {
                CreateOutOfContext(utcTime);
                return;
            }

            // An empty period whose frame number already equals this report's would have to be
            // overwritten, but there are no positions to overwrite, so the output goes out of
            // context.
            if (BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(0).Length == 0) //A new timeslot should start..
            {
                if (!signalStrengthIsMissing)
                {
                    CreateOutOfContext(utcTime);
                    return;
                }

                BurstBuffersPerTimeslot.FrameNumber = frameNumber;
                BurstBuffersPerTimeslot.CurrentTimeslotIndex = 0;
            }

            // Append path: gaps are padded first, then each value starts a new burst and the index
            // moves to the next used timeslot.
            if (signalStrengthIsMissing)
            {
                Int32 missingBursts = -(BurstBuffersPerTimeslot.CurrentTimeslotIndex);
                AddMissingBursts(missingBursts, frameNumber);

                foreach (Int16 ci in tvpBurstCiData.Data)
                {
                    if (!BurstBuffersPerTimeslot.CurrentBurstDataPerTimeslot.AddCarrierToInterference(ci / 256.0))
                    {
                        break;
                    }

                    BurstBuffersPerTimeslot.CalculateNextTimeslotIndex(numberOfTimeslots);
                }
            }
            else
            {
                // Position counters per timeslot index make the n-th C/I value for a timeslot
                // overwrite that timeslot's n-th stored burst. Example: with two timeslots and the
                // index alternating 0, 1, 0, 1, the values go to positions 0, 0, 1 and 1.
                Int32[] numCiValuesInTimeslot = new Int32[] { 0, 0, 0, 0, 0, 0, 0, 0 };

                foreach (Int16 ci in tvpBurstCiData.Data)
                {
                    if (!BurstBuffersPerTimeslot.CurrentBurstDataPerTimeslot.SetCarrierToInterference(ci / 256.0,
                        numCiValuesInTimeslot[BurstBuffersPerTimeslot.CurrentTimeslotIndex]))
                    {
                        break;
                    }

                    numCiValuesInTimeslot[BurstBuffersPerTimeslot.CurrentTimeslotIndex]++;
                    BurstBuffersPerTimeslot.CalculateNextTimeslotIndex(numberOfTimeslots);
                }
            }


            // Unlike the metric and RxLev handlers, a full buffer here also drops the saved
            // estimates and resets the report type to Unknown.
            if (BurstBuffersPerTimeslot.CurrentBurstDataPerTimeslot.IsBufferFull)
            {
                Clear(true);
                return;
            }
        }

        /// <summary>
        /// Stores one RxLev per burst. When the buffers' frame number differs from the report's,
        /// the report starts new data, and values are appended after any gap is filled. When the
        /// two match, values overwrite the strengths of bursts already stored from metric or C/I
        /// data.
        /// </summary>
        private void HandleTvpBurstRxLevData(IeBurstRxLevData_t tvpBurstRxLevData, UtcTime utcTime)
        {
            if (tvpBurstRxLevData == null) 
            {
                return;
            }

            Boolean signalStrengthIsFirstValue = false;
            Int32 frameNumber = (Int32)tvpBurstRxLevData.Framenumber;

            if (BurstBuffersPerTimeslot.FrameNumber != frameNumber)
            {
                signalStrengthIsFirstValue = true;
            }

            UpdateUsedTimeslots(tvpBurstRxLevData.timeslotMap);

            if (BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(0).Length == 0)
            {
                BurstBuffersPerTimeslot.FrameNumber = frameNumber;
                BurstBuffersPerTimeslot.CurrentTimeslotIndex = 0;
            }

            // A changed timeslot count is accepted only from a report that starts new data; an
            // overwrite report with a different layout cannot be aligned, so it goes out of
            // context.
            if (UsedTimeslots.NumberOfUsedTimeslots != numberOfTimeslots)
            {
                if (!signalStrengthIsFirstValue)
                {
                    CreateOutOfContext(utcTime);
                    return;
                }

                numberOfTimeslots = UsedTimeslots.NumberOfUsedTimeslots;
                BurstBuffersPerTimeslot.Clear();
            }
            
            if (numberOfTimeslots == 0)
            {
                CreateOutOfContext(utcTime);
                return;
            }

            // After a layout reset the buffers are empty, and an overwrite report then has nothing
            // to overwrite.
            if (BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(0).Length == 0)
            {
                if (!signalStrengthIsFirstValue)
                {
                    CreateOutOfContext(utcTime);
                    return;
                }

                BurstBuffersPerTimeslot.FrameNumber = frameNumber;
                BurstBuffersPerTimeslot.CurrentTimeslotIndex = 0;
            }

            // Gap padding applies only to appended data; overwrites reuse the positions already
            // laid out.
            if (signalStrengthIsFirstValue)
            {
                Int32 missingBursts = -(BurstBuffersPerTimeslot.CurrentTimeslotIndex);
                AddMissingBursts(missingBursts, frameNumber);
            }

            if (signalStrengthIsFirstValue)
            {
                foreach (SByte signalStrength in tvpBurstRxLevData.RxLevArray)
                {
                    if (!BurstBuffersPerTimeslot.CurrentBurstDataPerTimeslot.AddSignalStrength(
                        ConvertTvpSignalStrength(signalStrength)))
                    {
                        break;
                    }

                    BurstBuffersPerTimeslot.CalculateNextTimeslotIndex(numberOfTimeslots);
                }
            }
            else
            {
                // Same per-timeslot position counters as the C/I overwrite path, counting how many
                // strengths each timeslot has received so far.
                Int32[] numSignalStrengthValuesInTimeslot = new Int32[8];

                foreach (SByte signalStrength in tvpBurstRxLevData.RxLevArray)
                {
                    if (!BurstBuffersPerTimeslot.CurrentBurstDataPerTimeslot.SetSignalStrength(
                        ConvertTvpSignalStrength(signalStrength),
                        numSignalStrengthValuesInTimeslot[BurstBuffersPerTimeslot.CurrentTimeslotIndex]))
                    {
                        break;
                    }

                    numSignalStrengthValuesInTimeslot[BurstBuffersPerTimeslot.CurrentTimeslotIndex]++;
                    BurstBuffersPerTimeslot.CalculateNextTimeslotIndex(numberOfTimeslots);
                }
            }
            

            // A full buffer ends the period without output, as in the metric handler; saved
            // estimates and the report type are kept.
            if (BurstBuffersPerTimeslot.CurrentBurstDataPerTimeslot.IsBufferFull)
            {
                BurstBuffersPerTimeslot.Clear();
                return;
            }
        }

        /// <summary>
        /// Rebuilds the used-timeslot set from the eight per-timeslot flags, adding them in
        /// ascending timeslot order. It then recomputes the skip counts, so both must be refreshed
        /// together before any burst is stored.
        /// </summary>
        private void UpdateUsedTimeslots(IeIE_TimeslotMap timeslotMap)
        {
            UsedTimeslots.Clear();
            if (timeslotMap.TS0 == 1)
            {
                UsedTimeslots.AddTimeslot(0);
            }
            if (timeslotMap.TS1 == 1)
            {
                UsedTimeslots.AddTimeslot(1);
            }
            if (timeslotMap.TS2 == 1)
            {
                UsedTimeslots.AddTimeslot(2);
            }
            if (timeslotMap.TS3 == 1)
            {
                UsedTimeslots.AddTimeslot(3);
            }
            if (timeslotMap.TS4 == 1)
            {
                UsedTimeslots.AddTimeslot(4);
            }
            if (timeslotMap.TS5 == 1)
            {
                UsedTimeslots.AddTimeslot(5);
            }
            if (timeslotMap.TS6 == 1)
            {
                UsedTimeslots.AddTimeslot(6);
            }
            if (timeslotMap.TS7 == 1)
            {
                UsedTimeslots.AddTimeslot(7);
            }

            UsedTimeslots.CalculateSkippedBursts();
        }

        /// <summary>
        /// Clamps a reported dBm value: below -121 becomes -121, -121 to -2 is kept, and -1 or
        /// above means no valid measurement. Example: -125 gives -121, -80 stays -80, and 0 gives
        /// InvalidValue.
        /// </summary>
        private static GsmSignalStrength ConvertTvpSignalStrength(SByte tvp_dBm)
        {
            const Int16 low = -121;
            const Int16 high = -1;
            
            if (tvp_dBm < low)
            {
                return new GsmSignalStrength(low, Unit.dBm);
            }
            if (tvp_dBm < high)
            {
                return new GsmSignalStrength(tvp_dBm, Unit.dBm);
            }

            return GsmSignalStrength.InvalidValue;
        }

        /// <summary>
        /// Estimates for timeslot indexes at or beyond the current timeslot count are dropped
        /// instead of being stored.
        /// </summary>
        private void AddSentBurstCiEstimate(Estimate estimate, Int32 timeslotIndex)
        {
            if (timeslotIndex >= numberOfTimeslots)
            {
                return;
            }

            sentBurstCiBuffer.AddEstimate(timeslotIndex, estimate);            
        }

        /// <summary>
        /// Resolves the bursts saved in the previous period for the current timeslot index once
        /// this period's block vector is known. A burst counts as sent when its right block is now
        /// sent, or when its left block is sent with blocks2and4 interleaving. All saved entries
        /// are removed afterwards, sent or not, so a burst is carried over for at most one period.
        /// </summary>
        private void AddSavedBurstsIfSent(IGsmBlockDownlinkVector blockVector)
        {
            foreach (BurstInformation tmp in savedEstimatedCI[currentTimeslotIndex])
            {
                bool sentBurst = false;

                // A block number of -1 marks a side that has no block to check.
                if (tmp.RightBlockNumber != -1)
                {
                    if (blockVector.Get(tmp.RightBlockNumber).SentSpeechBlock)
                    {
                        sentBurst = true;
                    }
                }

                if (tmp.LeftBlockNumber != -1)
                {
                    if (blockVector.Get(tmp.LeftBlockNumber).SentSpeechBlock &&
                        blockVector.Get(tmp.LeftBlockNumber).InterleavingType == GsmBlockInterleavingType.blocks2and4)
                    {
                        sentBurst = true;
                    }
                }

                if (sentBurst && tmp.Estimate != null)
                {
                    AddSentBurstCiEstimate(tmp.Estimate, currentTimeslotIndex);
                }
            }

            savedEstimatedCI[currentTimeslotIndex].Clear();
        }

        /// <summary>
        /// Estimates C/I from three burst metrics and the signal strength. The mean of the left and
        /// right metrics is corrected by a log term when the mid metric differs from it by more
        /// than 6. A strength-dependent exponential is then added, the value is clamped to 51..127,
        /// and a log mapping turns it into the result.
        /// </summary>
        private static Double CalculateCi(Byte burstMetricLeft, Byte burstMetricMid, Byte burstMetricRight,
            GsmSignalStrength signalStrength)
        {
            // Example: left 40 and right 60 give 50; a mid of 30 gives tmp 20, and 50 - 2.5 *
            // ln(5) is about 45.98.
            Double ci = 0.5 * (burstMetricLeft + burstMetricRight);

            Double tmp = ci - burstMetricMid;

            if (Math.Abs(tmp) > 6)
            {
                if (tmp > 0)
                {
                    ci -= 2.5 * Math.Log(tmp / 4.0);
                }
                else
                {
                    ci += 2.5 * Math.Log(-tmp / 4.0);
                }
            }

            ci += Math.Exp(-0.1021 * (signalStrength.ToInt16(Unit.dB).Value + 4.0) + 2.57);

            // The clamp keeps ci - 50 at 1 or more and 78 / (ci - 50) above 1, so the square root
            // minus one stays positive and its logarithm is defined.
            ci = Math.Max(51, Math.Min(ci, 127));

            // A higher corrected metric gives a lower C/I: ci 51 maps to about 28.5, ci 89 to
            // about 10.3 and ci 127 to about -15.4.
            Double relParameter = Math.Log(Math.Sqrt(78.0 / (ci - 50.0)) - 1.0);

            return 15.7542 + 6.1759 * relParameter;
        }

        /// <summary>
        /// Pads the current buffers with placeholder bursts for the frames between the end of the
        /// stored data and the report's first frame. It steps the timeslot index after each one, so
        /// the gap is spread over all used timeslots. It stops early when the buffer is full, and a
        /// total of zero or less adds nothing.
        /// </summary>
        private void AddMissingBursts(Int32 missingBursts, Int32 reportFrameNumber)
        {
            Int32 numberOfReceivedBursts = BurstBuffersPerTimeslot.CurrentBurstDataPerTimeslot.Length;            
            // The stored length counts frames from FrameNumber, so FrameNumber plus that length is
            // the next expected frame.
            Int32 diffNumberOfBursts = reportFrameNumber - (BurstBuffersPerTimeslot.FrameNumber + numberOfReceivedBursts);

            missingBursts += diffNumberOfBursts * numberOfTimeslots;

            Boolean sucessfulInsert = true;
            while (missingBursts > 0 && sucessfulInsert)
            {
                sucessfulInsert = BurstBuffersPerTimeslot.CurrentBurstDataPerTimeslot.AddInvalidData();
                BurstBuffersPerTimeslot.CalculateNextTimeslotIndex(numberOfTimeslots);
                missingBursts--;
            }
        }

        #region Block info messages

        /// <summary>
        /// The TCH part needs a channel mode in context and a block vector with at least one
        /// measured block before the TCH calculation runs. A PDCH part with a frame number runs the
        /// multislot calculation. Any other content resets everything.
        /// </summary>
        private void OnTvpPhBlockReportDL(TvpPhBlockReportDL msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalTchDownlinkBase != null)
                {
                    if (ChannelMode.IsNotNullAndInContext() == false)
                    {
                        CreateOutOfContext(msg.UtcTime);
                        BurstBuffersPerTimeslot.Clear();
                        return;
                    }

                    IGsmBlockDownlinkVector downlinkVector = BlockVector;

                    if (downlinkVector != null)
                    {
                        // A vector without a measured block has nothing to attach estimates to, so
                        // the period is dropped as out of context.
                        Boolean isDataBlock = false;
                        for (Int32 i = 0; i < downlinkVector.Count; i++)
                        {
                            if (downlinkVector.Get(i).MeasuredBlock)
                            {
                                isDataBlock = true;
                                break;
                            }
                        }

                        if (isDataBlock)
                        {
                            // During a handover, or without a timeslot in context, nothing is
                            // computed and the buffers are left as they are.
                            if (!betweenHandoverCommandAndComplete && Timeslot.IsNotNullAndInContext())
                            {
                                PerformCiCalculationTch(msg.UtcTime, BlockType.TchBlock);
                            }
                        }
                        else
                        {
                            CreateOutOfContext(msg.UtcTime);
                            BurstBuffersPerTimeslot.Clear();
                        }

                        return;
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                        BurstBuffersPerTimeslot.Clear();
                        return;
                    }
                }
                else if (msg.OptionalPdchBase != null && msg.OptionalFrameNumber != null)
                {
                    // One transmit flag per PDCH block position, 24 in all, which IsPdchBurstSent
                    // indexes by block number.
                    var currentlySentDl = new List<Boolean>(24);
                    for (var burstNumber = 0; burstNumber < 24; ++burstNumber)
                    {
                        currentlySentDl.Add(msg.IsPdchBlockUsed(burstNumber));
                    }
                    PerformCiCalculationMultislot(msg.UtcTime, msg.OptionalPdchBase.TimeslotMode.Timeslot,
                        (Int32)(msg.OptionalFrameNumber.framenumber), BlockType.PdchBlock, currentlySentDl);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                    Clear(true);
                }
            }
        }

        private void OnTvpPhPdchBlockReportDl(TvpPhPdchBlockReportDl msg)
        {
            // Same PDCH path as the PDCH part of the generic block report; a report without a PDCH
            // part or frame number is ignored without resetting anything.
            if (msg.TryDecodeMessage() && msg.OptionalPdchBase != null && msg.OptionalFrameNumber != null)
            {
                var currentlySentDl = new List<Boolean>(24);
                for (var burstNumber = 0; burstNumber < 24; ++burstNumber)
                {
                    currentlySentDl.Add(msg.IsPdchBlockUsed(burstNumber));
                }
                PerformCiCalculationMultislot(msg.UtcTime, msg.OptionalPdchBase.TimeslotMode.Timeslot,
                     (Int32)(msg.OptionalFrameNumber.framenumber), BlockType.PdchBlock, currentlySentDl);
            }
        }

        #endregion

        /// <summary>
        /// Finds the ARFCN that a burst was received on. The burst's frame number is derived from
        /// the period's starting frame and the burst index according to the report type. The ARFCN
        /// then comes from ArfcnTch when there is no MAIO, from the cyclic hopping list when HSN is
        /// 0, or from the pseudo-random hopping calculation otherwise. It returns InvalidValue when
        /// a needed parameter is missing.
        /// </summary>
        private GsmArfcn CalculateArfcn(Int32 startingFrameNumber, Int32 burstIndexInMultiframe)
        {
            var arfcn = GsmArfcn.InvalidValue;

            // vgcs holds the starting frame number plus the frame offset of the burst, and it
            // feeds every hopping formula below.
            Int32 vgcs = 0;

            switch (reportType)
            {
                case ReportTypeEnum.Halfrate:
                    if (!SubChannelNumber.IsNotNullAndIsValid())
                    {
                        return arfcn;
                    }

                    // Halfrate indexes cover one subchannel only, 13 indexes per 26 frames.
                    // Example: subchannel 0, index 15 gives start + table[2] + 26 = start + 30.
                    if (SubChannelNumber.Value == 0)
                    {
                        vgcs = startingFrameNumber + halfrateSubchannel0IndexToBurstNo[burstIndexInMultiframe % 13]
                            + (burstIndexInMultiframe / 13) * 26;
                    }
                    else if (SubChannelNumber.Value == 1)
                    {
                        vgcs = startingFrameNumber + halfrateSubchannel1IndexToBurstNo[burstIndexInMultiframe % 13]
                            + (burstIndexInMultiframe / 13) * 26;
                    }
                    else
                    {
                        return arfcn;
                    }
                    break;

                case ReportTypeEnum.FullratePart2:
                case ReportTypeEnum.IdleModePbcch:
                case ReportTypeEnum.DedicatedGeneric:
                case ReportTypeEnum.DedicatedTvp:
                case ReportTypeEnum.DedicatedTvpCi:
                    // These types store one burst per frame, so the index is the frame offset
                    // itself.
                    vgcs = startingFrameNumber + burstIndexInMultiframe;
                    break;

                default:
                    return arfcn;
            }

            // Without MAIO there is no hopping, so the fixed TCH ARFCN is used if it is known.
            if (!Maio.IsNotNullAndInContext())
            {
                if (ArfcnTch.IsNotNullAndInContext())
                {
                    arfcn = ArfcnTch.Value;
                }

                return arfcn;
            }

            // HSN 0 steps cyclically through the list: vgcs 1000, MAIO 2 and four entries give
            // index 1002 % 4 = 2.
            if (HoppingSequenceNumber.IsNotNullAndIsValid() && HoppingSequenceNumber.Value == 0)
            {
                if (Maio.IsNotNullAndIsValid() && HoppingList.IsNotNullAndIsValid())
                {
                    Int32? maio = Maio.ToInt32();
                    Int32 hoppingListCount = HoppingList.Value.Count;

                    if (maio.HasValue)
                    {
                        arfcn = HoppingList.Value[(vgcs + maio.Value) % hoppingListCount];
                    }
                }

                return arfcn;
            }

            // ma is the number of frequencies in the hopping list; an empty list yields no ARFCN.
            Int32 ma = 0;

            if (HoppingList.IsNotNullAndInContext())
            {
                ma = HoppingList.Value.Count;
            }

            if (ma == 0)
            {
                return arfcn;
            }

            Int32 numHSN = 0;

            if (HoppingSequenceNumber.IsNotNullAndInContext())
            {
                numHSN = HoppingSequenceNumber.Value;
            }

            Int32 maioValue = 0;

            if (Maio.IsNotNullAndInContext())
            {
                maioValue = Maio.Value;
            }

            // t1 is the frame number divided by 1326, t2 and t3 are its remainders modulo 26 and
            // 51, and t1r keeps the low six bits of t1.
            Int32 t1 = vgcs / 1326;
            Byte t2 = (Byte)(vgcs % 26);
            Int32 t3 = vgcs % 51;

            Int32 t1r = t1 & 0x3F;

            // The table index is HSN xor t1r plus t3, and m adds t2 to the table entry.
            Int32 m = t2 + randomTable[(numHSN ^ t1r) + t3];

            // Both m and t3 are masked with the table entry for ma. A masked m below ma is used
            // directly; otherwise the masked t3 is added and the sum is reduced modulo ma by
            // repeated subtraction.
            Int32 mPrime = m & twoRaisedToNBINMinusOne[ma];
            Int32 tPrime = t3 & twoRaisedToNBINMinusOne[ma];

            Int32 s;
            if (mPrime >= ma)
            {
                s = mPrime + tPrime;
                while (s >= ma)
                {
                    s -= ma;
                }
            }
            else
            {
                s = mPrime;
            }

            // Example: ma 5, mPrime 6 and tPrime 3 give s = 9 - 5 = 4; MAIO 3 then gives mai = 7 -
            // 5 = 2, so HoppingList[2] is returned.
            Int32 mai = s + maioValue;
            while (mai >= ma)
            {
                mai -= ma;
            }

            arfcn = HoppingList.Value[mai];

            return arfcn;
        }

        #region Perform CI

        /// <summary>
        /// Handles one timeslot's block report: it aligns that timeslot's buffer with the report's
        /// frame number, collects estimates for sent bursts, empties that buffer, and emits the
        /// result after the last used timeslot index.
        /// </summary>
        private void PerformCiCalculationMultislot(UtcTime utcTime, Int32 timeslot, Int32 frameNumber,
            BlockType blockType, List<Boolean> txBlocks)
        {
            // Converts the timeslot number into its index among the used timeslots; -1 means the
            // timeslot is not used, and the report is ignored.
            currentTimeslotIndex = UsedTimeslots.GetTimeslotIndexFromTimeslot(timeslot);

            if (currentTimeslotIndex == -1 ||
                BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(currentTimeslotIndex).Length <= 0)
            {
                return;
            }

            if (blockType == BlockType.TchBlock)
            {
                // TCH blocks are aligned to the start of the 104-frame multiframe that contains
                // the frame.
                frameNumber = GetFrameNumberOfClosestMultiFrame(frameNumber);
            }

            // A report frame earlier than the buffer start inserts that many placeholders at the
            // front; a later one removes the excess at the front. Example: buffer at 1000, report
            // at 1004 removes 4.
            Int32 missingBursts = frameNumber - BurstBuffersPerTimeslot.FrameNumber;
            if (missingBursts < 0)
            {
                BurstBuffersPerTimeslot.InsertInvalidBurstData(-missingBursts);
            }
            else if (missingBursts > 0)
            {
                BurstBuffersPerTimeslot.RemoveExcessiveBurstData(missingBursts);
            }

            // At most one 104-burst multiframe is evaluated per report.
            if (BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(currentTimeslotIndex).Length > 104)
            {
                BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(currentTimeslotIndex).Length = 104;
            }

            if ((reportType == ReportTypeEnum.DedicatedTvpCi || reportType == ReportTypeEnum.DedicatedTvp) &&
                blockType == BlockType.PdchBlock)
            {
                PerformCiCalculationPdch(txBlocks);
            }

            BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(currentTimeslotIndex).Clear();

            // Output happens only at the last used timeslot index, so the earlier timeslots
            // accumulate in sentBurstCiBuffer until then.
            if (currentTimeslotIndex == numberOfTimeslots - 1)
            {
                CreateInformationElementAndClear(utcTime);
            }
        }

        /// <summary>
        /// For each burst of the current timeslot that has a valid C/I and falls into a sent PDCH
        /// block, stores an estimate with its ARFCN, C/I and signal strength. An empty buffer or
        /// FullratePart1 data clears everything, including saved estimates.
        /// </summary>
        private void PerformCiCalculationPdch(List<Boolean> txBlocks)
        {
            Int32 burstDataLength = BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(currentTimeslotIndex).Length;

            if (burstDataLength <= 0 || reportType == ReportTypeEnum.FullratePart1)
            {
                Clear(true);
                return;
            }

            for (Int32 i = 0; i < burstDataLength; i++)
            {
                Boolean isCiSent = false;

                if (BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(currentTimeslotIndex).IsCiValid(i))
                {
                    isCiSent = IsPdchBurstSent(i, txBlocks);
                }

                if (isCiSent)
                {
                    Estimate tmpEstimate = new Estimate();
                    tmpEstimate.Arfcn = CalculateArfcn(BurstBuffersPerTimeslot.FrameNumber, i);
                    tmpEstimate.CarrierToInterference = BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(currentTimeslotIndex).GetCarrierToInterference(i);
                    tmpEstimate.SignalStrength = BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(currentTimeslotIndex).GetSignalStrength(i);
                    AddSentBurstCiEstimate(tmpEstimate, currentTimeslotIndex);
                }
            }
        }

        /// <summary>
        /// Rounds down to a multiple of 104: 1050 gives 1040.
        /// </summary>
        private static Int32 GetFrameNumberOfClosestMultiFrame(Int32 fn)
        {
            Int32 fnMod104 = fn % 104;
            Int32 retVar = fn - fnMod104;

            return retVar;
        }

        /// <summary>
        /// Runs the TCH calculation for the current timeslot index: it resolves last period's saved
        /// bursts, counts the bursts of sent blocks, saves the bursts whose block is still open,
        /// and then emits the result. Unknown data or an inconsistent channel clears everything.
        /// </summary>
        private void PerformCiCalculationTch(UtcTime utcTime, BlockType blockType)
        {
            if (reportType == ReportTypeEnum.Unknown)
            {
                CreateOutOfContext(utcTime);
                Clear(true);
                return;
            }

            // Without a block vector or a timeslot in context nothing is computed and the buffers
            // are kept.
            IGsmBlockDownlinkVector downlinkVector = BlockVector;
            if (downlinkVector == null || Timeslot.IsNotNullAndInContext() == false)
            {
                return;
            }

            Int32 burstDataLength = BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(currentTimeslotIndex).Length;
            
            // Everything is now ready to start the CI estimation. 
            // The correct burst in the sent block should be given a correct CI estimate.
            // The five remaining bursts in the reporting period should be saved if they are part of a correct fullrate burst mapping.
            {
                if (IsCurrentChannelValid())
                {
                    // The sent buffer is reset first, so only this period's bursts and the
                    // resolved saved bursts feed the output.
                    sentBurstCiBuffer.Clear();
                    AddSavedBurstsIfSent(downlinkVector);
                                        
                    for (Int32 j = 0; j < burstDataLength; j++)
                    {
                        if (!BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(currentTimeslotIndex).IsBurstValid(j))
                        {
                            continue;
                        }

                        BurstInformation tmpBurstInfo = new BurstInformation();

                        Boolean estimateValidForSavingCi = true;

                        // For metric-derived data a C/I is copied only where it is valid; for
                        // directly reported C/I it is copied for every stored burst.
                        if (reportType != ReportTypeEnum.DedicatedTvpCi)
                        {
                            if (BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(currentTimeslotIndex).IsCiValid(j))
                            {
                                estimateValidForSavingCi = true;
                            }
                            else
                            {
                                estimateValidForSavingCi = false;
                            }
                        }

                        Estimate tmpEstimate = new Estimate();

                        switch (blockType)
                        {
                            case BlockType.TchBlock:
                                // TCH bursts are classified with the fullrate table; other block
                                // types use the PDCH mapping, except FullratePart1, which never
                                // marks a burst as sent.
                                tmpBurstInfo = IsBurstSent(j, downlinkVector);
                                break;

                            default:
                                if (reportType != ReportTypeEnum.FullratePart1)
                                {
                                    if (IsPdchBurstSent(j, downlinkVector))
                                    {
                                        tmpBurstInfo.SetBurstSent();
                                    }
                                }
                                break;
                        }                        

                        // Bursts that are neither sent nor waiting on a later block are dropped.
                        if (!tmpBurstInfo.BurstSent && !tmpBurstInfo.SaveBurst)
                        {
                            continue;
                        }
                        
                        tmpEstimate.Arfcn = CalculateArfcn(BurstBuffersPerTimeslot.FrameNumber, j);

                        if (estimateValidForSavingCi)
                        {
                            tmpEstimate.CarrierToInterference = BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(currentTimeslotIndex).GetCarrierToInterference(j);
                        }                      
                        tmpEstimate.SignalStrength = BurstBuffersPerTimeslot.GetBurstDataPerTimeslot(currentTimeslotIndex).GetSignalStrength(j);
                        

                        // Sent bursts count now; saved ones wait in savedEstimatedCI until
                        // AddSavedBurstsIfSent checks them in the next period.
                        if (tmpBurstInfo.BurstSent)
                        {
                            AddSentBurstCiEstimate(tmpEstimate, currentTimeslotIndex);
                            continue;
                        }      

                        if (tmpBurstInfo.SaveBurst)
                        {
                            tmpBurstInfo.Estimate = tmpEstimate;
                            savedEstimatedCI[currentTimeslotIndex].Add(tmpBurstInfo);
                        }
                    }
                }
                else
                {
                    Clear(true);
                    return;
                }
            }
            
            CreateInformationElementAndClear(utcTime);            
        }

        /// <summary>
        /// Reduces the collected estimates to one C/I per ARFCN for each used timeslot and for all
        /// timeslots joined, then emits them and clears the period state. It keeps saved estimates
        /// so that they can be resolved in the next period. Nothing is emitted or cleared when no
        /// timeslot is in use.
        /// </summary>
        private void CreateInformationElementAndClear(UtcTime utcTime)
        {
            if (UsedTimeslots.NumberOfUsedTimeslots <= 0)
            {
                return;
            }

            // The bounds limit the range of values used in the reduction; directly reported C/I
            // gets the wider upper bound 35, metric-derived values 25.
            Double rangeLowerBound = -5;
            Double rangeHigherBound;

            if(reportType == ReportTypeEnum.DedicatedTvpCi)
            {
                rangeHigherBound = 35;
            }
            else
            {
                rangeHigherBound = 25;
            }

            GsmCarrierToInterferenceValue tmp = new GsmCarrierToInterferenceValue(UsedTimeslots);

            for (Int32 i = 0; i < UsedTimeslots.NumberOfUsedTimeslots; i++)
            {
                tmp.SetEstimatesPerArfcn((Int32)UsedTimeslots.GetUsedTimeslot(i),
                    sentBurstCiBuffer.MakeOneCiEstimatePerArfcnWithTimeslot(i, rangeLowerBound, rangeHigherBound));
            }

            tmp.SetEstimatesJoinedTimeslots(
                sentBurstCiBuffer.MakeOneCiEstimatePerArfcnJoinedTimeslot(rangeLowerBound, rangeHigherBound));

            Create(utcTime, tmp);
            Clear(false);
        }

        #endregion

        #region Fullrate burst no to block number mapping

        /// <summary>
        /// Builds the 104-entry map from a burst's index in the multiframe to its left and right
        /// block numbers. It has eight groups of 13 entries, each made of three runs of four bursts
        /// and one single entry of (22, 22) or (-1, -1). The call order fixes the index, and
        /// IsBurstSent treats a left number of -1 as a burst in no block.
        /// </summary>
        private void InitFullrateBurstNoToBlockNumber()
        {
            AddBurstsToFullrateBurstNoToBlockNumber(1, 2, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(2, 3, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(3, 4, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(22, 22, 1);
            AddBurstsToFullrateBurstNoToBlockNumber(4, 5, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(5, 6, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(6, 7, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(-1, -1, 1);
            AddBurstsToFullrateBurstNoToBlockNumber(7, 8, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(8, 9, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(9, 10, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(22, 22, 1);
            AddBurstsToFullrateBurstNoToBlockNumber(10, 11, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(11, 12, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(12, 13, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(-1, -1, 1);
            AddBurstsToFullrateBurstNoToBlockNumber(13, 14, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(14, 15, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(15, 16, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(22, 22, 1);
            AddBurstsToFullrateBurstNoToBlockNumber(16, 17, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(17, 18, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(18, 19, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(-1, -1, 1);
            AddBurstsToFullrateBurstNoToBlockNumber(19, 20, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(20, 21, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(21, 23, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(22, 22, 1);
            AddBurstsToFullrateBurstNoToBlockNumber(23, 24, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(24, 0, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(0, 1, 4);
            AddBurstsToFullrateBurstNoToBlockNumber(-1, -1, 1);
        }

        /// <summary>
        /// Appends the same block pair the given number of times at the end of the table.
        /// </summary>
        private void AddBurstsToFullrateBurstNoToBlockNumber(Int32 leftBlockNumber, Int32 rightBlockNumber,
            Int32 numberOfBurstsToAdd)
        {
            for (Int32 i = 0; i < numberOfBurstsToAdd; i++)
            {
                fullrateBurstNoToBlockNumber.Add(Tuple.Create(leftBlockNumber, rightBlockNumber));
            }
        }
        #endregion

        #region Fullrate/PDCH burst determination

        /// <summary>
        /// Maps a burst index to a block: every 13th position (index % 13 == 12) belongs to no
        /// block, and the remaining 12 positions of each group form three blocks of four. Example:
        /// burst 30 is in block (30 - 2) / 4 = 7 and burst 13 in block 3, so the 104 positions map
        /// to blocks 0 to 23.
        /// </summary>
        private static Boolean IsPdchBurstSent(Int32 burstIndex, IGsmBlockDownlinkVector blockVector)
        {
            if (burstIndex >= 104)
            {
                return false;
            }
            else if (burstIndex % 13 == 12)
            {
                return false;
            }

            Int32 burstBlockInd = burstIndex / 13;

            Int32 blockIndex;
            switch (burstBlockInd)
            {
                default:
                    blockIndex = (burstIndex - burstBlockInd) / 4;
                    break;
            }

            // The count check drops bursts whose block lies beyond a shorter vector.
            if (blockIndex < blockVector.Count && blockVector.Get(blockIndex).SentSpeechBlock)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same mapping as the block-vector overload, checked against the transmit flags of a PDCH
        /// block report.
        /// </summary>
        private static Boolean IsPdchBurstSent(Int32 burstIndex, List<Boolean> txVector)
        {
            if(burstIndex >= 104)
            {
                return false;
            }
            else if(burstIndex % 13 == 12)
            {
                return false;
            }

            Int32 burstBlockInd = burstIndex / 13;

            Int32 blockIndex;
            switch (burstBlockInd)
            {
                default:
                    blockIndex = (burstIndex - burstBlockInd) / 4;
                    break;
            }

            if (blockIndex < txVector.Count && txVector[blockIndex])
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Decides for a TCH burst whether its estimate counts now, is saved for the next period,
        /// or is ignored, using the left and right blocks from the fullrate table. Halfrate indexes
        /// are doubled to reach that table. A result with neither flag set means the burst is
        /// ignored.
        /// </summary>
        private BurstInformation IsBurstSent(Int32 burstIndex, IGsmBlockDownlinkVector blockVector)
        {
            BurstInformation retVar = new BurstInformation();

            if (reportType == ReportTypeEnum.Halfrate)
            {
                burstIndex *= 2;
            }

            // Entries of (-1, -1) and indexes of 104 or more give an empty result.
            if (burstIndex < 104 && fullrateBurstNoToBlockNumber[burstIndex].Item1 != -1)
            {
                var blockNumbers = fullrateBurstNoToBlockNumber[burstIndex];
                int leftBlockNumber = blockNumbers.Item1;
                int rightBlockNumber = blockNumbers.Item2;

                Boolean rightBlockSent;

                if (blockVector.Get(rightBlockNumber).SentSpeechBlock)
                {
                    rightBlockSent = true;
                }
                else
                {
                    rightBlockSent = false;
                }

                GsmBlockInterleavingType rightBlockInterleavingType = blockVector.Get(rightBlockNumber).InterleavingType;

                GsmBlockInterleavingType leftBlockInterleavingType = blockVector.Get(leftBlockNumber).InterleavingType;

                Boolean leftBlockSent;

                // Without blocks2and4 interleaving on either side, the left block's own sent flag
                // decides. When the right block uses it, the left counts as sent exactly when the
                // right does not. When only the left block uses it, the left counts as sent.
                if (rightBlockInterleavingType != GsmBlockInterleavingType.blocks2and4 &&
                    leftBlockInterleavingType != GsmBlockInterleavingType.blocks2and4)
                {
                    if (blockVector.Get(leftBlockNumber).SentSpeechBlock)
                    {
                        leftBlockSent = true;
                    }
                    else
                    {
                        leftBlockSent = false;
                    }
                }
                else if (rightBlockInterleavingType == GsmBlockInterleavingType.blocks2and4)
                {
                    if (rightBlockSent == true)
                    {
                        leftBlockSent = false;
                    }
                    else
                    {
                        leftBlockSent = true;
                    }
                }
                else //Left block is interleaved
                {
                    leftBlockSent = true;
                }

                //If right block is sent, save the left estimate and use the right.
                if (rightBlockSent)
                {
                    retVar.SetBurstSent();
                }
                else if (!leftBlockSent)
                {
                    retVar.SetSaveBurst();
                    retVar.RightBlockNumber = rightBlockNumber;
                    if (rightBlockInterleavingType != GsmBlockInterleavingType.blocks2and4)
                    {
                        retVar.LeftBlockNumber = leftBlockNumber;
                    }
                }
                else //LeftBlockSent
                {
                    if (burstIndex > 102)
                    {
                        retVar.SetSaveBurst();
                        retVar.RightBlockNumber = rightBlockNumber;
                        if (rightBlockInterleavingType == GsmBlockInterleavingType.blocks2and4)
                        {
                            return retVar;
                        }
                        retVar.LeftBlockNumber = leftBlockNumber;
                    }
                    else if (burstIndex < 99)
                    {
                        retVar.SetBurstSent();
                    }
                    else // 99, 100 or 101
                    {
                        retVar.SetBurstSent();
                    }
                }
            }

            return retVar;
        }

        #endregion

        #region Hopping

        /// <summary>
        /// True when the parameters describe either a complete hopping channel or a plain
        /// fixed-ARFCN channel; any mix returns false, and PerformCiCalculationTch then clears
        /// everything.
        /// </summary>
        private Boolean IsCurrentChannelValid()
        {
            if (IsHoppingParamsValid())
            {
                return true;
            }
            else if (IsHoppingParamsInvalid())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Complete hopping needs a non-empty list, HSN and MAIO all in context and no fixed TCH
        /// ARFCN.
        /// </summary>
        private Boolean IsHoppingParamsValid()
        {
            if (HoppingList.IsNotNullAndInContext() && HoppingList.Value.Count > 0)
            {
                if (HoppingSequenceNumber.IsNotNullAndInContext())
                {
                    if (Maio.IsNotNullAndInContext() && !ArfcnTch.IsNotNullAndInContext())
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A plain channel has no list, HSN or MAIO in context, but has a fixed TCH ARFCN.
        /// </summary>
        private Boolean IsHoppingParamsInvalid()
        {
            if (!(HoppingList.IsNotNullAndInContext() || HoppingSequenceNumber.IsNotNullAndInContext()))
            {
                if (!Maio.IsNotNullAndInContext())
                {
                    if (ArfcnTch.IsNotNullAndInContext())
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Prefers the TCH block vector over the AMR one; null when neither is in context, which
        /// callers treat as having no block data.
        /// </summary>
        private IGsmBlockDownlinkVector BlockVector
        {
            get
            {
                if (TchBlockDownlinkVector.IsNotNullAndInContext())
                {
                    return TchBlockDownlinkVector.Value;
                }
                else if (AmrBlockDownlinkVector.IsNotNullAndInContext())
                {
                    return AmrBlockDownlinkVector.Value;
                }

                return null;
            }
        }

        #region Lookup tables

        /// <summary>
        /// Frame offsets within 26 frames for halfrate subchannel 0, indexed by burst index modulo
        /// 13; CalculateArfcn adds 26 frames for each further 13 indexes.
        /// </summary>
        private static readonly Int32[] halfrateSubchannel0IndexToBurstNo = new Int32[]
        {
            0,
            2,
            4,
            6,
            8,
            10,
            12,
            13,
            15,
            17,
            19,
            21,
            23
        };

        /// <summary>
        /// Frame offsets for halfrate subchannel 1, used the same way as the subchannel 0 table.
        /// </summary>
        private static readonly Int32[] halfrateSubchannel1IndexToBurstNo = new Int32[]
        {
            1,
            3,
            5,
            7,
            9,
            11,
            12,
            14,
            16,
            18,
            20,
            22,
            24
        };

        /* *randomTable* and *twoRaisedToNBINMinusOne* are indexeding tables for hopping sequnce..*/
        /*See GSM 05.02 chap 6.2*/
        private static readonly Int32[] randomTable = new Int32[]
        {
            48, 98, 63, 1, 36, 95, 78, 102, 94, 73, 0, 64, 25, 81, 76, 59,
            124, 23, 104, 100, 101, 47, 118, 85, 18, 56, 96, 86, 54, 2, 80, 34,
            127, 13, 6, 89, 57, 103, 12, 74, 55, 111, 75, 38, 109, 71, 112, 29,
            11, 88, 87, 19, 3, 68, 110, 26, 33, 31, 8, 45, 82, 58, 40, 107,
            32, 5, 106, 92, 62, 67, 77, 108, 122, 37, 60, 66, 121, 42, 51, 126,
            117, 114, 4, 90, 43, 52, 53, 113, 120, 72, 16, 49, 7, 79, 119, 61,
            22, 84, 9, 97, 91, 15, 21, 24, 46, 39, 93, 105, 65, 70, 125, 99, 17, 123
        };

        /// <summary>
        /// Indexed by the hopping list length ma, giving the mask applied to m and t3 in
        /// CalculateArfcn, so the list length must stay within this table.
        /// </summary>
        private static readonly Byte[] twoRaisedToNBINMinusOne = new Byte[]
        {
            0, 1, 3, 3, 7, 7, 7, 7, 15, 15, 15, 15, 15, 15, 15, 15, 31,
            31, 31, 31, 31, 31, 31, 31, 31, 31, 31, 31, 31, 31, 31, 31,
            63, 63, 63, 63, 63, 63, 63, 63, 63, 63, 63, 63, 63, 63, 63, 63,
            63, 63, 63, 63, 63, 63, 63, 63, 63, 63, 63, 63, 63, 63, 63, 63,
            127
        };
        #endregion

        /// <summary>
        /// Set by the burst handlers and reset to Unknown by Clear; PerformCiCalculationTch refuses
        /// to run on Unknown.
        /// </summary>
        private ReportTypeEnum reportType;
        /// <summary>
        /// Last valid burst signal strength, used as a fallback for bursts whose RxLev is invalid
        /// within the same period.
        /// </summary>
        private GsmSignalStrength lastReportedBurstSignalStrength;
        /// <summary>
        /// Number of used timeslots in the current layout; it sizes the round-robin stepping and
        /// bounds the accepted timeslot indexes.
        /// </summary>
        private Int32 numberOfTimeslots;
        /// <summary>
        /// Index among the used timeslots, not a timeslot number, set by the multislot path and
        /// used to select buffers and saved lists.
        /// </summary>
        private Int32 currentTimeslotIndex;
        /// <summary>
        /// Estimates of bursts counted as sent in the current period, per timeslot index, reduced
        /// and emitted by CreateInformationElementAndClear.
        /// </summary>
        private Estimates sentBurstCiBuffer;

        /// <summary>
        /// Per timeslot index, the bursts whose block was not yet known as sent, kept across
        /// Clear(false) for one period.
        /// </summary>
        private List<List<BurstInformation>> savedEstimatedCI;

        /// <summary>
        /// Set by a handover command; while set, burst reports and TCH calculations are skipped.
        /// </summary>
        private Boolean betweenHandoverCommandAndComplete;

        /// <summary>
        /// The burst-to-block table built by InitFullrateBurstNoToBlockNumber, read by IsBurstSent.
        /// </summary>
        private List<Tuple<Int32, Int32>> fullrateBurstNoToBlockNumber;
    }
}
