namespace NORRIRA.DataReduction.Settings
{
    using System;
    using System.Runtime.Serialization;
    using System.Configuration;
    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using System.ComponentModel;
    using Properties;
    
    /// <summary>
    /// Setting for data reduction module.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class DataReductionSettings : PersistentSettingsBase
    {
        /// <summary>
        /// Create new instance of this type.
        /// </summary>
        public DataReductionSettings()
        {
        }

        /// <summary>
        /// Constructor used to serialize the object and required by the base class.
        /// </summary>
        protected DataReductionSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Gets or sets DropAllPacketsFilterEnabled.
        /// </summary>
        [Browsable(false)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [UserScopedSetting]
        public bool DropAllPacketsFilterEnabled
        {
            get
            {
                return (bool) this["DropAllPacketsFilterEnabled"];
            }
            set
            {
                this["DropAllPacketsFilterEnabled"] = value;
            }
        }
    }
}
