/*
 * Defines LogMaskSettingsLogMaskBTdd, a serializable subclass of LogMaskSettingsLogMaskB that
 * inherits all of its log and event switches and adds two TDD log switches of type LogState. Class
 * attributes attach a license provider and a radio technology license and choose
 * PersistentSettingsProvider as the settings provider. Both new properties use the base pattern of
 * indexer access keyed by a Resources string, and they also notify their parent property when
 * changed in a property view.
 */
#region using directives

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Configuration;

using NORRIRA.Configuration;
using NORRIRA.Equipment.Qualcomm.Properties;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    /// <summary>
    /// LicenseProviderAttribute names the provider that component-model licensing uses to check
    /// this type.
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [RadioTechnologyLicense(RadioTechnology.Iden)]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable()]
    public class LogMaskSettingsLogMaskBTdd : LogMaskSettingsLogMaskB
    {
        public LogMaskSettingsLogMaskBTdd()
        { }

        /// <summary>
        /// instanceIdentity is passed to the base unchanged; this constructor adds no work of its
        /// own.
        /// </summary>
        public LogMaskSettingsLogMaskBTdd(string instanceIdentity) : base(instanceIdentity)
        { }

        #region ToString
        /// <summary>
        /// Returns an empty string instead of the type name that Object.ToString would give, so any
        /// view that shows this object as text shows nothing.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }
        #endregion

        /// <summary>
        /// NotifyParentProperty(true) tells a property view to refresh the parent property when
        /// this value changes.
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("LteMl1TddConfigurationDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("LteMl1TddConfigurationName", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [NotifyParentProperty(true)]
        public LogState LteMl1TddConfiguration
        {
            get { return ((LogState)this[Resources.LteMl1TddConfiguration]); }
            set { this[Resources.LteMl1TddConfiguration] = value; }
        }

        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [LocalizedDescription("LteMl1TddAckNakReportDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("LteMl1TddAckNakReportName", typeof(Properties.Resources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [NotifyParentProperty(true)]
        public LogState LteMl1TddAckNakReport
        {
            get { return ((LogState)this[Resources.LteMl1TddAckNakReport]); }
            set { this[Resources.LteMl1TddAckNakReport] = value; }
        }

        /// <summary>
        /// The deserialization constructor chains to the base and reads nothing itself, since the
        /// two added switches are stored through the base indexer.
        /// </summary>
        protected LogMaskSettingsLogMaskBTdd(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Only chains to the base, so the two TDD switches add nothing beyond what the base
        /// writes.
        /// </summary>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
