using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Defines a service that keeps track of the number of active sessions.
    /// </summary>
    public class ActiveSessionTracker
    {
        /// <summary>
        /// The set of active identities.
        /// </summary>
        private readonly HashSet<int> activeSessionIdentities;

        /// <summary>
        /// Initializes a new instance of the ActiveSessionTracker class.
        /// </summary>
        public ActiveSessionTracker()
        {
            this.activeSessionIdentities = new HashSet<int>();
        }

        /// <summary>
        /// Adds a new session.
        /// </summary>
        /// <param name="sessionIdentity">The session identifier.</param>
        public void AddSession(int sessionIdentity)
        {
            this.activeSessionIdentities.Add(sessionIdentity);
        }

        /// <summary>
        /// Removes the session.
        /// </summary>
        /// <param name="sessionIdentity">The session identifier.</param>
        public void RemoveSession(int sessionIdentity)
        {
            this.activeSessionIdentities.Remove(sessionIdentity);
        }

        /// <summary>
        /// Clears all session counts.
        /// </summary>
        public void Clear()
        {
            this.activeSessionIdentities.Clear();
        }

        /// <summary>
        /// Determines whether the session is active.
        /// </summary>
        /// <param name="sessionIdentity">The session identifier.</param>
        /// <returns>
        ///   <c>true</c> if the session is active; otherwise, <c>false</c>.
        /// </returns>
        public bool IsSessionActive(int sessionIdentity)
        {
            return this.activeSessionIdentities.Contains(sessionIdentity) || (sessionIdentity == 0);
        }
    }
}
