/*
 * Sends AvailableBandwidthMeasurementsServer elements holding the server-name dictionary while
 * suppressing repeats. The last element sent is kept, and CreateIfChanged compares against it. It
 * sends only on a difference, or unconditionally when there is no last element or that element is
 * out of context. CreateOutOfContext sends an out-of-context element only when the last one was in
 * context. Unlike the round-trip composer, the caller's dictionary is passed on as given, with no
 * working dictionary.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.AvailableBandwidthMeasurementsServer)]
    public abstract class AvailableBandwidthMeasurementsServerComposer : Composer
    {
        private AvailableBandwidthMeasurementsServer latestLatestAvailableBandwidthMeasurementsServer;

        protected AvailableBandwidthMeasurementsServer LatestAvailableBandwidthMeasurementsServer
        {
            get { return this.latestLatestAvailableBandwidthMeasurementsServer; }
            private set { this.latestLatestAvailableBandwidthMeasurementsServer = value; }
        }

        protected void CreateIfChanged(UtcTime utcTime, IDictionary<int, string> value)
        {
            if (AvailableBandwidthMeasurementsServer.IsNotNullAndInContext(this.LatestAvailableBandwidthMeasurementsServer))
            {
                // Uses the dictionary's own Equals, so whether equal contents count as unchanged
                // depends on the dictionary type supplied.
                if (!this.LatestAvailableBandwidthMeasurementsServer.Value.Equals(value))
                {
                    this.LatestAvailableBandwidthMeasurementsServer = new AvailableBandwidthMeasurementsServer(
                        utcTime,
                        this.ProviderInstanceIdentity,
                        value);
                    this.Send(this.LatestAvailableBandwidthMeasurementsServer);
                }
            }
            else
            {
                this.LatestAvailableBandwidthMeasurementsServer = new AvailableBandwidthMeasurementsServer(
                    utcTime,
                    this.ProviderInstanceIdentity,
                    value);
                this.Send(this.LatestAvailableBandwidthMeasurementsServer);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A null or already out-of-context latest element means nothing is sent, so
            // out-of-context elements are not repeated.
            if (AvailableBandwidthMeasurementsServer.IsNotNullAndInContext(this.LatestAvailableBandwidthMeasurementsServer))
            {
                this.LatestAvailableBandwidthMeasurementsServer = new AvailableBandwidthMeasurementsServer(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestAvailableBandwidthMeasurementsServer);
            }
        }
    }
}
