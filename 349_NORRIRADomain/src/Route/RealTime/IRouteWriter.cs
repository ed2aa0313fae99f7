using System;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Domain.Route.RealTime
{
    /// <summary>
    /// Defines methods and properties for writing <see cref="RouteTracks"/> in realtime.
    /// </summary>
    public interface IRouteWriter
    {
        #region Public Methods

        /// <summary>
        /// Sets the subject.
        /// </summary>
        /// <param name="value">Subject in plain text format.</param>
        void SetSubject(string value);

        /// <summary>
        /// Sets the description.
        /// </summary>
        /// <param name="value">Description in plain text or HTML format.</param>
        void SetDescription(string value);

        /// <summary>
        /// Adds the tags.
        /// </summary>
        /// <param name="tags">Tags in XML format.</param>
        void AddTags(params string[] tags);

        /// <summary>
        /// Adds the attachment.
        /// </summary>
        /// <param name="attachment">The attachment.</param>
        void AddAttachment(Attachment attachment);

        /// <summary>
        /// Starts the the writer.
        /// </summary>
        /// <param name="readBufferTime">Time span for buffering read.</param>
        void Start(TimeSpan readBufferTime);

        /// <summary>
        /// Stops the writer asynchronously.
        /// </summary>
        /// <param name="stopCompleted">Completed stop action.</param>
        void StopAsync(Action stopCompleted);

        /// <summary>
        /// Cancels this writer.
        /// </summary>
        void Cancel();

        /// <summary>
        /// Pauses this writer.
        /// </summary>
        void Pause();

        /// <summary>
        /// Determines whether writer is available to pause.
        /// </summary>
        bool IsPauseAvailable { get; }

        /// <summary>
        /// Resumes this writer.
        /// </summary>
        void Resume();
        #endregion Public Methods

        #region Public Properties
        /// <summary>
        /// Gets the instance identity.
        /// </summary>
        /// <value>The instance identity.</value>
        Identity InstanceIdentity { get; }

        /// <summary>
        /// Gets the waypoint tracks.
        /// </summary>
        /// <value>The waypoint track.</value>
        IWaypointSetWriter WaypointTrackWriter { get; }

        /// <summary>
        /// Gets the route waypoint.
        /// </summary>
        /// <value>The route waypoint.</value>
        IWaypointSetWriter WaypointRouteWriter { get; }

        /// <summary>
        /// Gets the maps.
        /// </summary>
        /// <value>The map.</value>
        IMapSetWriter MapsWriter { get; }

        /// <summary>
        /// Get a URI to this route writer's output target.
        /// </summary>
        /// <value>The URI.</value>
        Uri Uri { get; }
        #endregion Public Properties
    }
}
