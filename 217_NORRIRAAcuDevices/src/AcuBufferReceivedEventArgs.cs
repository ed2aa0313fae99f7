using System;

namespace NORRIRA.AcuDevices
{
    /// <summary>
    /// Encapsulates the sample data for AUDIO RL6 VQ deviceManager.
    /// </summary>
    public class AcuBufferReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Holds recorded audio samples.
        /// </summary>
        private byte[] recordedBuffer;

        /// <summary>
        /// Identifies the AUDIO RL6 that generated the recevied sample data
        /// </summary>
        private string equipmentLabel;

        /// <summary>
        /// Identifies the frame number of this ACU sample buffer.
        /// </summary>
        private int frameNumber;

        /// <summary>
        /// Identifies the AUDIO RL6 sample rate.
        /// </summary>
        private AcuAudioSampleRate sampleRate;

        /// <summary>
        /// Identifies the detailed information about uploaded samples.
        /// </summary>
        private AcuDeviceSampleInfo sampleInfo;

        /// <summary>
        /// Initialize a new instance of <see cref="AcuBufferReceivedEventArgs"/>.
        /// </summary>
        public AcuBufferReceivedEventArgs(string equipmentLabel, int frameNumber, AcuDeviceSampleInfo sampleInfo, AcuAudioSampleRate sampleRate, byte[] recordedBuffer)
            :base()
        {
            EquipmentLabel = equipmentLabel;
            FrameNumber = frameNumber;
            SampleInfo = sampleInfo;
            SampleRate = sampleRate;
            this.recordedBuffer = recordedBuffer;
        }

        /// <summary>
        /// Gets the sample buffer.
        /// </summary>
        public byte[] GetRecordedBuffer()
        {
            return recordedBuffer;
        }

        /// <summary>
        /// Gets the label of the equipment that generated the sample data.
        /// </summary>
        public string EquipmentLabel
        {
            get { return equipmentLabel; }
            private set { equipmentLabel = value; }
        }

        /// <summary>
        /// Gets the frame number of this sample buffer.
        /// </summary>
        public int FrameNumber
        {
            get { return frameNumber; }
            private set
            {
                frameNumber = value;
            }
        }

        /// <summary>
        /// Gets the AUDIO RL6 sample rate.
        /// </summary>
        public AcuAudioSampleRate SampleRate
        {
            get { return sampleRate; }
            private set { sampleRate = value; }
        }

        /// <summary>
        /// Gets the detailed information about uploaded samples.
        /// </summary>
        public AcuDeviceSampleInfo SampleInfo
        {
            get { return sampleInfo; }
            private set
            {
                sampleInfo = value; 
            }
        }
    }
}
