/*
 * Carries one received audio buffer to event handlers, with its frame number, sample info and
 * sample rate, all fixed at construction.
 */
using System;
using NORRIRA.AcuDevices;

namespace NORRIRA.SoftDspController
{
    public class SoftDspItemBufferReceivedEventArgs : EventArgs
    {
        private byte[] audioBuffer;
        private int frameNumber;

        // Written from its caller, SoftDspItem.
        public SoftDspItemBufferReceivedEventArgs(int frameNumber, AcuDeviceSampleInfo sampleInfo, AcuAudioSampleRate sampleRate, byte[] audioBuffer)
        {
            FrameNumber = frameNumber;
            SampleInfo = sampleInfo;
            SampleRate = sampleRate;
            // Only the array reference is stored, not a copy, so later writes by the sender show
            // through.
            this.audioBuffer = audioBuffer;
        }

        /// <summary>
        /// Every caller gets the same array, so one handler's writes are seen by the others.
        /// </summary>
        public byte[] GetAudioBuffer()
        {
            return audioBuffer;
        }

        public int FrameNumber
        {
            get { return frameNumber; }
            private set { frameNumber = value; }
        }

        public AcuDeviceSampleInfo SampleInfo { get; private set; }
        public AcuAudioSampleRate SampleRate { get; private set; }
    }
}
