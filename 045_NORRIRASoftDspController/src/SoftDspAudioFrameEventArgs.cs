/*
 * Carries one SyncAudioFrame to event handlers; it is set in the constructor and cannot be
 * replaced afterwards.
 */
using System;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;

namespace NORRIRA.SoftDspController
{
    public class SoftDspAudioFrameEventArgs : EventArgs
    {
        public SoftDspAudioFrameEventArgs(SyncAudioFrame audioFrame)
        {
            AudioFrame = audioFrame;
        }

        public SyncAudioFrame AudioFrame { get; private set; }
    }
}
