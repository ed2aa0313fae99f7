using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.AcuDevices;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.QualityMeasurement.AudioSync;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.Equipment.QualityMeasurement.Utils;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Pesq
{
    /// <summary>
    /// A voice quality session over an Ascom audio unit (ACU-R2, MTP4 or RMU) beside the phone (written from its
    /// callers, the three Ascom executer sessions, which PesqVoiceQualitySessionSelector starts for those audio
    /// sources). The session opens the unit's ACM stream that the phone is attached to (217's device for the audio
    /// source), records the phone's audio from it and hands each recorded buffer, as an audio frame, to the audio
    /// handler (190), which finds the sync sentences, cuts the degraded sentences and has their MOS calculated by
    /// the audio quality channel; when the handler finds a sync, the unit plays the asked reference sample at the
    /// asked frame. With no unit found for the phone, the session fails with the audio source not available.
    /// </summary>
    public abstract class AscomExecuterSessionBase : IDisposableImpl
    {
        private static readonly TimeSpan HandlerStopTimeout = TimeSpan.FromSeconds(30);

        private readonly PesqChannelDescriptor channelDescriptor;
        private readonly Identity modelIdentity;
        private readonly string equipmentIdentity;
        private readonly Func<ITracer, PhoneNumber> phoneNumberResolver;
        private readonly ILabelManager labelManager;
        private readonly IEquipmentMonitor equipmentMonitor;
        private readonly IVoiceQualityMeasurementSchedulerLink schedulerLink;
        private readonly IAcmSelector acmSelector;

        private IDevice device;
        private AudioHandler audioHandler;

        protected AscomExecuterSessionBase(PesqChannelDescriptor channelDescriptor, Identity modelIdentity, string equipmentIdentity,
            Func<ITracer, PhoneNumber> phoneNumberResolver, Func<Type, IList<IAddition>> additions, ILabelManager labelManager,
            IEquipmentMonitor equipmentMonitor, IVoiceQualityMeasurementSchedulerLink schedulerLink, IAcmSelector acmSelector)
        {
            this.channelDescriptor = channelDescriptor;
            this.modelIdentity = modelIdentity;
            this.equipmentIdentity = equipmentIdentity;
            this.phoneNumberResolver = phoneNumberResolver;
            this.labelManager = labelManager;
            this.equipmentMonitor = equipmentMonitor;
            this.schedulerLink = schedulerLink;
            this.acmSelector = acmSelector;
        }

        public VoiceQualitySessionResult Start(SessionContext<VoiceQualitySettings> sessionContext)
        {
            VoiceQualitySettings settings = sessionContext.Settings;
            Identity provider = channelDescriptor.ProviderInstanceIdentity;
            string phoneNumber = phoneNumberResolver != null ? phoneNumberResolver(sessionContext.Tracer).Content : string.Empty;
            CallDirection callDirection = equipmentMonitor != null ? equipmentMonitor.ActiveCallDirection : CallDirection.Unknown;
            VoiceQualityMeasurementScheduler scheduler = null;
            if (schedulerLink != null)
            {
                schedulerLink.TryGetScheduler(provider, out scheduler);
            }

            Label label = labelManager != null
                ? labelManager.GetLabel(new ProviderCompoundIdentity(provider))
                : new Label(provider.ToString());

            device = DeviceFactory.CreateDeviceManager(channelDescriptor.InstanceIdentity, label, modelIdentity, equipmentIdentity,
                settings.ExecuterLabel.Algorithm(), settings.AudioSource, settings.CallType, settings.MeasurementType, callDirection, acmSelector);
            if (device == null || !device.Init())
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.AudioSourceNotAvailable, Properties.Resources.AudioChannelMissing));
            }

            bool normalTermination = false;
            UtcTime synchTime = UtcTime.Now;
            VoiceQualityAudioFileCollection capturedAudioFiles = null;
            audioHandler = new AudioHandler(sessionContext, modelIdentity, provider, label, callDirection, false);
            audioHandler.SetPhoneNumber(phoneNumber);
            audioHandler.SyncReport += OnSyncPlay;
            device.OnAcuBufferReceived += OnBufferReceived;
            try
            {
                audioHandler.Start();
                if (!device.StartRecord())
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.VoiceQualityFailure, Properties.Resources.AudioChannelMissing));
                }

                if (scheduler != null)
                {
                    scheduler.SetSynchTime = synchTime;
                }

                normalTermination = !sessionContext.Wait(settings.Duration);
            }
            finally
            {
                device.OnAcuBufferReceived -= OnBufferReceived;
                device.StopRecord();
                device.StopPlay();
                audioHandler.Stop(normalTermination ? AudioSyncStopCause.Ok : AudioSyncStopCause.Cancel, HandlerStopTimeout);
                capturedAudioFiles = audioHandler.CapturedAudioFiles;
                audioHandler.SyncReport -= OnSyncPlay;
            }

            sessionContext.ThrowIfCancelledOrFailed();
            return new VoiceQualitySessionResult(phoneNumber, string.Empty,
                scheduler != null ? scheduler.GetSynchTime(callDirection) : synchTime, capturedAudioFiles);
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (audioHandler != null)
                {
                    audioHandler.Dispose();
                    audioHandler = null;
                }

                if (device != null)
                {
                    device.Close();
                    IDisposable disposable = device as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }

                    device = null;
                }
            }
        }

        private void OnBufferReceived(object sender, AcuBufferReceivedEventArgs e)
        {
            byte[] buffer = e.GetRecordedBuffer();
            var samples = new short[buffer.Length / 2];
            Buffer.BlockCopy(buffer, 0, samples, 0, samples.Length * 2);
            int sampleRate = e.SampleRate == AcuAudioSampleRate.SampleRate16kHz ? 16000 : 8000;
            audioHandler.AppendAudio(new SyncAudioFrame(e.FrameNumber, sampleRate, samples, SyncChecksum.Valid));
        }

        private void OnSyncPlay(object sender, SyncPlayEventArgs e)
        {
            AcuDeviceSampleInfo sample = device.SampleList.FirstOrDefault(s => s.SampleIndex == e.SampleIndex);
            if (sample != null)
            {
                device.StartPlay(e.FrameNumber, 0, sample);
            }
        }
    }
}
