/*
 * Records the outcome of a trace route as three named summary properties, read and written through
 * the base indexer. Both constructors register the labels first. The result constructor then
 * copies the remote address, route summary and reached flag from the TraceRouteSessionResult. The
 * public getters cast the stored object to each property's type. The setters are private, so
 * outside code cannot assign through these properties.
 */
using System;
using NORRIRA.Business;
using ServiceExecutionSummary = NORRIRA.ServiceModel.ServiceExecutionSummary;

namespace NORRIRA.Services
{
    [Serializable]
    public class TraceRouteExecutionSummary : ServiceExecutionSummary
    {
        private const string RemoteAddressLabel = "RemoteAddress";
        private const string RouteSummaryLabel = "RouteSummary";
        private const string RemoteAddressReachedLabel = "RemoteAddressReached";

        public TraceRouteExecutionSummary() : base()
        {
            // Deserialization constructor.
            AddProperties();
        }

        public TraceRouteExecutionSummary(TraceRouteSessionResult result)
        {
            if (result == null) { throw new ArgumentNullException(nameof(result)); }
            // Each label is registered first with an empty-string default, and the assignments
            // below then replace those defaults with the result's values.
            AddProperties();

            RemoteAddress = result.RemoteAddress;
            RouteSummary = result.RouteSummary;
            RemoteAddressReached = result.RemoteAddressReached;
        }

        public NetworkAddress RemoteAddress
        {
            get { return (NetworkAddress)this[RemoteAddressLabel]; }
            private set { this[RemoteAddressLabel] = value; }
        }

        public string RouteSummary
        {
            get { return (string)this[RouteSummaryLabel]; }
            private set { this[RouteSummaryLabel] = value; }
        }

        public bool RemoteAddressReached
        {
            get { return ((bool)this[RemoteAddressReachedLabel]); }
            private set { this[RemoteAddressReachedLabel] = value; }
        }

        private void AddProperties()
        {
            AddProperty(RemoteAddressLabel, string.Empty);
            AddProperty(RouteSummaryLabel, string.Empty);
            AddProperty(RemoteAddressReachedLabel, string.Empty);
        }
    }
}
