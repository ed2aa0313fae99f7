using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Holds configuration settings and state for the Throttle mechanism
    /// </summary>
    public interface IThrottle
    {
        Identity Identity { get; }

        /// <summary>
        /// The highest number of messages that can be
        /// enqueued. Controlled by a client that does not
        /// depend on a response.
        /// </summary>
        int Threshold { get; }

        /// <summary>
        /// Returns true if a throttle mechanism is active,
        /// in this way the opportunity for the client
        /// to choose between synchroneous/asynchroneous
        /// call.
        /// </summary>
        bool Throttled { get; }

        /// <summary>
        /// Allows the throttle to be controlled based on the level of one
        /// or more reducers.
        /// </summary>
        IThrottle AddSyncIdentity(Identity identity);

        /// <summary>
        /// Undoes AddSyncIdentity; both return an IThrottle, which allows chained calls.
        /// </summary>
        IThrottle RemoveSyncIdentity(Identity identity);
    }
}
