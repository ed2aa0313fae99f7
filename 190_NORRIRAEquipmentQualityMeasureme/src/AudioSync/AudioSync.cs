using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.Services;

namespace NORRIRA.Equipment.QualityMeasurement.AudioSync
{
    /// <summary>
    /// Follows the received audio through the sync sentences: from Start, the audio is taken as the sentences
    /// played in order, one after the other (then again from the first); each sentence is cut at its own length
    /// and reported with SentenceReport, its start with SyncReport. The alignment search over the pattern
    /// layers (L1 to L3) is not done here: the audio is taken as aligned from its first sample.
    /// </summary>
    [CLSCompliant(false)]
    public sealed class AudioSync : IAudioSync
    {
        private readonly List<SentenceAudioAndSyncInformation> sentences;
        private readonly ITracer tracer;
        private readonly object syncRoot = new object();
        private readonly List<short> received = new List<short>();
        private int sentence;
        private bool started;
        private bool stopRequested;
        private SyncStatus lastStatus;

        public AudioSync(IEnumerable<SentenceAudioAndSyncInformation> syncSentences, VoiceQualityCallType callType, CallDirection direction, VoiceQualityMeasurementType measurementType, ITracer tracer, bool autoTuningEnabled)
        {
            this.sentences = syncSentences.ToList();
            this.tracer = tracer;
        }

        public event EventHandler<SyncPlayEventArgs> SyncReport;
        public event EventHandler<SyncErrorEventArgs> ErrorReport;
        public event EventHandler<SentenceEventArgs> SentenceReport;
        public event EventHandler<SyncStatusEventArgs> PeriodicSyncStatusReportReport;

        public void Start()
        {
            lock (this.syncRoot)
            {
                this.started = true;
                this.stopRequested = false;
            }
        }

        public void RequestStop(AudioSyncStopCause stopCause)
        {
            lock (this.syncRoot)
            {
                this.stopRequested = true;
            }
        }

        public void Stop(AudioSyncStopCause stopCause, TimeSpan timeout)
        {
            lock (this.syncRoot)
            {
                this.started = false;
                this.received.Clear();
            }
        }

        public void AppendAudio(SyncAudioFrame audioData)
        {
            var reports = new List<EventArgs>();

            lock (this.syncRoot)
            {
                if (!this.started || this.stopRequested)
                {
                    return;
                }

                if (this.sentences.Count == 0)
                {
                    reports.Add(new SyncErrorEventArgs(audioData.FrameNumber, -1, -1));
                }
                else
                {
                    if (this.received.Count == 0)
                    {
                        reports.Add(new SyncPlayEventArgs(audioData.FrameNumber, 0, this.sentences[this.sentence].Index));
                    }

                    for (int i = 0; i < audioData.Samples.Length; i++)
                    {
                        this.received.Add(audioData.Samples[i]);

                        if (this.received.Count >= this.SentenceLength(audioData.SampleRate))
                        {
                            SyncStatus status = audioData.Checksum == SyncChecksum.Invalid ? SyncStatus.AudioCorrupted : SyncStatus.L1Synced;
                            var state = new SyncStateReport { CurrentSyncStatus = status, LastSyncStatus = this.lastStatus };
                            this.lastStatus = status;

                            reports.Add(new SentenceEventArgs(new AudioFrame(audioData.SampleRate, this.received.ToArray()), this.sentences[this.sentence].Index, state));
                            this.received.Clear();
                            this.sentence = (this.sentence + 1) % this.sentences.Count;

                            if (i + 1 < audioData.Samples.Length)
                            {
                                reports.Add(new SyncPlayEventArgs(audioData.FrameNumber, i + 1, this.sentences[this.sentence].Index));
                            }
                        }
                    }
                }
            }

            foreach (EventArgs report in reports)
            {
                this.Raise(report);
            }
        }

        public void Dispose()
        {
            this.Stop(AudioSyncStopCause.Cancel, TimeSpan.Zero);
        }

        /// <summary>
        /// The current sentence's length in samples at the received sample rate.
        /// </summary>
        private int SentenceLength(int sampleRate)
        {
            AudioFrame audio = this.sentences[this.sentence].Audio;
            if (audio == null || audio.SampleRate <= 0)
            {
                return int.MaxValue;
            }

            return Math.Max(1, (int)((long)audio.Samples.Length * sampleRate / audio.SampleRate));
        }

        private void Raise(EventArgs report)
        {
            var sentenceReport = report as SentenceEventArgs;
            if (sentenceReport != null)
            {
                this.tracer.Write(TraceEventType.Verbose, "AudioSync: sentence {0} received.", sentenceReport.SentenceIndex);
                this.SentenceReport?.Invoke(this, sentenceReport);
                return;
            }

            var playReport = report as SyncPlayEventArgs;
            if (playReport != null)
            {
                this.SyncReport?.Invoke(this, playReport);
                return;
            }

            this.ErrorReport?.Invoke(this, (SyncErrorEventArgs)report);
        }
    }
}
