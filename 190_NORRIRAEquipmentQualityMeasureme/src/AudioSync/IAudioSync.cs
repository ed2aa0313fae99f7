using System.Diagnostics.CodeAnalysis;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using System;
using NORRIRA.Services;

namespace NORRIRA.Equipment.QualityMeasurement.AudioSync
{
    /// <summary>
    /// Cause passed to both the requesting RequestStop and the time-bounded Stop.
    /// </summary>
    public enum AudioSyncStopCause
    {
        Ok,
        Error,
        Cancel,
        // The EMP/MIVOTO driver's (048) names: a normal stop (Ok) and a stop of its own when the session ends.
        NormalStop = Ok,
        Terminated = 3
    }

 
    /// <summary>
    /// Same start, stop and append contract as IAudioSync. It reports score calculations and
    /// exposes captured audio files instead of sentence and periodic status reports. Unlike
    /// IAudioSync, it is not disposable.
    /// </summary>
    [CLSCompliant(false)] 
    public interface IAudioHandler
    {
        void Start();

        /// <summary>
        /// Requests the stop. 
        /// </summary>
        /// <param name="stopCause">The stop cause.</param>
        void RequestStop(AudioSyncStopCause stopCause);

        /// <summary>
        /// Performs stop operation and waits max timeout time. 
        /// </summary>
        /// <param name="stopCause">The stop cause.</param>
        void Stop(AudioSyncStopCause stopCause, TimeSpan timeout);

        /// <summary>
        /// Appends the audio. 
        /// </summary>
        /// <param name="audioData">The audio data.</param>
        void AppendAudio(SyncAudioFrame audioData);

        event EventHandler<SyncPlayEventArgs> SyncReport;
        event EventHandler<SyncErrorEventArgs> ErrorReport;
        /// <summary>
        /// Raised with score-calculation data, which IAudioSync does not report.
        /// </summary>
        event EventHandler<CalcScoreEventArgs> CalcScoreReport;
        VoiceQualityAudioFileCollection CapturedAudioFiles { get; }
    }

    /// <summary>
    /// Disposable counterpart that reports sentences and periodic sync status rather than score
    /// calculations.
    /// </summary>
    [CLSCompliant(false)] 
    public interface IAudioSync : IDisposable
    {
        void Start();

        /// <summary>
        /// Requests the stop. 
        /// </summary>
        /// <param name="stopCause">The stop cause.</param>
        void RequestStop(AudioSyncStopCause stopCause);

        /// <summary>
        /// Performs stop operation and waits max timeout time. 
        /// </summary>
        /// <param name="stopCause">The stop cause.</param>
        void Stop(AudioSyncStopCause stopCause, TimeSpan timeout);

        /// <summary>
        /// Appends the audio. 
        /// </summary>
        /// <param name="audioData">The audio data.</param>
        void AppendAudio(SyncAudioFrame audioData);

        event EventHandler<SyncPlayEventArgs> SyncReport;
        event EventHandler<SyncErrorEventArgs> ErrorReport;
        event EventHandler<SentenceEventArgs> SentenceReport;
        event EventHandler<SyncStatusEventArgs> PeriodicSyncStatusReportReport;
    }
}
