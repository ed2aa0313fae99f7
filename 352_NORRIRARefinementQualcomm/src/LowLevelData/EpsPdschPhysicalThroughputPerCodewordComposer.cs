/*
 * Turns Qualcomm LTE PDSCH demapper configuration log records into per-codeword throughput
 * results, and only while the RRC state is connected or unknown. A record that carries many
 * samples is sorted by TTI and reported at once. A record that carries one sample feeds a window
 * keyed on the device timestamp. The window is reported once at least 200 ms have passed since it
 * opened. The open window's start time and its samples are instance state that successive messages
 * share, so records must arrive in device-time order for the elapsed time to be meaningful.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.QualcommDevice)]
    [ComposerDependency(MessageIdentity.QualcommLteLlPdschDemapperConfiguration)]
    public class EpsPdschPhysicalThroughputPerCodewordComposer : Shared.EpsPdschPhysicalThroughputPerCodewordComposer
    {
        // The value of a Qualcomm LTE system frame number is an integer value [0,1023].
        private const int FrameNumberUpperBound = 10*1024;

        /// <summary>
        /// The window length, compared against the gap between device timestamps in milliseconds
        /// rather than against UTC time.
        /// </summary>
        private const double ThroughputIntervalMilliSeconds = 200;

        /// <summary>
        /// Holds the samples of the current window; it is emptied each time the window is reported.
        /// </summary>
        private readonly Collection<EpsPdschPhysicalThroughputSample> accumulatedSamples;
        /// <summary>
        /// The device timestamp, in ms, at which the current window opened; null means no window is
        /// open.
        /// </summary>
        private double? latestCalculatedThroughputQualcommTimestamp;

        protected override IComposerTask OnActivate()
        {
            // Combines the shared task with a receiver for demapper configuration records, so this
            // composer reacts to either kind of input.
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteLlPdschDemapperConfiguration>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteLlPdschDemapperConfiguration),
                    OnQualcommLteLlPdschDemapperConfiguration));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschPhysicalThroughputPerCodewordComposer();
        }

        private void OnQualcommLteLlPdschDemapperConfiguration(QualcommLteLlPdschDemapperConfiguration msg)
        {
            // A record is used only if the RRC state allows it, the record decodes, and it has a
            // log record header that supplies the device timestamp.
            if (IsEpsRrcStateConnectedOrUnknown() &&
                msg.TryDecodeMessage() &&
                msg.OptionalQualcommLogrecordHeader != null)
            {
                // The timestamp in milliseconds is needed only by the branches that accumulate
                // samples.
                double current = ExtendsQualcommTimestamp.TimestampToMilliseconds(msg.OptionalQualcommLogrecordHeader.Timestamp);

                // The non-aggregated layout is checked first, so it wins if both layouts are
                // present.
                if (msg.OptionalNonAggregated != null)
                {
                    EpsPdschPhysicalThroughputSample sample = EpsPdschPhysicalThroughputSample.Create(msg.OptionalNonAggregated.SingleSample);
                    AccumulateSamples(sample, current, msg.UtcTime);
                }
                else if (msg.OptionalAggregated != null &&
                         msg.OptionalAggregated.Samples.Count > 1)
                {
                    // A batch of two or more samples is reported immediately from this record
                    // alone, with no elapsed duration passed in, and the open window is left
                    // untouched.
                    IReadOnlyCollection<EpsPdschPhysicalThroughputSample> sampleCollection =
                        SortSamplesByTti(
                            EpsPdschPhysicalThroughputSample.Create(
                                msg.OptionalAggregated.Samples));

                    IDictionary<int, Throughput> throughputPerCodeword =
                        EpsPdschPhysicalThroughputHelper.CalculateThroughputPerCodeword(sampleCollection);

                    Create(msg.UtcTime, throughputPerCodeword.AsReadOnly());
                }
                else if (msg.OptionalAggregated != null &&
                         msg.OptionalAggregated.Samples.Count == 1)
                {
                    // A batch of exactly one sample is treated like a non-aggregated sample; an
                    // empty batch produces nothing.
                    EpsPdschPhysicalThroughputSample sample =
                        EpsPdschPhysicalThroughputSample.Create(msg.OptionalAggregated.Samples.First());

                    AccumulateSamples(sample, current, msg.UtcTime);
                }
            }
        }
        
        /// <summary>
        /// The samples are copied into a new list before sorting, so the caller's collection keeps
        /// its order.
        /// </summary>
        private static IReadOnlyCollection<EpsPdschPhysicalThroughputSample> SortSamplesByTti(
            IEnumerable<EpsPdschPhysicalThroughputSample> samples)
        {
            List<EpsPdschPhysicalThroughputSample> sampleCollection =
                new List<EpsPdschPhysicalThroughputSample>(samples);

            sampleCollection.Sort(CompareSamplesByFrameNumber);

            return sampleCollection;
        }

        private static int CompareSamplesByFrameNumber(
            EpsPdschPhysicalThroughputSample x,
            EpsPdschPhysicalThroughputSample y)
        {
            // Each sample becomes one TTI index, e.g. frame 5 subframe 3 gives 5*10+3 = 53.
            int xValue = ConvertToTti(x.SystemFrameNumber, x.SubFrameNumber);
            int yValue = ConvertToTti(y.SystemFrameNumber, y.SubFrameNumber);

            // Passing 10240 as the bound lets the compare helper order TTIs across the point where
            // frame numbers wrap back to 0.
            return CompareHelper.CompareValuesWithWrapAround(xValue, yValue, FrameNumberUpperBound);
        }

        private static int ConvertToTti(int sfn, int subsfn)
        {
            // The modulo keeps the index inside 0..10239; valid frame and subframe numbers already
            // fall in that range.
            return ((sfn*10) + subsfn) % FrameNumberUpperBound;
        }

        //Accumulate samples for 200 ms so that it can be grouped and report as a Throughput Information Element.
        private void AccumulateSamples(
            EpsPdschPhysicalThroughputSample sample,
            double currentQualcommTimestamp,
            UtcTime messageTime)
        {
            // A call with no open window only records its timestamp as the window start.
            if (latestCalculatedThroughputQualcommTimestamp != null)
            {
                double elapsedMilliseconds = currentQualcommTimestamp - latestCalculatedThroughputQualcommTimestamp.Value;
                // The sample is added before the elapsed check, so the sample that closes a window
                // is counted in that window.
                this.accumulatedSamples.Add(sample);

                // With a start of 1000 ms and a current time of 1210 ms, the elapsed time is 210,
                // which is at least 200, so the window is reported with duration 210.
                if (elapsedMilliseconds >= ThroughputIntervalMilliSeconds)
                {
                    IDictionary<int, Throughput> throughputPerCodeword =
                        EpsPdschPhysicalThroughputHelper.CalculateThroughputPerCodeword(
                            SortSamplesByTti(this.accumulatedSamples),
                            elapsedMilliseconds);

                    Create(messageTime, throughputPerCodeword.AsReadOnly());

                    // Clearing the samples and nulling the start make the next single sample open
                    // a fresh window.
                    this.accumulatedSamples.Clear();
                    latestCalculatedThroughputQualcommTimestamp = null;
                }
            }
            else
            {
                latestCalculatedThroughputQualcommTimestamp = currentQualcommTimestamp;
            }
        }

        private bool IsEpsRrcStateConnectedOrUnknown()
        {
            // A state that is present and in context must be Connected. Otherwise the method
            // returns true only when no state has been seen at all.
            return IsNotNullAndInContext(LatestEpsRrcState)
                ? LatestEpsRrcState.Value == EpsRrcStateValue.Connected
                : LatestEpsRrcState == null;
        }

        #region Construction

        public EpsPdschPhysicalThroughputPerCodewordComposer()
        {
            // Starts with an empty window; the start timestamp is left null.
            accumulatedSamples = new Collection<EpsPdschPhysicalThroughputSample>();
        }

        #endregion
    }
}
