namespace NORRIRA.Equipment.DRT.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Drawing.Design;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.DRT.Properties;

    /// <summary>
    /// A custom class that contains setting data required by the detection task.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class DetectionSettings : PersistentSettingsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DetectionSettings"/> class.
        /// </summary>
        public DetectionSettings()
            : base()
        {
        }

        /// <summary>
        /// Gets or sets the selected DRT units that will be reported on.
        /// </summary>
        [Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor))]
        [Browsable(true)]
        [LocalizedDisplayName("StringFilteredDrtUnits", typeof(Resources))]
        [LocalizedDescription("StringFilteredDrtUnitsDescription", typeof(Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [UserScopedSetting]
        public Business.SelectedUnitCollection SelectedUnits
        {
            get
            {
                return (Business.SelectedUnitCollection)this["SelectedUnits"];
            }

            set
            {
                this["SelectedUnits"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the timeout value of detection.
        /// </summary>
        [Browsable(true)]
        [LocalizedDisplayName("StringDetectionTimeout", typeof(Resources))]
        [LocalizedDescription("StringDetectionTimeoutDescription", typeof(Resources))]
        [LocalizedCategory("StringMiscCategory", typeof(Resources))]
        [UserScopedSetting]
        public TimeSpan DetectionTimeout
        {
            get
            {
                return (TimeSpan)this["DetectionTimeout"];
            }

            set
            {
                this["DetectionTimeout"] = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DetectionSettings"/> class.
        /// </summary>
        /// <param name="info">A <see cref="SerializationInfo"/> object containing the information required to serialize the <see cref="DetectionSettings"/> object.</param>
        /// <param name="context">A <see cref="StreamingContext"/> structure containing the source and destination of the serialized stream associated with the <see cref="DetectionSettings"/> object.</param>
        protected DetectionSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
