/*
 * Reports to handlers that one sample finished playing: PlaybackStatus tells whether playback
 * succeeded, and SampleInfo tells which sample it was. The constructor sets both, and neither can
 * change afterwards.
 */
using NORRIRA.AcuDevices;

namespace NORRIRA.SoftDspController {
    public class SoftDspItemFinishPlayEventArgs : System.EventArgs {

        public SoftDspItemFinishPlayEventArgs(bool playbackStatus, AcuDeviceSampleInfo sampleInfo) {
            this.PlaybackStatus = playbackStatus;
            this.SampleInfo = sampleInfo;
        }

        public AcuDeviceSampleInfo SampleInfo {
            get;
            private set;
        }

        private bool m_PlaybackStatus;

        public bool PlaybackStatus {
            get { return m_PlaybackStatus; }
            private set { m_PlaybackStatus = value; }
        }
    }
}
