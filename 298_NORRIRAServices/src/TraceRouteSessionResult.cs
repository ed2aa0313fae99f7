using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// Represents the result of a trace route session on a network.
    /// </summary>
    public class TraceRouteSessionResult : SessionResult
    {
        private const String RemoteAddressLabel = "RemoteAddress";

        private const String RouteSummaryLabel = "RouteSummary";

        private const String RemoteAddressReachedLabel = "RemoteAddressReached";

        private const String HopName = "Hop";

        private const String RemoteAddressName = "RemoteAddress";

        private const String DelayName = "Delay (ms)";
        
        /// <summary>   
        /// Initializes a new instance of the <see cref="TraceRouteSessionResult"/> class.
        /// </summary>
        /// <param name="remoteAddress">An <see cref="NetworkAddress"/> specifies the remote address of network request.</param>
        /// <param name="hops">A list of <see cref="TraceRouteHop"/>,specifies the route information of the request.</param>
        /// <param name="remoteAddressReached">A Boolean flag that indicates the request whether reached the remote address of a network request.</param>
        /// <exception cref="System.ArgumentNullException">
        /// <paramref name="remoteAddress"/> is Null References.
        /// </exception>
        public TraceRouteSessionResult(NetworkAddress remoteAddress, IEnumerable<TraceRouteHop> hops, Boolean remoteAddressReached)
        {
            if (remoteAddress == null)
            {
                throw new ArgumentNullException("remoteAddress");
            }

            this.RemoteAddress = remoteAddress;
            String hopHeader = String.Format(CultureInfo.InvariantCulture, "{0,-10}{1,-10}{2,-10}",
                    TraceRouteSessionResult.HopName, TraceRouteSessionResult.RemoteAddressName, TraceRouteSessionResult.DelayName);
            this.RouteSummary = hopHeader;

            // Compile route summaries from trace route hops
            this.RouteSummary += hops.Aggregate(
                String.Empty,
                (route, hop) => String.Format(
                    CultureInfo.InvariantCulture,
                    "{0}{1}{2}",
                    route,
                    Environment.NewLine,
                    hop));
            this.RemoteAddressReached = remoteAddressReached;
        }

        /// <summary>
        /// Gets the <see cref="NetworkAddress"/> of the remote host.
        /// </summary>
        /// <value>A <see cref="NetworkAddress"/> object that contains the address of the remote host.</value>
        public NetworkAddress RemoteAddress
        {
            get { return (NetworkAddress)this[TraceRouteSessionResult.RemoteAddressLabel]; }
            private set { this[TraceRouteSessionResult.RemoteAddressLabel] = value; }
        }

        /// <summary>
        /// Gets a <see cref="string"/> representing all route summaries of a trace session.
        /// </summary>
        /// <value>A <see cref="string"/> object that represents all routes of a trace session.</value>
        public String RouteSummary
        {
            get { return (String)this[TraceRouteSessionResult.RouteSummaryLabel]; }
            private set { this[TraceRouteSessionResult.RouteSummaryLabel] = value; }
        }

        /// <summary>
        /// Gets a Boolean flag value that indicates whether the remote host has been reached.
        /// </summary>
        /// <value>
        /// true if the remote host was reached;
        /// false if it was not that is no response from remote host.
        /// </value>
        public Boolean RemoteAddressReached
        {
            get { return (Boolean)this[TraceRouteSessionResult.RemoteAddressReachedLabel]; }
            private set { this[TraceRouteSessionResult.RemoteAddressReachedLabel] = value; }
        }
    }
}
