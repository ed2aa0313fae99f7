/*
 * Stores a native video window handle and an audio flag per equipment name in two dictionaries
 * filled together by RegisterVideoWindow; the lookups return IntPtr.Zero or false for unknown
 * names, and SignalPaint raises Paint for subscribers.
 */
namespace NORRIRA.Components {
    using System;
    using System.Collections.Generic;

    using NORRIRA.Domain.Components;

    public class VideoMonitorManager : IVideoMonitorManager {
        private Dictionary<string, IntPtr> video_windows;

        private Dictionary<string, bool> audio_enabled;

        public IntPtr GetVideoWindow(string equipment) {
		    return video_windows.ContainsKey(equipment) ? video_windows[equipment] : IntPtr.Zero;
        }

        public bool IsAudioEnabled(string equipment) {
            return audio_enabled.ContainsKey(equipment) ? audio_enabled[equipment] : false;
        }

        public event EventHandler Paint;

        public void RegisterVideoWindow(string equipment, bool enableAudio, IntPtr videoWindow) {
			// A name such as "/dev/video0" is stored as "VIDEO0", and registering a name again
			// overwrites both of its entries.
			equipment = equipment.Replace("/dev/video", "VIDEO");
			video_windows[equipment] = videoWindow;
			audio_enabled[equipment] = enableAudio;
        }

        public void SignalPaint() {
            Paint(this, new EventArgs());
        }

        public VideoMonitorManager() {
            // Starts Paint with an empty handler so SignalPaint has a delegate to invoke before
            // anyone subscribes.
            Paint = (sender, e) => { };
            video_windows = new Dictionary<string, IntPtr>();
            audio_enabled = new Dictionary<string, bool>();
        }
    }
}
