/*
 * Reports a finished recording to handlers, with the sample, its sample rate, the degraded file
 * path and the equipment label. The constructor sets all four values, which are read-only
 * afterwards. The constructor checks none of them, so a null path or label reaches handlers
 * unchanged.
 */
using NORRIRA.AcuDevices;

namespace NORRIRA.SoftDspController {
    public class SoftDspItemFinishRecordedEventArgs : System.EventArgs {

        /// <summary>
        /// 
        /// </summary>
        /// <param name="equipmentLabel">设备编号</param>
        public SoftDspItemFinishRecordedEventArgs(AcuDeviceSampleInfo sampleInfo, AcuAudioSampleRate sampleRate, string degradedFilePath, string equipmentLabel) {
            this.SampleInfo = sampleInfo;
            this.SampleRate = sampleRate;
            this.DegradedFilePath = degradedFilePath;
            this.EquipmentLabel = equipmentLabel;
        }

        public AcuDeviceSampleInfo SampleInfo {
            get;
            private set;
        }

        public AcuAudioSampleRate SampleRate {
            get;
            private set;
        }

        private string _degradedFilePath;

        public string DegradedFilePath {
            get { return _degradedFilePath; }
            private set { _degradedFilePath = value; }
        }

        /// <summary>
        /// 设备ID
        /// </summary>
        public string EquipmentLabel {
            get;
            private set;
        }
    }
}
