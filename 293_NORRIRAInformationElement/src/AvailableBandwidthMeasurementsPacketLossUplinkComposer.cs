/*
 * Tracks the latest valid uplink packet loss percentage for each server id and republishes the
 * collected set as a new information element after every update. UpdatePercentage edits the
 * dictionary, then Create sends an element built from it. Once the dictionary is empty,
 * CreateOutOfContext instead sends an out-of-context element and clears it. Key 0 carries the most
 * recent valid percentage while present, so updates for server 0 are refused.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    using Trace = NORRIRA.Core.Trace;

    /// <summary>
    /// The available bandwidth measurements packet loss uplink composer.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.AvailableBandwidthMeasurementsPacketLossUplink)]
    public abstract class AvailableBandwidthMeasurementsPacketLossUplinkComposer : Composer
    {
        protected AvailableBandwidthMeasurementsPacketLossUplinkComposer() {
            workingDictionary = new Dictionary<int, PercentageValue>();
        }
        private IDictionary<int, PercentageValue> workingDictionary;

        protected void UpdatePercentage(UtcTime utcTime, byte serverId, PercentageValue percentage)
        {
            // Traced as a warning and ignored, leaving both the dictionary and the last sent
            // element unchanged.
            if (serverId == 0)
            {
                Trace.Tracer.Write(Trace.TraceCategory.Verbose, Trace.TraceEventType.Warning, GroundControlStrings.InvalidServerId, serverId);
                return;
            }

            if (percentage.IsValid)
            {
                workingDictionary[serverId] = percentage;
                workingDictionary[0] = percentage;
            }
            else
            {
                workingDictionary.Remove(serverId);
                workingDictionary.Remove(0);
            }

            // Example: with only server 2 present, an invalid reading for server 2 removes keys 2
            // and 0. The count drops to zero and the out-of-context path runs.
            if (workingDictionary.Count > 0)
            {
                Create(utcTime, workingDictionary);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        protected void Create(UtcTime utcTime, IDictionary<int, PercentageValue> value)
        {
            LatestAvailableBandwidthMeasurementsPacketLossUplink = new AvailableBandwidthMeasurementsPacketLossUplink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestAvailableBandwidthMeasurementsPacketLossUplink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // This guard stops repeated empty updates from sending a new out-of-context element
            // each time; only the change from in context is published.
            if (InformationElement.IsNotNullAndInContext(LatestAvailableBandwidthMeasurementsPacketLossUplink))
            {
                LatestAvailableBandwidthMeasurementsPacketLossUplink = new AvailableBandwidthMeasurementsPacketLossUplink(utcTime, ProviderInstanceIdentity);
                Send(LatestAvailableBandwidthMeasurementsPacketLossUplink);
            }

            workingDictionary.Clear();
        }

        #region Protected Properties
        /// <summary>
        /// Assigned only where an element is sent, so it holds the element this composer sent most
        /// recently.
        /// </summary>
        protected AvailableBandwidthMeasurementsPacketLossUplink LatestAvailableBandwidthMeasurementsPacketLossUplink { get; private set; }
        #endregion
    }
}
