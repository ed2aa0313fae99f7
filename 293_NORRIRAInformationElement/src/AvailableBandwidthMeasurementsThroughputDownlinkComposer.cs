/*
 * Does for downlink throughput what the round-trip composer does for durations. UpdateThroughput
 * folds each server's sample into a shared working dictionary, and Create sends an in-context
 * element built from it. When samples run out, CreateOutOfContext sends one out-of-context element
 * and resets the dictionary. The latest element sent is kept so that the out-of-context change is
 * emitted once.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.AvailableBandwidthMeasurementsThroughputDownlink)]
    public abstract class AvailableBandwidthMeasurementsThroughputDownlinkComposer : Composer
    {
        private AvailableBandwidthMeasurementsThroughputDownlink latestAvailableBandwidthMeasurementsThroughputDownlink;

        // This is to support the case of the scanner connecting/disconnecting to a server to provide test results for it.
        private readonly IDictionary<int, Throughput> workingDictionary;

        protected AvailableBandwidthMeasurementsThroughputDownlink LatestAvailableBandwidthMeasurementsThroughputDownlink
        {
            get { return this.latestAvailableBandwidthMeasurementsThroughputDownlink; }
            private set { this.latestAvailableBandwidthMeasurementsThroughputDownlink = value; }
        }

        protected void UpdateThroughput(UtcTime utcTime, byte serverId, Throughput throughput)
        {
            // Id 0 is refused with a warning and nothing is sent, because key 0 below carries a
            // copy of the newest valid sample.
            if (serverId == 0)
            {
                Core.Trace.Tracer.Write(Core.Trace.TraceCategory.Data, Core.Trace.TraceEventType.Warning, "AvailableBandwidthMeasurementsProvider ID:{0} not supported when scanning, please select 'None' as destination.", serverId);
                return;
            }

            if (throughput.IsValid)
            {
                this.workingDictionary[serverId] = throughput;

                // HACK to get the web scanning working for multiple servers (there is only one server (0) used in ServerSelector which is the reason why this works
                this.workingDictionary[0] = throughput;
            }
            else
            {
                // Any invalid sample also removes key 0. After that only the remaining servers'
                // own entries are sent, until the next valid sample restores key 0.
                this.workingDictionary.Remove(serverId);
                this.workingDictionary.Remove(0);
            }

            // Example: valid samples for servers 2 and 4 leave {2, 4, 0}. Invalid samples for both
            // then empty the dictionary, and the element goes out of context instead of being sent
            // empty.
            if (this.workingDictionary.Count > 0)
            {
                this.Create(utcTime, this.workingDictionary);
        
                return;
            }

            this.CreateOutOfContext(utcTime);
        }

        protected void Create(UtcTime utcTime, IDictionary<int, Throughput> value)
        {
            this.LatestAvailableBandwidthMeasurementsThroughputDownlink = new AvailableBandwidthMeasurementsThroughputDownlink(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestAvailableBandwidthMeasurementsThroughputDownlink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (AvailableBandwidthMeasurementsThroughputDownlink.IsNotNullAndInContext(this.LatestAvailableBandwidthMeasurementsThroughputDownlink))
            {
                this.LatestAvailableBandwidthMeasurementsThroughputDownlink = new AvailableBandwidthMeasurementsThroughputDownlink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestAvailableBandwidthMeasurementsThroughputDownlink);
            }

            // Clearing here also runs when no out-of-context element was sent, so a direct call
            // always resets the per-server state.
            this.workingDictionary.Clear();
        }
    }
}
