/*
 * Exposes a set of LTE log switches as user-scoped settings, each typed as LogState and read and
 * written through the indexer that LogMaskSettingsBase supplies. Each property maps to one entry
 * keyed by its own name, and the class declares no fields, so all state lives in the base settings
 * store. The attributes take display names, descriptions and the shared LogsCategory from
 * Resources, and EnumDescriptionConverter converts the values for display.
 * PersistentSettingsProvider is named as the provider that loads and saves the entries. The string
 * constructor passes an instance identity to the base, and the parameterless one leaves the base
 * to its defaults.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.Equipment.Qualcomm.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    /// <summary>
    /// LogMaskSettingsLogMaskB class.
    /// Contains Qualcomm log masks.
    /// </summary>
    [Serializable]
    [RadioTechnologyLicense(RadioTechnology.LteFdd)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public partial class LogMaskSettingsLogMaskB : LogMaskSettingsBase
    {           
        /// <summary>
        /// LogMaskSettingsLogMaskB constructor.
        /// </summary>
        public LogMaskSettingsLogMaskB()
        {
        }

        /// <summary>
        /// LogMaskSettingsLogMaskB constructor.
        /// </summary>
        public LogMaskSettingsLogMaskB(string instanceIdentity)
            :base(instanceIdentity)
        {
        }

        /// <summary>
        /// ToString.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns an empty string instead of the default type name, so any display that calls
            // ToString on this object shows blank text for it.
            return string.Empty;
        }

        /// <summary>
        /// LteRlcDownlinkAmAllPdu proporty.
        /// </summary>
        [LocalizedDisplayName("LteRlcDownlinkAmAllPduName", typeof(Resources))]
        [LocalizedDescription("LteRlcDownlinkAmAllPduDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public LogState LteRlcDownlinkAmAllPdu
        {
            // Unboxes the stored object to LogState; if the entry holds anything other than a
            // boxed LogState, including null, the cast throws instead of yielding a default.
            get { return (LogState)this["LteRlcDownlinkAmAllPdu"]; }
            // Boxes the value and writes it under the same literal key the getter reads; both
            // accessors must use the identical string, or a written value is not the one read
            // back.
            set { this["LteRlcDownlinkAmAllPdu"] = value; }
        }

        /// <summary>
        /// LteRlcDownlinkUmDataPdu proporty.
        /// </summary>
        [LocalizedDisplayName("LteRlcDownlinkUmDataPduName", typeof(Resources))]
        [LocalizedDescription("LteRlcDownlinkUmDataPduDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public LogState LteRlcDownlinkUmDataPdu
        {
            // Reads the LteRlcDownlinkUmDataPdu entry and unboxes it, with the same cast rule as
            // the property above.
            get { return (LogState)this["LteRlcDownlinkUmDataPdu"]; }
            // Writes under the key the getter reads, so a read after this set returns the assigned
            // LogState.
            set { this["LteRlcDownlinkUmDataPdu"] = value; }
        }

        /// <summary>
        /// LteRlcUplinkAmAllPdu proporty.
        /// </summary>
        [LocalizedDisplayName("LteRlcUplinkAmAllPduName", typeof(Resources))]
        [LocalizedDescription("LteRlcUplinkAmAllPduDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public LogState LteRlcUplinkAmAllPdu
        {
            // Reads the LteRlcUplinkAmAllPdu entry; a stored value of another type would surface
            // here as an exception from the cast.
            get { return (LogState)this["LteRlcUplinkAmAllPdu"]; }
            // Stores the value boxed as LogState, which keeps the getter's unboxing cast valid.
            set { this["LteRlcUplinkAmAllPdu"] = value; }
        }

        /// <summary>
        /// LteRlcUplinkUmDataPdu proporty.
        /// </summary>
        [LocalizedDisplayName("LteRlcUplinkUmDataPduName", typeof(Resources))]
        [LocalizedDescription("LteRlcUplinkUmDataPduDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public LogState LteRlcUplinkUmDataPdu
        {
            // Reads the LteRlcUplinkUmDataPdu entry; this is the last of the four entries declared
            // without NotifyParentProperty.
            get { return (LogState)this["LteRlcUplinkUmDataPdu"]; }
            // Writes the chosen LogState back under the same key, completing the round trip with
            // the getter.
            set { this["LteRlcUplinkUmDataPdu"] = value; }
        }

        /// <summary>
        /// LteAgcTxReport proporty.
        /// </summary>
        [LocalizedDisplayName("LteAgcTxReportName", typeof(Resources))]
        [LocalizedDescription("LteAgcTxReportDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public LogState LteAgcTxReport
        {
            // Unlike the four entries above, this property carries NotifyParentProperty(true), so
            // a change made through a property grid also tells the owning property to refresh; the
            // getter unboxes as before.
            get { return (LogState)this["LteAgcTxReport"]; }
            // Boxes and stores the value under the key the getter uses.
            set { this["LteAgcTxReport"] = value; }
        }


        /// <summary>
        /// LteMl1DownlinkCommonConfiguration proporty.
        /// </summary>
        [LocalizedDisplayName("LteMl1DownlinkCommonConfigurationName", typeof(Resources))]
        [LocalizedDescription("LteMl1DownlinkCommonConfigurationDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public LogState LteMl1DownlinkCommonConfiguration
        {
            // The ML1 keys are long literals repeated in getter and setter; a typo in either would
            // break the round trip for this entry.
            get { return (LogState)this["LteMl1DownlinkCommonConfiguration"]; }
            // Stores the LogState under the LteMl1DownlinkCommonConfiguration key.
            set { this["LteMl1DownlinkCommonConfiguration"] = value; }
        }

        /// <summary>
        /// LteMl1DownlinkDedicatedConfiguration proporty.
        /// </summary>
        [LocalizedDisplayName("LteMl1DownlinkDedicatedConfigurationName", typeof(Resources))]
        [LocalizedDescription("LteMl1DownlinkDedicatedConfigurationDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public LogState LteMl1DownlinkDedicatedConfiguration
        {
            // Reads the dedicated downlink entry; it is kept apart from the common one above by
            // its distinct key string.
            get { return (LogState)this["LteMl1DownlinkDedicatedConfiguration"]; }
            // Writes under the same key the getter reads.
            set { this["LteMl1DownlinkDedicatedConfiguration"] = value; }
        }

        /// <summary>
        /// LteMl1UplinkCommonConfiguration proporty.
        /// </summary>
        [LocalizedDisplayName("LteMl1UplinkCommonConfigurationName", typeof(Resources))]
        [LocalizedDescription("LteMl1UplinkCommonConfigurationDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public LogState LteMl1UplinkCommonConfiguration
        {
            // Reads the LteMl1UplinkCommonConfiguration entry and unboxes it to LogState.
            get { return (LogState)this["LteMl1UplinkCommonConfiguration"]; }
            // Stores the value boxed as LogState, keeping the getter's cast valid.
            set { this["LteMl1UplinkCommonConfiguration"] = value; }
        }

        /// <summary>
        /// LteMl1UplinkDedicatedConfiguration proporty.
        /// </summary>
        [LocalizedDisplayName("LteMl1UplinkDedicatedConfigurationName", typeof(Resources))]
        [LocalizedDescription("LteMl1UplinkDedicatedConfigurationDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public LogState LteMl1UplinkDedicatedConfiguration
        {
            // Reads the dedicated uplink entry; its key differs from the common uplink key only by
            // the word Dedicated, so the two must not be swapped.
            get { return (LogState)this["LteMl1UplinkDedicatedConfiguration"]; }
            // Writes back under the same key, completing the round trip.
            set { this["LteMl1UplinkDedicatedConfiguration"] = value; }
        }

        /// <summary>
        /// LteMl1GrantManagerCommonConfiguration proporty.
        /// </summary>
        [LocalizedDisplayName("LteMl1GrantManagerCommonConfigurationName", typeof(Resources))]
        [LocalizedDescription("LteMl1GrantManagerCommonConfigurationDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public LogState LteMl1GrantManagerCommonConfiguration
        {
            // Reads the LteMl1GrantManagerCommonConfiguration entry and unboxes it to LogState.
            get { return (LogState)this["LteMl1GrantManagerCommonConfiguration"]; }
            // Stores the LogState under the matching key.
            set { this["LteMl1GrantManagerCommonConfiguration"] = value; }
        }

        /// <summary>
        /// LteMl1GrantManagerDedicatedConfiguration proporty.
        /// </summary>
        [LocalizedDisplayName("LteMl1GrantManagerDedicatedConfigurationName", typeof(Resources))]
        [LocalizedDescription("LteMl1GrantManagerDedicatedConfigurationDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public LogState LteMl1GrantManagerDedicatedConfiguration
        {
            // Reads the dedicated grant-manager entry, which is separate from the common one
            // above.
            get { return (LogState)this["LteMl1GrantManagerDedicatedConfiguration"]; }
            // Writes under the same key the getter reads.
            set { this["LteMl1GrantManagerDedicatedConfiguration"] = value; }
        }

        /// <summary>
        /// LteMl1PrachConfiguration proporty.
        /// </summary>
        [LocalizedDisplayName("LteMl1PrachConfigurationName", typeof(Resources))]
        [LocalizedDescription("LteMl1PrachConfigurationDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public LogState LteMl1PrachConfiguration
        {
            // Reads the LteMl1PrachConfiguration entry; as with every property here, the stored
            // object must be a boxed LogState for the cast to succeed.
            get { return (LogState)this["LteMl1PrachConfiguration"]; }
            // Stores the value boxed as LogState.
            set { this["LteMl1PrachConfiguration"] = value; }
        }

        /// <summary>
        /// LteMl1DciInformationReport proporty.
        /// </summary>
        [LocalizedDisplayName("LteMl1DciInformationReportName", typeof(Resources))]
        [LocalizedDescription("LteMl1DciInformationReportDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public LogState LteMl1DciInformationReport
        {
            // Reads the LteMl1DciInformationReport entry and unboxes it to LogState.
            get { return (LogState)this["LteMl1DciInformationReport"]; }
            // Writes under the matching key so the getter sees the new value.
            set { this["LteMl1DciInformationReport"] = value; }
        }

        /// <summary>
        /// LteMl1PdschStatIndication proporty.
        /// </summary>
        [LocalizedDisplayName("LteMl1PdschStatIndicationName", typeof(Resources))]
        [LocalizedDescription("LteMl1PdschStatIndicationDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public LogState LteMl1PdschStatIndication
        {
            // Reads the LteMl1PdschStatIndication entry and unboxes it to LogState.
            get { return (LogState)this["LteMl1PdschStatIndication"]; }
            // Stores the assigned LogState under the same key.
            set { this["LteMl1PdschStatIndication"] = value; }
        }

        /// <summary>
        /// LteMl1ConnectedModeLteIntrafrequencyMeasurementResults proporty.
        /// </summary>
        [LocalizedDisplayName("LteMl1ConnectedModeLteIntrafrequencyMeasurementResultsName", typeof(Resources))]
        [LocalizedDescription("LteMl1ConnectedModeLteIntrafrequencyMeasurementResultsDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public LogState LteMl1ConnectedModeLteIntrafrequencyMeasurementResults
        {
            // This key is the longest literal in the class and must match the property name and
            // the setter exactly, character for character.
            get { return (LogState)this["LteMl1ConnectedModeLteIntrafrequencyMeasurementResults"]; }
            // Writes under the same long key the getter reads.
            set { this["LteMl1ConnectedModeLteIntrafrequencyMeasurementResults"] = value; }
        }

        /// <summary>
        /// LteMl1UeMobilityStateChange proporty.
        /// </summary>
        [LocalizedDisplayName("LteMl1UeMobilityStateChangeName", typeof(Resources))]
        [LocalizedDescription("LteMl1UeMobilityStateChangeDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public LogState LteMl1UeMobilityStateChange
        {
            // Reads the LteMl1UeMobilityStateChange entry, the last switch declared, and unboxes
            // it to LogState.
            get { return (LogState)this["LteMl1UeMobilityStateChange"]; }
            // Stores the value boxed as LogState under the key the getter reads.
            set { this["LteMl1UeMobilityStateChange"] = value; }
        }

    }
}
