namespace NORRIRA.Equipment.OnDevice.Executers
{
    using System;
    using NORRIRA.Equipment.OnDevice.DataLinks;
    using NORRIRA.Equipment.QualityMeasurement;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.ServiceModel;
    using NORRIRA.Business;
    using Microsoft.Practices.EnterpriseLibrary.Validation;

    /// <summary>
    /// This component is a hub for the on device voice session.
    /// 
    /// This component is responsible for selecting the appropriate components for all voice on
    /// device services.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class OnDeviceVoiceQualitySessionSelector : SessionSelector<VoiceQualitySettings, VoiceQualitySessionResult>
    {
        IOnDeviceChannel Channel { get; set; }

        IVoiceQualitySessionSelector voiceQualitySessionSelector;

        // It stood nowhere: written from its caller (the executer factory) and its members. The voice quality is
        // measured by the device's POLQA service when it has one, else by its MTSI (VoIP) service when that can play
        // audio, else not at all (OnCanStart then says so). The service and operation ids are the ones the two
        // services' requests use (POLQA start 0x10 of service 14, digital audio play 0x19 of service 12).
        public OnDeviceVoiceQualitySessionSelector(IOnDeviceChannel channel)
            : base(channel.Identity, NORRIRA.IdentityRepository.ServiceIdentity.VoiceQuality, NORRIRA.DataModel.ChannelCategory.AllocationNeeded)
        {
            Channel = channel;
            var descriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (descriptor != null && descriptor.HasOperation((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Polqa, 0x10))
            {
                voiceQualitySessionSelector = new Polqa.VoiceQualityPolqaSessionSelector(channel);
            }
            else if (descriptor != null && descriptor.HasOperation((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Mtsi, 0x19))
            {
                voiceQualitySessionSelector = new Mtsi.MtsiVoiceQualitySessionSelector(channel);
            }
        }

        #region Overrides of SessionSelector<VoiceQualitySettings,VoiceQualitySessionResult>

        protected override ValidationResults OnCanStart(VoiceQualitySettings settings)
        {
            ValidationResults validationResults = new ValidationResults();

            if (Channel.EquipmentMonitor == null)
            {
                validationResults.AddResult(new ValidationResult(
                    Properties.Resources.EquipmentMonitorNotAvailable, null, string.Empty, string.Empty, null));
            }

            if (voiceQualitySessionSelector == null)
            {
                validationResults.AddResult(new ValidationResult(
                   Properties.Resources.VoiceQualityNotSupported, null, string.Empty, string.Empty, null));
            }

            switch (settings.AudioSource)
            {
                case VoiceQualityAudioSource.OnDevice:
                    {
                        if (voiceQualitySessionSelector != null)
                        {
                            validationResults.AddAllResults(voiceQualitySessionSelector.CanStart(settings));
                        }

                        break;
                    }

                default:
                    {
                        validationResults.AddResult(new ValidationResult(
                            Properties.Resources.InvalidAudioSource, null, string.Empty, string.Empty, null));
                        break;
                    }
            }

            return validationResults;
        }

        protected override VoiceQualitySessionResult OnStart(SessionContext<VoiceQualitySettings> sessionContext)
        {
            VoiceQualitySessionResult sessionResult = new VoiceQualitySessionResult();

            switch (sessionContext.Settings.AudioSource)
            {
                case VoiceQualityAudioSource.OnDevice:
                    {
                        sessionResult = voiceQualitySessionSelector.Start(sessionContext);
                        break;
                    }

                default:
                    {
                        sessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.ArgumentNotValid,
                            Properties.Resources.InvalidAudioSource));
                        break;
                    }
            }

            return sessionResult;
        }

        protected override void OnDispose(bool disposing)
        {

            if (disposing)
            {
                Channel = null;

                if (voiceQualitySessionSelector != null)
                {
                    voiceQualitySessionSelector.Dispose();
                    voiceQualitySessionSelector = null;
                }

            }
        }
        #endregion
    }
}
