using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Components
{
    /// <summary>
    /// The EventArgs for a new position.
    /// </summary>
    [Serializable]
    public class PositionProviderEventArgs : EventArgs
    {
        private DateTime time;
        private Identity providerIdentity;

        public PositionProviderEventArgs(Identity providerIdentity)
        {
            this.Time = DateTime.UtcNow;
            this.ProviderIdentity = providerIdentity;
        }

        /// <summary>
        /// Gets the time when the position has been determined / read.
        /// </summary>
        public DateTime Time
        {
            get { return time; }
            private set { time = value; }
        }

        public Identity ProviderIdentity
        {
          get { return providerIdentity; }
        private set { providerIdentity = value; }
            
        }
    }
}
