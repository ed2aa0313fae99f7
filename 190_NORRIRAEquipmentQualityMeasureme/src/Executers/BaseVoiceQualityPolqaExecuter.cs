/*
 * Adds a count-based license gate around the voice quality flow of its base. The constructor
 * creates a CountLicenseHandler keyed by the channel's instance identity. OnCanStart checks
 * license availability, and Start reserves one license for the whole base Start call and releases
 * it in a finally block, so the license is returned even when the session throws. The PcmG711u
 * audio source bypasses the license in both paths, and disposal releases the handler's license.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Domain.License;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Equipment.QualityMeasurement.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace NORRIRA.Equipment.QualityMeasurement.Executers
{
  [Serializable]
  public abstract class BaseVoiceQualityPolqaExecuter : BaseVoiceQualityExecuter
  {
    // --------------------------------------------------------------------------------
    #region Instance data

    [NonSerialized]
    private CountLicenseHandler polqaLicenseHandler;

    #endregion

    // --------------------------------------------------------------------------------
    #region BaseVoiceQualityExecuter

    public override VoiceQualitySessionResult Start(SessionContext<VoiceQualitySettings> sessionContext)
    {
      // canReserveLicence decides whether the session runs, and bReservedLicense decides whether a
      // release follows; for PcmG711u the first is true and the second false, so nothing is
      // released that was not reserved.
      bool canReserveLicence = false;
      var bReservedLicense = true;
      if (sessionContext.Settings.AudioSource == VoiceQualityAudioSource.PcmG711u)
      {
        canReserveLicence = true;
        bReservedLicense = false;
      }
      else
      {
        canReserveLicence = polqaLicenseHandler.ReserveLicense();
      }
      if (canReserveLicence)
      {
        try
        {
          return base.Start(sessionContext);
        }
        finally
        {
          if (bReservedLicense)
          {
            polqaLicenseHandler.ReleaseLicense();
          }
        }
      }
      else
      {
        // Runs when ReserveLicense returns false for any source other than PcmG711u.
        sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.NotEnoughLicenses, Properties.Resources.NotEnoughPolqaLicenses));
      }
      return new VoiceQualitySessionResult(null, null, new NORRIRA.DataModel.UtcTime(), null);
    }

    #endregion

    // --------------------------------------------------------------------------------
    #region Construction

    protected BaseVoiceQualityPolqaExecuter(EquipmentChannel channel)
      : base(channel)
    {
      // Created in the constructor, before any CanStart or Start call can use it.
      polqaLicenseHandler = new CountLicenseHandler(Properties.Resources.MOS, channel.ChannelDescriptor.InstanceIdentity.ToString());
    }

    #endregion

    // --------------------------------------------------------------------------------
    #region BaseVoiceQualityExecuter

    protected override ValidationResults OnCanStart(VoiceQualitySettings settings)
    {
      var validationResults = new ValidationResults();

      // The license shortage is added before the base results, so it comes first in the list; both
      // kinds of result are still collected.
      if ((settings.AudioSource != VoiceQualityAudioSource.PcmG711u) &&
        !polqaLicenseHandler.IsLicenseAvailable())
      {
        validationResults.AddResult(new ValidationResult(Properties.Resources.NotEnoughPolqaLicenses, null, string.Empty, string.Empty, null));
      }

      validationResults.AddAllResults(base.OnCanStart(settings));
      return validationResults;
    }

    #endregion

    // --------------------------------------------------------------------------------
    #region IDisposable

    protected override void OnDispose(bool disposing)
    {
      if (disposing)
      {
        polqaLicenseHandler.ReleaseLicense();
      }

      base.OnDispose(disposing);
    }

    #endregion
  }
}
