/*
 * Turns decoded streaming network messages, HTTP streaming state changes and streaming service
 * start/stop notifications into streaming quality outputs: playout buffer rates and proportions,
 * TCP window size, throughput, stream counts, and video interruption count and duration.
 * Interruption tracking is per session: an IPAccess state records a start time and bumps a count,
 * and a later PlaybackPausedIdle state closes the interval and adds it to that session's running
 * duration. Once a reference time has been set, any message arriving at least one second after it
 * triggers a timeout pass that reports provisional durations for intervals still open. When the
 * last tracked service session stops, pending intervals are dropped and every output is marked out
 * of context.
 */
namespace NORRIRA.Refinement.Data.Data
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using global::NORRIRA.Business;
    using global::NORRIRA.DataModel;
    using global::NORRIRA.Decoder.Messages.Data;
    using global::NORRIRA.Domain.Refinement;
    using global::NORRIRA.IdentityRepository;
    using global::NORRIRA.Refinement.Composer;
    using global::NORRIRA.Refinement.Utility;

    using STATISTICS = global::NORRIRA.Domain.Statistics;

    #endregion Using Directives

    [ComposerProducerIdentity((ProducerIdentity.RefinementData))]
    [ComposerDependency(MessageIdentity.StreamingNetworkCentric)]
    [ComposerDependency(MessageIdentity.HttpStreamingState)]
    [ComposerDependency(ServiceIdentity.Streaming)]
    [ComposerDependency(true)]
    public class StreamingNetworkCentricComposer : global::NORRIRA.Refinement.Shared.StreamingNetworkCentricComposer
    {
        #region Fields

        /// <summary>
        /// Sessions whose service counts as a measurement or M2M service; the out-of-context flush
        /// on stop depends on this set becoming empty.
        /// </summary>
        private readonly SessionHashSet isSessionRunning;

        /// <summary>
        /// Reference time for the one-second timeout check; it stays null until the first IPAccess
        /// state, so no timeout pass runs before then.
        /// </summary>
        private UtcTime lastTimeoutTime;

        /// <summary>
        /// Number of IPAccess states seen per session, used as the interruption count.
        /// </summary>
        private readonly SessionDictionary<int> rebufferingCount;

        /// <summary>
        /// Completed interruption time per session; it changes only when a PlaybackPausedIdle state
        /// closes an interval.
        /// </summary>
        private readonly SessionDictionary<Duration> rebufferingDuration;

        /// <summary>
        /// Start time of the open interruption per session; an entry exists only between an
        /// IPAccess state and the next PlaybackPausedIdle, a service stop of the last session, or
        /// an overwrite by another IPAccess.
        /// </summary>
        private readonly Dictionary<int, UtcTime> rebufferingStartTime;

        #endregion Fields

        #region Methods

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected override IComposerTask OnActivate()
        {
            // The timeout receiver takes any IIdentifiable that passes CheckTimeout, alongside the
            // three message-specific receivers and the base task.
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<StreamingNetworkCentricMessage>(
                    msg => msg.IsMessage(MessageIdentity.StreamingNetworkCentric),
                    OnStreamingNetworkCentricMessage),

                    ComposerTaskBuilder.Receive<HttpStreamingStateMessage>(
                    msg => msg.IsMessage(MessageIdentity.HttpStreamingState),
                    OnHttpStreamingStateMessage),

                    ComposerTaskBuilder.Receive<Domain.ServiceModel.ServiceInformation>(
                    iid => iid.IsServiceInformation(ServiceIdentity.Streaming),
                    OnServiceInformation),

                    ComposerTaskBuilder.Receive<IIdentifiable>(CheckTimeout, OnTimeout),

                    base.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingNetworkCentricComposer();
        }

        /// <summary>
        /// True only when a reference time exists and the item is at least one second past it, e.g.
        /// reference 10:00:00.0 and item at 10:00:01.2 gives true, item at 10:00:00.9 gives false.
        /// </summary>
        private bool CheckTimeout(IIdentifiable iid)
        {
            var timedOut = false;

            if (this.lastTimeoutTime != null && iid.UtcTime - this.lastTimeoutTime >= TimeSpan.FromSeconds(1))
            {
                timedOut = true;
            }

            return timedOut;
        }

        private void OnHttpStreamingStateMessage(HttpStreamingStateMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                switch (msg.State)
                {
                    // TryGetValue leaves count at 0 for an unseen session, so the first IPAccess
                    // stores 1; a repeated IPAccess also overwrites the open start time with the
                    // newer one.
                    case HttpStreamingState.IPAccess:
                        int count;
                        this.rebufferingCount.TryGetValue(msg.SessionIdentity, out count);
                        this.rebufferingCount[msg.SessionIdentity] = ++count;

                        this.rebufferingStartTime[msg.SessionIdentity] = msg.UtcTime;

                        this.CreateStreamingVideoInterruptionCountIfChanged(msg.UtcTime, count);

                        // Arms the timeout check on the first interruption; later IPAccess states
                        // leave the reference time to OnTimeout.
                        if (this.lastTimeoutTime == null)
                        {
                            this.lastTimeoutTime = msg.UtcTime;
                        }
                        break;
                    case HttpStreamingState.PlaybackPausedIdle:
                        UtcTime startTime;

                        // A pause with no open interval for the session is ignored, so a second
                        // PlaybackPausedIdle without a new IPAccess adds nothing.
                        if (this.rebufferingStartTime.TryGetValue(msg.SessionIdentity, out startTime))
                        {
                            Duration timeDiff;
                            this.rebufferingDuration.TryGetValue(msg.SessionIdentity, out timeDiff);

                            Duration newTimeDiff;
                            // Adds the closed interval to the prior total, e.g. prior 2 s, start
                            // 10:00:05, pause at 10:00:08 gives 5 s; with no prior total the
                            // interval alone is used.
                            if (timeDiff != null)
                            {
                                newTimeDiff = timeDiff.Add(new Duration(msg.UtcTime - startTime));
                            }
                            else
                            {
                                newTimeDiff = new Duration(msg.UtcTime - startTime);
                            }
                            timeDiff = newTimeDiff;

                            this.rebufferingDuration[msg.SessionIdentity] = timeDiff;

                            this.CreateStreamingVideoInterruptionDuration(msg.UtcTime, timeDiff);

                            // Closing the interval here prevents OnTimeout from reporting it again
                            // as still running.
                            this.rebufferingStartTime.Remove(msg.SessionIdentity);
                        }
                        break;
                }
            }
        }

        private void OnServiceInformation(Domain.ServiceModel.ServiceInformation si)
        {
            // Session dictionaries receive the start notification before the action handling and
            // the stop notification after it, so OnServiceStop still sees the per-session values.
            this.rebufferingCount.OnServiceStartInformation(si);
            this.rebufferingDuration.OnServiceStartInformation(si);
            switch (si.Action)
            {
                case Domain.ServiceModel.ServiceAction.Start:
                    this.OnServiceStart(si);
                    break;
                case Domain.ServiceModel.ServiceAction.Stop:
                    this.OnServiceStop(si);
                    break;
            }
            this.rebufferingCount.OnServiceStopInformation(si);
            this.rebufferingDuration.OnServiceStopInformation(si);
        }

        /// <summary>
        /// A session is tracked only when IsMeasurement is true or the service provider equals the
        /// M2M service identity; the same test is repeated on stop so that sets stay matched.
        /// </summary>
        private void OnServiceStart(Domain.ServiceModel.ServiceInformation si)
        {
            if (DataRefinementHelperFunctions.GetSetting<bool>(si.ServiceSettings, STATISTICS.SettingName.IsMeasurement) ||
                DataRefinementHelperFunctions.GetSetting<string>(si.ServiceSettings, STATISTICS.SettingName.ServiceProvider) ==
                STATISTICS.Identity.M2MService)
            {
                this.isSessionRunning.Add(si.SessionIdentity);
            }
        }

        private void OnServiceStop(Domain.ServiceModel.ServiceInformation si)
        {
            if (DataRefinementHelperFunctions.GetSetting<bool>(si.ServiceSettings, STATISTICS.SettingName.IsMeasurement) ||
                DataRefinementHelperFunctions.GetSetting<string>(si.ServiceSettings, STATISTICS.SettingName.ServiceProvider) ==
                STATISTICS.Identity.M2MService)
            {
                this.isSessionRunning.Remove(si.SessionIdentity);
                // Only when no tracked session remains are pending intervals dropped and all
                // eleven outputs marked out of context at the stop time.
                if (this.isSessionRunning.Count() == 0)
                {
                    this.rebufferingStartTime.Clear();

                    this.CreateStreamingVideoInterruptionDurationOutOfContext(si.UtcTime);
                    this.CreateStreamingVideoInterruptionCountOutOfContext(si.UtcTime);
                    this.CreateStreamingPlayoutBufferFillRateOutOfContext(si.UtcTime);
                    this.CreateStreamingPlayoutBufferEmptyRateOutOfContext(si.UtcTime);
                    this.CreateStreamingPlayoutBufferDeltaRateOutOfContext(si.UtcTime);
                    this.CreateStreamingPlayoutBufferEmptyProportionOutOfContext(si.UtcTime);
                    this.CreateStreamingPlayoutBufferRebufferingProportionOutOfContext(si.UtcTime);
                    this.CreateStreamingTcpWindowSizeOutOfContext(si.UtcTime);
                    this.CreateStreamingEffectiveThroughputOutOfContext(si.UtcTime);
                    this.CreateStreamingAudioStreamCountOutOfContext(si.UtcTime);
                    this.CreateStreamingVideoStreamCountOutOfContext(si.UtcTime);
                }
            }
        }

        /// <summary>
        /// Each field is checked on its own: a valid value is reported, an invalid sentinel or
        /// negative value marks that output out of context, so one bad field does not affect the
        /// others.
        /// </summary>
        private void OnStreamingNetworkCentricMessage(StreamingNetworkCentricMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.PlayoutBufferFillRate != Rate.InvalidValue)
                {
                    this.CreateStreamingPlayoutBufferFillRate(msg.UtcTime, msg.PlayoutBufferFillRate);
                }
                else
                {
                    this.CreateStreamingPlayoutBufferFillRateOutOfContext(msg.UtcTime);
                }

                if (msg.PlayoutBufferEmptyRate != Rate.InvalidValue)
                {
                    this.CreateStreamingPlayoutBufferEmptyRate(msg.UtcTime, msg.PlayoutBufferEmptyRate);
                }
                else
                {
                    this.CreateStreamingPlayoutBufferEmptyRateOutOfContext(msg.UtcTime);
                }
                if (msg.PlayoutBufferDeltaRate != Rate.InvalidValue)
                {
                    this.CreateStreamingPlayoutBufferDeltaRate(msg.UtcTime, msg.PlayoutBufferDeltaRate);
                }
                else
                {
                    this.CreateStreamingPlayoutBufferDeltaRateOutOfContext(msg.UtcTime);
                }
                // Zero is a valid proportion; only negative values count as missing.
                if (msg.PlayoutBufferEmptyProportion >= 0)
                {
                    this.CreateStreamingPlayoutBufferEmptyProportion(msg.UtcTime,
                        new PercentageValue(msg.PlayoutBufferEmptyProportion));
                }
                else
                {
                    this.CreateStreamingPlayoutBufferEmptyProportionOutOfContext(msg.UtcTime);
                }

                if (msg.PlayoutBufferRebufferingProportion >= 0)
                {
                    this.CreateStreamingPlayoutBufferRebufferingProportion(msg.UtcTime,
                        new PercentageValue(msg.PlayoutBufferRebufferingProportion));
                }
                else
                {
                    this.CreateStreamingPlayoutBufferRebufferingProportionOutOfContext(msg.UtcTime);
                }

                // TCP window size and the stream counts use the IfChanged variants, while rates,
                // proportions and throughput are reported on every message.
                if (msg.TcpWindowSize != FileSize.InvalidValue)
                {
                    this.CreateStreamingTcpWindowSizeIfChanged(msg.UtcTime, msg.TcpWindowSize);
                }
                else
                {
                    this.CreateStreamingTcpWindowSizeOutOfContext(msg.UtcTime);
                }
                if (msg.EffectiveThroughput != Throughput.InvalidValue)
                {
                    this.CreateStreamingEffectiveThroughput(msg.UtcTime, msg.EffectiveThroughput);
                }
                else
                {
                    this.CreateStreamingEffectiveThroughputOutOfContext(msg.UtcTime);
                }
                if (msg.AudioStreamCount >= 0)
                {
                    this.CreateStreamingAudioStreamCountIfChanged(msg.UtcTime, msg.AudioStreamCount);
                }
                else
                {
                    this.CreateStreamingAudioStreamCountOutOfContext(msg.UtcTime);
                }
                if (msg.VideoStreamCount >= 0)
                {
                    this.CreateStreamingVideoStreamCountIfChanged(msg.UtcTime, msg.VideoStreamCount);
                }
                else
                {
                    this.CreateStreamingVideoStreamCountOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Only data messages move the reference time forward; a non-data item that passed
        /// CheckTimeout leaves it unchanged, so the check keeps matching until a data message
        /// arrives.
        /// </summary>
        private void OnTimeout(IIdentifiable iid)
        {
            if (iid.IsDataMessage())
            {
                this.lastTimeoutTime = iid.UtcTime;

                //
                // If the counter has been running for longer than its sampling period,
                // update duration with "full" numbers for currently running counters.
                //
                foreach (var pair in
                    this.rebufferingStartTime.Where(
                        item =>
                        {
                            // Strict comparison skips intervals that started exactly at the
                            // timeout time, which would contribute zero.
                            return this.lastTimeoutTime > item.Value;
                        }))
                {
                    // The provisional total is stored total plus time open so far, e.g. stored 3
                    // s, start 10:00:05, timeout at 10:00:07 gives 5 s; the result is only
                    // reported and not stored, so a later pass at 10:00:08 gives 6 s rather than
                    // adding twice.
                    Duration timeDiff;
                    this.rebufferingDuration.TryGetValue(pair.Key, out timeDiff);

                    Duration newTimeDiff;
                    if (timeDiff != null)
                    {
                        newTimeDiff = timeDiff.Add(new Duration(this.lastTimeoutTime - pair.Value));
                    }
                    else
                    {
                        newTimeDiff = new Duration(this.lastTimeoutTime - pair.Value);
                    }
                    timeDiff = newTimeDiff;

                    this.CreateStreamingVideoInterruptionDuration(this.lastTimeoutTime, timeDiff);
                }
            }
        }

        #endregion Methods
    }
}
