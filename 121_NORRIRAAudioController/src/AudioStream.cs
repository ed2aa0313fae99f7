using System;

namespace NORRIRA.AudioController
{
    /// <summary>
    /// The device and format that a stereo interface opens its player or recorder with.
    /// </summary>
    public class AudioStream : IDisposable
    {
        public AudioStream(int deviceId, SampleRate sampleRate, AudioStreamMode mode, BitsPerSample sampleSize)
        {
            DeviceId = deviceId;
            SampleRates = sampleRate;
            Channels = mode;
            SampleSize = sampleSize;
        }

        public int DeviceId { get; set; }

        public SampleRate SampleRates { get; set; }

        public AudioStreamMode Channels { get; private set; }

        public BitsPerSample SampleSize { get; private set; }

        /// <summary>
        /// A stream holds no native resources of its own.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
