namespace NORRIRA.Equipment.Framework.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using NORRIRA.Configuration;

    /// <summary>
    /// Implements the application settings specific to the detector component of the application.
    /// </summary>
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable]
    public sealed class DetectorSettings : PersistentSettingsBase
    {
        #region Private data members

        /// <summary>
        /// Holds the singleton instance of this class.
        /// </summary>
        private static readonly DetectorSettings m_instance = new DetectorSettings();

        #endregion

        #region Construction and destruction

        /// <summary>
        /// Initializes a new instance of the DetectorSettings class.
        /// </summary>
        private DetectorSettings()
            : base()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the singleton instance of the <see cref="DetectorSettings"/> class.
        /// </summary>
        public static DetectorSettings Instance
        {
            get { return DetectorSettings.m_instance; }
        }

        /// <summary>
        /// Gets or sets a collection of the disabled NORRIRA detectors.
        /// </summary>
        /// <remarks>Defaults to empty collection.</remarks>
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources)), UserScopedSetting, Browsable(false)]
        public SettingsCollection<string> DisabledDetectors
        {
            get { return (SettingsCollection<string>)(this["DisabledDetectors"]); }
            set { this["DisabledDetectors"] = value; }
        }


		/// <summary>
		/// Gets or sets a the details of SIM PIN
		/// </summary>
		[UserScopedSetting, Browsable(false)]
		public string SimPinCode
		{
			get { return (string)(this["SimPinCode"]); }
			set { this["SimPinCode"] = value; }
		}

        #endregion
    }
}
