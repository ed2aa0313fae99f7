/*
 * Declares persisted settings for one GPS position item, with its storage handled by
 * PersistentSettingsProvider. The item is shown in a property editor with a localized category,
 * name and description, and its value is read and written through the base indexer under the
 * "GpsPosition" key.
 */
using System;
using System.Configuration;
using NORRIRA.Configuration;
using System.ComponentModel;
using System.Drawing.Design;
using NORRIRA.Equipment.EMP.Settings.PropertyItem;
using NORRIRA.Equipment.EMP.Properties;

namespace NORRIRA.Equipment.EMP.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// TVP Probe GPS Position Settings
    /// </summary>
    [Serializable()]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class TvpGpsReportsSettings : ProbeSettingsBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TvpGpsReportsSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Returns an empty string, so any display that uses ToString shows no text for this
        /// object.
        /// </summary>
        public override string ToString()
        {
            return "";
        }

        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("EmpTvpGpsReportsName", typeof(Resources))]
        [LocalizedDisplayName("GpsPositionName", typeof(TvpGpsReportsResources))]
        [LocalizedDescription("GpsPositionDescription", typeof(TvpGpsReportsResources))]
        [UserScopedSetting]
        public TvpGpsProbeGpsPositionItem GpsPosition
        {
            get
            {
                // The key must match the one in the setter; a stored value of another type makes
                // this cast throw, while null passes through.
                return (TvpGpsProbeGpsPositionItem)this["GpsPosition"];
            }
            set
            {
                this["GpsPosition"] = value;
            }
        }

        /// <summary>
        /// Used when an instance is deserialized; it hands the stored data on to the base class.
        /// </summary>
        protected TvpGpsReportsSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
    }

}
