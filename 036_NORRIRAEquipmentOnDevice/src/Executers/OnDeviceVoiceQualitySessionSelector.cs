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
