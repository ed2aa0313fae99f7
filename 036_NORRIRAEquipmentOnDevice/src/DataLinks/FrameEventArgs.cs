using System;

using NORRIRA.DataModel;

namespace NORRIRA.Equipment.OnDevice.DataLinks
{
    /// <summary>Provides data for events that carry a <see cref="DataFrame"/>.</summary>
    public class FrameEventArgs : EventArgs
    {
        /// <summary>Initializes a new instance of the <see cref="FrameEventArgs"/> class.</summary>
        public FrameEventArgs()
        {
        }

        /// <summary>Initializes a new instance of the <see cref="FrameEventArgs"/> class.</summary>
        /// <param name="frame">The frame.</param>
        public FrameEventArgs(DataFrame frame)
        {
            this.Frame = frame;
        }

        /// <summary>
        /// Gets or sets the frame.
        /// </summary>
        /// <value>
        /// The frame.
        /// </value>
        public DataFrame Frame { get; set; }
    }
}
