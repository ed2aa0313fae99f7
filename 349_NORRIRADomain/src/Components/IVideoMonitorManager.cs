using System;

namespace NORRIRA.Domain.Components
{
    /// <summary>
    /// Video windows are native handles (IntPtr) looked up by equipment name; the audio setting is
    /// kept per equipment name as well.
    /// </summary>
    public interface IVideoMonitorManager
    {
        /// <summary>
        /// Registers a native video window with the manager
        /// </summary>
        void RegisterVideoWindow(string equipment, bool enableAudio, IntPtr videoWindow);

        /// <summary>
        /// Retrieves a native video window based on the equipment name.
        /// </summary>
        IntPtr GetVideoWindow(string equipment);

        /// <summary>
        /// Returns whether audio is enabled or not
        /// </summary>
        bool IsAudioEnabled(string equipment);

        /// <summary>
        /// Paint event to signal to other components that they should repaint.
        /// </summary>
        event EventHandler Paint;

        /// <summary>
        /// Signals to other components that they should repaint.
        /// </summary>
        void SignalPaint();
    }
}
