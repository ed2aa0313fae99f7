/*
 * Turns per-server round-trip samples into AvailableBandwidthMeasurementsRoundTripTime elements
 * and sends them. Derived classes call UpdateRoundTripTime with each sample, and it edits a shared
 * working dictionary. When entries remain it sends a new in-context element holding that
 * dictionary through Create. Once the dictionary is empty it goes through CreateOutOfContext,
 * which sends a single out-of-context element. The last element sent is kept so that the
 * out-of-context element is not repeated.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.AvailableBandwidthMeasurementsRoundTripTime)]
    public abstract class AvailableBandwidthMeasurementsRoundTripTimeComposer : Composer
    {
        private AvailableBandwidthMeasurementsRoundTripTime latestAvailableBandwidthMeasurementsRoundTripTime;

        // This is to support the case of the scanner connecting/disconnecting to a server to provide test results for it.
        private readonly IDictionary<int, Duration> workingDictionary;

        protected AvailableBandwidthMeasurementsRoundTripTimeComposer()
        {
            this.workingDictionary = new Dictionary<int, Duration>();
        }

        protected AvailableBandwidthMeasurementsRoundTripTime LatestAvailableBandwidthMeasurementsRoundTripTime
        {
            get { return this.latestAvailableBandwidthMeasurementsRoundTripTime; }
            private set { this.latestAvailableBandwidthMeasurementsRoundTripTime = value; }
        }

        protected void UpdateRoundTripTime(UtcTime utcTime, byte serverId, Duration roundTripTime)
        {
            // Key 0 is reserved below for a copy of the latest valid sample, so a caller's own id
            // 0 is refused with a warning and nothing is sent.
            if (serverId == 0)
            {
                Core.Trace.Tracer.Write(Core.Trace.TraceCategory.Data, Core.Trace.TraceEventType.Warning, "AvailableBandwidthMeasurementsProvider ID:{0} not supported when scanning, please select 'None' as destination.", serverId);
                return;
            }

            // Example: server 3 at 40 ms gives {3:40, 0:40}, and server 5 at 50 ms then gives
            // {3:40, 5:50, 0:50}. An invalid sample for 5 leaves {3:40}, which is still sent in
            // context. An invalid sample for 3 empties the dictionary and the element goes out of
            // context.
            if (roundTripTime.IsValid)
            {
                this.workingDictionary[serverId] = roundTripTime;

                // HACK to get the web scanning working for multiple servers (there is only one server (0) used in ServerSelector which is the reason why this works
                this.workingDictionary[0] = roundTripTime;
            }
            else
            {
                this.workingDictionary.Remove(serverId);
                this.workingDictionary.Remove(0);
            }

            if (this.workingDictionary.Count > 0)
            {
                this.Create(utcTime, this.workingDictionary);
                return;
            }

            this.CreateOutOfContext(utcTime);
        }

        protected void Create(UtcTime utcTime, IDictionary<int, Duration> value)
        {
            this.LatestAvailableBandwidthMeasurementsRoundTripTime = new AvailableBandwidthMeasurementsRoundTripTime(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestAvailableBandwidthMeasurementsRoundTripTime);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only on the change from in context to out of context, so repeated empty
            // updates emit nothing; the dictionary is cleared either way.
            if (AvailableBandwidthMeasurementsRoundTripTime.IsNotNullAndInContext(this.LatestAvailableBandwidthMeasurementsRoundTripTime))
            {
                this.LatestAvailableBandwidthMeasurementsRoundTripTime = new AvailableBandwidthMeasurementsRoundTripTime(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestAvailableBandwidthMeasurementsRoundTripTime);
            }

            this.workingDictionary.Clear();
        }
    }
}
