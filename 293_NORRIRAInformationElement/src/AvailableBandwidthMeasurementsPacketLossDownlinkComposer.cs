/*
 * Tracks the latest valid downlink packet loss percentage per server id and republishes the whole
 * set after each update from a derived composer. Valid updates write the server's entry and mirror
 * it under the reserved key 0, while invalid ones drop both entries. A non-empty dictionary is
 * sent through Create. An empty one goes through CreateOutOfContext, which sends an out-of-context
 * element only if the last one sent was in context, then clears the dictionary.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    using Trace = NORRIRA.Core.Trace;

    [ComposesInformationElement(InformationElementIdentity.AvailableBandwidthMeasurementsPacketLossDownlink)]
    public abstract class AvailableBandwidthMeasurementsPacketLossDownlinkComposer : Composer
    {
        protected AvailableBandwidthMeasurementsPacketLossDownlinkComposer() {
            workingDictionary = new Dictionary<int, PercentageValue>();
        }
        private IDictionary<int, PercentageValue> workingDictionary;

        protected void UpdatePercentage(UtcTime utcTime, byte serverId, PercentageValue percentage) {
            // Rejected because 0 is the key that mirrors the newest valid value.
            if (serverId == 0) {
                Trace.Tracer.Write(Trace.TraceCategory.Verbose, Trace.TraceEventType.Warning, GroundControlStrings.InvalidServerId, serverId);
                return;
            }

            if (percentage.IsValid) {
                workingDictionary[serverId] = percentage;
                // Example: a valid 3% from server 1 then 7% from server 4 leaves {1: 3%, 4: 7%, 0:
                // 7%}.
                workingDictionary[0] = percentage;
            }
            else {
                workingDictionary.Remove(serverId);
                // Key 0 is removed on any invalid update, so the mirror disappears even when the
                // invalid reading came from a different server than the one it mirrored.
                workingDictionary.Remove(0);
            }

            if (workingDictionary.Count > 0) {
                Create(utcTime, workingDictionary);
            }
            else {
                CreateOutOfContext(utcTime);
            }
        }

        protected void Create(UtcTime utcTime, IDictionary<int, PercentageValue> value) {
            LatestAvailableBandwidthMeasurementsPacketLossDownlink = new AvailableBandwidthMeasurementsPacketLossDownlink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestAvailableBandwidthMeasurementsPacketLossDownlink);
        }

        protected void CreateOutOfContext(UtcTime utcTime) {
            if (InformationElement.IsNotNullAndInContext(LatestAvailableBandwidthMeasurementsPacketLossDownlink)) {
                LatestAvailableBandwidthMeasurementsPacketLossDownlink = new AvailableBandwidthMeasurementsPacketLossDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestAvailableBandwidthMeasurementsPacketLossDownlink);
            }
            // Clearing here resets state for the next valid update, whether or not an element was
            // sent.
            workingDictionary.Clear();
        }

        #region Protected Properties
        protected AvailableBandwidthMeasurementsPacketLossDownlink LatestAvailableBandwidthMeasurementsPacketLossDownlink { get; private set; }
        #endregion
    }
}
