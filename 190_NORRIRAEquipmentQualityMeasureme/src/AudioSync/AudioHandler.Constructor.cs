using System;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using CallDirection = NORRIRA.Business.CallDirection;

namespace NORRIRA.Equipment.QualityMeasurement.AudioSync
{
    public partial class AudioHandler
    {
        /// <summary>
        /// The constructor the voice quality sessions call (it stood nowhere; written from the fields the handler
        /// reads and from its callers, 048's TVP session and 336's Ascom sessions): the session's settings give the
        /// algorithm (from the executer label) and the media source (from the audio source); the audio sync is made
        /// for the call type, direction and measurement type, and its reports are handled here.
        /// </summary>
        /// <param name="autoTuningEnabled">Whether the recordings are kept for auto tuning of the gains.</param>
        public AudioHandler(SessionContext<VoiceQualitySettings> sessionContext, Identity modelIdentity, Identity providerInstanceIdentity,
            Label label, CallDirection callDirection, bool autoTuningEnabled)
        {
            this.sessionContext = sessionContext;
            this.modelIdentity = modelIdentity;
            this.providerInstanceIdentity = providerInstanceIdentity;
            this.label = label;
            this.callDirection = callDirection;
            this.autoTuningEnabled = autoTuningEnabled;
            this.tracer = sessionContext.Tracer;
            this.syncRoot = new object();
            this.capturedAudioFiles = new VoiceQualityAudioFileCollection();
            this.algorithm = sessionContext.Settings.ExecuterLabel.Algorithm();
            this.mediaSource = ToMediaSource(sessionContext.Settings.AudioSource);
            this.qualityMeasurementConfigurationSection = QualityMeasurementConfigurationSection.CreateConfigurationSection();
            this.audioFrameWorker = new Synchronizer("AudioHandler.AudioFrames");
            this.fileOperationsWorker = new Synchronizer("AudioHandler.FileOperations");
            this.progressTimer = new ProgressTimer(TimeSpan.FromSeconds(1), this.OnProgressTimer);

            this.sync = this.CreateSync(sessionContext.Settings, callDirection);
            this.sync.SyncReport += this.OnSyncReport;
            this.sync.SentenceReport += this.OnSentenceReport;
            this.sync.ErrorReport += this.OnSyncError;
            this.sync.PeriodicSyncStatusReportReport += this.OnPeriodicSyncStatusReportReport;
        }

        private static MediaSource ToMediaSource(VoiceQualityAudioSource audioSource)
        {
            switch (audioSource)
            {
                case VoiceQualityAudioSource.AcuR2:
                    return MediaSource.AcuR2;
                case VoiceQualityAudioSource.Mtp4:
                    return MediaSource.Mtp4;
                case VoiceQualityAudioSource.Rmu:
                    return MediaSource.Rmu;
                case VoiceQualityAudioSource.Odm:
                    return MediaSource.ODM;
                default:
                    return MediaSource.Invalid;
            }
        }
    }
}
