using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Defines an interface to a route that is already open
    /// </summary>
    public interface IRoute : IDisposable
    {
        /// <summary>
        /// The identity of this route
        /// </summary>
        Identity Identity { get; }

        /// <summary>
        /// the path of this route
        /// </summary>
        Uri Uri { get; }

        /// <summary>
        /// Holds all supported file extensions
        /// All extensions are in lower case
        /// </summary>
        IEnumerable<string> SupportedExtensions { get; }

        /// <summary>
        /// Files attached to the route; AttachmentContentType lists the supported type names.
        /// </summary>
        IEnumerable<Attachment> Attachments { get; }

        bool Complete { get; }

        /// <summary>
        /// the description of the traverse
        /// </summary>
        IContent Content { get; }

        /// <summary>
        /// X.509 certificate for signing; CipheringCertificate below is kept apart from it.
        /// </summary>
        X509Certificate SignerCertificate { get; }

        X509Certificate CipheringCertificate { get; }

        /// <summary>
        /// Map and waypoint data are nested: each set holds named groups, and each group holds its
        /// items.
        /// </summary>
        IMapSet Maps { get; }

        /// <summary>
        /// WaypointRoute and WaypointTrack share IWaypointSet, so the same code reads both.
        /// </summary>
        IWaypointSet WaypointRoute { get; }

        IWaypointSet WaypointTrack { get; }

        /// <summary>
        /// Starts the opening of a route
        /// </summary>
        /// <param name="storage">the path</param>
        void Open(Uri storage);

        /// <summary>
        /// Starts the opening of a route with open arguments
        /// </summary>
        /// <param name="arguments">the path and extraction descriptions</param>
        void Open(OpenArguments arguments);

        /// <summary>
        /// Closes a route
        /// </summary>
        void Close();

        /// <summary>
        /// the service providers of the route
        /// </summary>
        IEnumerable<IServiceProviderInformation> ServiceProviders { get; }

        /// <summary>
        /// the events of the route
        /// </summary>
        IEnumerable<DataModel.Event> Events { get; }

        /// <summary>
        /// the elements of the route
        /// </summary>
        IEnumerable<IIdentifiable> Elements { get; }

        /// <summary>
        /// the computer services on this route
        /// </summary>
        IEnumerable<ServiceModel.ServiceInformation> Services { get; }

        /// <summary>
        /// Statistics usually derived from a route
        /// </summary>
        IEnumerable<IStatistic> Statistics { get; }

        /// <summary>
        /// Host details for this route: computer, operating system, processors, disks and memory.
        /// </summary>
        ISystemInformation SystemInformation { get; }

        /// <summary>
        /// The number of elements
        /// </summary>
        int ElementCount { get; }
    }
}
