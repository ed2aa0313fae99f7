using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Domain.Route.RealTime
{
    #region Interfaces
    /// <summary>
    /// Interface for a manager of <see cref="IRouteWriter"/>s.
    /// </summary>
    public interface IRouteWriterManager
    {
        /// <summary>
        /// Creates the unique file name.
        /// </summary>
        /// <param name="prefix">The prefix.</param>
        /// <param name="suffix">The suffix.</param>
        /// <returns>Uri.</returns>
        Uri CreateUniqueFileName(Uri directory, string prefix, string suffix);

        /// <summary>
        /// Factory method for creating a new <see cref="IRouteWriter"/>.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="mode">The mode.</param>
        /// <param name="readBufferTime">The read buffer time.</param>
        /// <param name="serviceProviders">Optional service providers that can be processed in this writer.</param>
        /// <returns>An <see cref="IRouteWriter"/>.</returns>
        IRouteWriter Create(Uri path, RouteMode mode, TimeSpan readBufferTime, params Label[] serviceProviders);

        /// <summary>
        /// Clears the route cache of a service provider by label.
        /// </summary>
        /// <param name="label">The label.</param>
        void ClearCache(Label label);

        /// <summary>
        /// Gets or sets the certificate used to json-encrypt out-going route writes.
        /// </summary>
        /// <value>The certificate.</value>
        X509Certificate2 Certificate { get; set; }

        /// <summary>
        /// Gets the writers.
        /// </summary>
        IEnumerable<IRouteWriter> Writers { get; }

        /// <summary>
        /// Gets the writer with the specified instance identity.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>IRouteWriter.</returns>
        IRouteWriter GetWriter(Identity instance);

        /// <summary>
        /// Indicate if we are recording or not.
        /// </summary>
        /// <value><c>true</c> if this instance is recording; otherwise, <c>false</c>.</value>
        bool IsRecording { get; }

        /// <summary>
        /// Event fired when <see cref="IRouteWriter"/> is created.
        /// </summary>
        event EventHandler<RouteEventArgs> WriterCreated;

        /// <summary>
        /// Event fired for start of writing.
        /// </summary>
        event EventHandler<RouteEventArgs> Starting;

        /// <summary>
        /// Event fired for started writing.
        /// </summary>
        event EventHandler<RouteEventArgs> Started;

        /// <summary>
        /// Event fired for stop of writing.
        /// </summary>
        event EventHandler<RouteEventArgs> Stopping;

        /// <summary>
        /// Event fired for completion of writing.
        /// </summary>
        event EventHandler<RouteEventArgs> Stopped;

        /// <summary>
        /// Event fired for current write progress.
        /// </summary>
        event EventHandler<WriteProgressEventArgs> Progress;

        /// <summary>
        /// Event fired when paused data logging has been started.
        /// </summary>
        event EventHandler<RouteEventArgs> Paused;

        /// <summary>
        /// Event fired when paused data logging has been resumed.
        /// </summary>
        event EventHandler<RouteEventArgs> Resumed;
    }
    #endregion Interfaces
}
