using System;

namespace NORRIRA.Notification.Route {
    /// <summary>
    /// Tracks reading state.
    /// </summary>
    public enum ReadingState
    {
        /// <summary>
        /// No known status.
        /// </summary>
        None = 0,

        /// <summary>
        /// Reading is opening.
        /// </summary>
        Opening,

        /// <summary>
        /// Reading has opened.
        /// </summary>
        Opened,

        /// <summary>
        /// Reading sources are loading.
        /// </summary>
        Loading,

        /// <summary>
        /// Sources are loading progressively.
        /// </summary>
        Progress,

        /// <summary>
        /// Readings have all been loaded.
        /// </summary>
        Loaded,

        /// <summary>
        /// Reading has been stopped.
        /// </summary>
        Stopped,

        /// <summary>
        /// Reading is closing.
        /// </summary>
        Closing,

        /// <summary>
        /// Reading has closed.
        /// </summary>
        Closed,

        /// <summary>
        /// Reading has been activated (063's ReaderManager publishes it).
        /// </summary>
        Activated
    };
}
