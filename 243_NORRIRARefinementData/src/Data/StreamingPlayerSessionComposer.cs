/*
 * Converts decoded streaming player session messages into two failure-ratio outputs and tracks
 * streaming service sessions so that both outputs can be marked out of context once the last
 * tracked session stops. Each message is decoded, and its first player request attempt and failure
 * counts give a percentage, or an out-of-context marker when the counts cannot give a valid ratio.
 * Start and stop notifications keep a set of sessions whose service is a measurement or an M2M
 * service.
 */
namespace NORRIRA.Refinement.Data.Data
{
    #region Using Directives

    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using NORRIRA.Business;
    using global::NORRIRA.Domain.Refinement;
    using global::NORRIRA.Domain.ServiceModel;
    using global::NORRIRA.IdentityRepository;
    using global::NORRIRA.Refinement.Composer;
    using global::NORRIRA.Refinement.Utility;

    using STATISTICS = global::NORRIRA.Domain.Statistics;

    #endregion Using Directives

    [ComposerProducerIdentity((ProducerIdentity.RefinementData))]
    [ComposerDependency(MessageIdentity.StreamingPlayerSessionMessage)]
    [ComposerDependency(ServiceIdentity.Streaming)]
    public class StreamingPlayerSessionComposer : global::NORRIRA.InformationElement.StreamingPlayerSessionComposer
    {
        #region Fields

        /// <summary>
        /// Tracked measurement or M2M sessions; emptiness of this set triggers the out-of-context
        /// outputs on stop.
        /// </summary>
        private readonly SessionHashSet isSessionRunning;

        #endregion Fields

        #region Methods

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<global::NORRIRA.Decoder.Messages.Data.StreamingPlayerSessionMessage>(
                    msg => msg.IsMessage(MessageIdentity.StreamingPlayerSessionMessage),
                    this.OnStreamingPlayerSessionMessageMessage),

                    ComposerTaskBuilder.Receive<global::NORRIRA.Domain.ServiceModel.ServiceInformation>(
                    iid => iid.IsServiceInformation(ServiceIdentity.Streaming),
                    this.OnServiceInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingPlayerSessionComposer();
        }

        /// <summary>
        /// Actions other than Start and Stop are ignored.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            switch (si.Action)
            {
                case ServiceAction.Start:
                    this.OnServiceStart(si);
                    break;
                case ServiceAction.Stop:
                    this.OnServiceStop(si);
                    break;
            }
        }

        private void OnServiceStart(ServiceInformation si)
        {
            
            // Adds the session only when IsMeasurement is true or the provider is the M2M service
            // identity, matching the test in OnServiceStop.
            if (DataRefinementHelperFunctions.GetSetting<bool>(si.ServiceSettings, STATISTICS.SettingName.IsMeasurement) ||
                    DataRefinementHelperFunctions.GetSetting<string>(si.ServiceSettings, STATISTICS.SettingName.ServiceProvider) ==
                    STATISTICS.Identity.M2MService)
            {
                this.isSessionRunning.Add(si.SessionIdentity);
            }
            
        }
        private void OnServiceStop(ServiceInformation si)
        {
            if (DataRefinementHelperFunctions.GetSetting<bool>(si.ServiceSettings, STATISTICS.SettingName.IsMeasurement) ||
                    DataRefinementHelperFunctions.GetSetting<string>(si.ServiceSettings, STATISTICS.SettingName.ServiceProvider) ==
                    STATISTICS.Identity.M2MService)
            {
                this.isSessionRunning.Remove(si.SessionIdentity);
                // Only the stop of the last tracked session marks both ratios out of context;
                // earlier stops leave the outputs untouched.
                if (this.isSessionRunning.Count() == 0)
                {
                    this.CreateStreamingPlayerServiceIPAccessFailureRatioOutOfContext(si.UtcTime);
                    this.CreateStreamingPlayerDownloadDataTransferFailureRatioOutOfContext(si.UtcTime);
                }
            }
        }

        private void OnStreamingPlayerSessionMessageMessage(global::NORRIRA.Decoder.Messages.Data.StreamingPlayerSessionMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Zero attempts would divide by zero, so both ratios go out of context instead.
                if (msg.FirstPlayerRequestAttemptCount > 0)
                {
                    // More failures than attempts cannot give a ratio within 0 to 100 percent, so
                    // that case is marked out of context; otherwise, e.g. 1 failure in 4 attempts
                    // gives 1 / 4 * 100 = 25 percent.
                    if (msg.FirstPlayerRequestAttemptCount >= msg.FirstPlayerRequestFailureCount)
                    {
                        // The double cast forces floating-point division; with integer division, 1
                        // / 4 would give 0.
                        var percentageValue = (double)msg.FirstPlayerRequestFailureCount / msg.FirstPlayerRequestAttemptCount * 100.0;
                        this.CreateStreamingPlayerServiceIPAccessFailureRatio(msg.UtcTime, new PercentageValue(percentageValue));
                    }
                    else
                    {
                        this.CreateStreamingPlayerServiceIPAccessFailureRatioOutOfContext(msg.UtcTime);
                    }

                    // The download data transfer ratio is computed from the same first player
                    // request counts and with the same range test as the IP access ratio, so both
                    // outputs carry the same percentage.
                    if (msg.FirstPlayerRequestAttemptCount >= msg.FirstPlayerRequestFailureCount)
                    {
                        var percentageValue = (double)msg.FirstPlayerRequestFailureCount / msg.FirstPlayerRequestAttemptCount * 100.0;
                        this.CreateStreamingPlayerDownloadDataTransferFailureRatio(msg.UtcTime, new PercentageValue(percentageValue));
                    }
                    else
                    {
                        this.CreateStreamingPlayerDownloadDataTransferFailureRatioOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    this.CreateStreamingPlayerServiceIPAccessFailureRatioOutOfContext(msg.UtcTime);
                    this.CreateStreamingPlayerDownloadDataTransferFailureRatioOutOfContext(msg.UtcTime);
                }
            }
        }

        #endregion Methods
    }
}
