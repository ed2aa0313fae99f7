using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Provides methods and states for reading a route
    /// </summary>
    public interface IRouteReader
    {
        /// <summary>
        /// Loads a route.
        /// </summary>
        void Load();

        /// <summary>
        /// Interrupts synchronously (and thus hangs) a load process
        /// </summary>
        void Stop();

        /// <summary>
        /// Closes and reopens a previously opened reader, as the manager's reset step describes.
        /// </summary>
        void Reset();

        /// <summary>
        /// Closes a route
        /// </summary>
        void Close();

        /// <summary>
        /// Settable, unlike Throttle.Threshold, which is read-only.
        /// </summary>
        int LoadThreshold { get; set; }

        /// <summary>
        /// Throttle state for this reader; Throttled lets callers choose a synchronous or an
        /// asynchronous call.
        /// </summary>
        IThrottle Throttle { get; }

        Identity Identity { get; }

        /// <summary>
        /// Source of information
        /// </summary>
        Uri Uri { get; }

        /// <summary>
        /// the description of the traverse
        /// </summary>
        IContent Content { get; }

        ISystemInformation SystemInformation { get; }

        /// <summary>
        /// the service providers of the route
        /// </summary>
        IEnumerable<IServiceProviderInformation> ServiceProviders { get; }

        /// <summary>
        /// the computer services on this route
        /// </summary>
        IEnumerable<ServiceModel.ServiceInformation> Services { get; }

        /// <summary>
        /// the elements of the route, i.e. the count loaded so far
        /// </summary>
        int ElementCount { get; }

        /// <summary>
        /// The same pair of certificates that IRoute exposes.
        /// </summary>
        X509Certificate SignerCertificate { get; }


        X509Certificate CipheringCertificate { get; }

        IMapSet Maps { get; }

        IWaypointSet WaypointRoute { get; }

        IWaypointSet WaypointTrack { get; }
    }
}
