/*
 * Routes voice quality validation and execution to a session selector chosen by the settings'
 * audio source. GetSessionSelector maps the audio source to a channel category. It then asks
 * QualityMeasurementLink.Instance for a selector registered for this channel's provider instance
 * and the VoiceQuality service, and both CanStart and Start go through it. When no matching
 * selector exists, CanStart returns one AudioSourceNotAvailable validation failure and Start
 * reports that error through the session context.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace NORRIRA.Equipment.QualityMeasurement.Executers
{
  [Serializable]
  public abstract class BaseVoiceQualityExecuter : BaseExecuter<VoiceQualitySettings, VoiceQualitySessionResult>, IVoiceQualityExecuter
  {
    #region Construction

    protected BaseVoiceQualityExecuter(EquipmentChannel channel)
      : base(channel)
    {
    }

    #endregion

    #region Overrides

    public override ValidationResults CanStart(VoiceQualitySettings settings)
    {
      return OnCanStart(settings);
    }

    public override VoiceQualitySessionResult Start(SessionContext<VoiceQualitySettings> sessionContext)
    {
      // The selector is looked up again on each start, so it follows the audio source in the
      // current settings.
      var sessionSelector = GetSessionSelector(sessionContext.Settings);
      if (sessionSelector == null)
      {
        sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.AudioSourceNotAvailable, Properties.Resources.AudioSourceNotAvailable));
        // Reached only if ReportErrorAndThrow returns; the result then carries null fields and a
        // new UtcTime.
        return new VoiceQualitySessionResult(null, null, new UtcTime(), null);
      }

      return sessionSelector.Start(sessionContext);
    }

    /// <summary>
    /// Virtual so derived executers can add their own checks and then call this; the selector's own
    /// validation results are merged in when a selector is found.
    /// </summary>
    protected virtual ValidationResults OnCanStart(VoiceQualitySettings settings)
    {
      var validationResults = new ValidationResults();

      var sessionSelector = GetSessionSelector(settings);
      if (sessionSelector != null)
      {
        validationResults.AddAllResults(sessionSelector.CanStart(settings));
      }
      else
      {
        validationResults.AddResult(new ValidationResult(Properties.Resources.AudioSourceNotAvailable, null, string.Empty, string.Empty, null));        
      }

      return validationResults;
    }

    #endregion

    #region Private

    ISessionSelector<VoiceQualitySettings, VoiceQualitySessionResult> GetSessionSelector(VoiceQualitySettings settings)
    {
      // audio source defines the channel category used to find the session provider to use for this execution
      var channelCategory = ChannelCategory.AllocationNeeded;

      // A null settings object, or an audio source not listed below, keeps AllocationNeeded as the
      // category.
      if (settings != null)
      {
        switch (settings.AudioSource)
        {
          case VoiceQualityAudioSource.PcmG711u:
            channelCategory = ChannelCategory.Playback;
            break;

          case VoiceQualityAudioSource.Notification:
            channelCategory = ChannelCategory.Notification;
            break;

          case VoiceQualityAudioSource.EvrcB:
            channelCategory = ChannelCategory.Evrc;
            break;

          // All three VoLte sources share one category: VoLteEvsDtx resolves to
          // ChannelCategory.VoLte just as VoLteAmrWb does.
          case VoiceQualityAudioSource.VoLteAmrWb:
          case VoiceQualityAudioSource.VoLteEvs:
          case VoiceQualityAudioSource.VoLteEvsDtx:
            channelCategory = ChannelCategory.VoLte;
            break;
        }
      }

      var sessionProvider = QualityMeasurementLink.Instance.GetSessionSelector(
        Channel.ChannelDescriptor.ProviderInstanceIdentity,
        ServiceIdentity.VoiceQuality,
        channelCategory);

      // The as cast yields null when the returned provider has a different generic type, and
      // callers treat that the same as no selector.
      return sessionProvider as ISessionSelector<VoiceQualitySettings, VoiceQualitySessionResult>;
    }

    #endregion
  }

}
