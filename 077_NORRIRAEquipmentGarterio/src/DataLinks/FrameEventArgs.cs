using System;

using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Garterio.DataLinks
{
    /// <summary>
    /// FrameEventArgs
    /// </summary>
    internal class FrameEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="frame">The frame carried by the event.</param>
        internal FrameEventArgs(Frame frame)
        {
            this.Frame = frame;
        }

        #region Properties

        /// <summary>
        /// Gets or sets Frame.
        /// </summary>
        internal Frame Frame { get; set; }

        #endregion
    }
}
