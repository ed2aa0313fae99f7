namespace NORRIRA.Equipment.OnDevice.Executers
{
    using System;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.ServiceModel;

    /// <summary>
    /// Handles the PESQ/POLQA service.
    /// </summary>
    internal interface IVoiceQualitySessionSelector : IDisposable
    {
        #region Public Methods

        /// <summary>
        /// Determines whether this instance can start the specified settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns>
        /// Validation results indicating whether data is valid.
        /// </returns>
        ValidationResults CanStart(VoiceQualitySettings settings);

        /// <summary>Starts the specified Pesq or Polqa session</summary>
        /// <param name="sessionContext">The session context.</param>
        /// <returns>The voice quality session result</returns>
        VoiceQualitySessionResult Start(SessionContext<VoiceQualitySettings> sessionContext);

        #endregion
    }
}
