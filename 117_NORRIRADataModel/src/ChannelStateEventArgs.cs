using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Represents the members of <see cref="EventArgs"/> for a <see cref="Channel.ChannelStateChanged"/> event call.
    /// </summary>
    [Serializable]
    public class ChannelStateEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChannelStateEventArgs"/> class.
        /// </summary>
        /// <param name="identity">The <see cref="Identity"/> of the channel.</param>
        /// <param name="oldState">Old connection state.</param>
        /// <param name="newState">New connection state.</param>
        public ChannelStateEventArgs(Identity identity, ChannelState oldState, ChannelState newState)
        {
            this.identity = identity;
            this.oldState = oldState;
            this.newState = newState;
        }

        /// <summary>
        /// Gets the channel identity.
        /// </summary>
        public Identity ChannelIdentity
        {
            get { return this.identity; }
        }

        /// <summary>
        /// Gets the old state.
        /// </summary>
        public ChannelState OldActiveState
        {
            get { return this.oldState; }
        }

        /// <summary>
        /// Gets the new state.
        /// </summary>
        public ChannelState NewActiveState
        {
            get { return this.newState; }
        }

        #region Private Members

        private readonly Identity identity;
        private readonly ChannelState oldState;
        private readonly ChannelState newState;

        #endregion
    }
}
