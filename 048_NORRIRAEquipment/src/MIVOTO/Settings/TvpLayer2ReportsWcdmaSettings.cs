/*
 * Holds three WCDMA layer 2 report settings: the RLC AM header, the RLC UM header and the RLC AM
 * control PDU. Each is a typed, per-user property that reads and writes its own keyed slot of the
 * ProbeSettingsBase indexer, and PersistentSettingsProvider handles their storage. The localized
 * attributes give a property editor a category, display name and description for each one.
 * NotifyParentProperty passes edits made inside an item up to this object. The class can be built
 * empty, for an instance identity, or rebuilt by its serialization constructor.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using System.Runtime.Serialization;
using System.Security.Permissions;
using NORRIRA.Equipment.MIVOTO.Settings.PropertyItem;

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    [Serializable]
    [global::System.Configuration.SettingsProvider(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
    public class TvpLayer2ReportsWcdmaSettings : ProbeSettingsBase
    {
        /// <summary>
        /// Runs the base parameterless constructor and passes no instance identity.
        /// </summary>
        public TvpLayer2ReportsWcdmaSettings()
        {
        }
        /// <summary>
        /// Hands the instance identity on to ProbeSettingsBase unchanged.
        /// </summary>
        public TvpLayer2ReportsWcdmaSettings(string instanceIdentity) : base(instanceIdentity)
        {
        }
        public override string ToString()
        {
            // Returns an empty string whatever the three items hold, so this object adds no text
            // when shown as a string.
            return string.Empty;
        }

        [NORRIRA.Configuration.LocalizedCategoryAttribute("TvpLayer2ReportsWcdmaName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("RlcAmHeaderReportName", typeof(NORRIRA.Equipment.MIVOTO.Properties.TvpLayer2ReportsWcdmaResources))]
        [NORRIRA.Configuration.LocalizedDescription("RlcAmHeaderReportDescription", typeof(NORRIRA.Equipment.MIVOTO.Properties.TvpLayer2ReportsWcdmaResources))]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        public TvpLayer2ReportsWcdmaProbeRlcAmHeaderReportItem RlcAmHeaderReport
        {
            get
            {
                // Each property uses its own name as the indexer key, so a key that differs from
                // the property name would read or write a different slot.
                return ((TvpLayer2ReportsWcdmaProbeRlcAmHeaderReportItem)(this["RlcAmHeaderReport"]));
            }
            set
            {
                this["RlcAmHeaderReport"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategoryAttribute("TvpLayer2ReportsWcdmaName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("RlcUmHeaderReportName", typeof(NORRIRA.Equipment.MIVOTO.Properties.TvpLayer2ReportsWcdmaResources))]
        [NORRIRA.Configuration.LocalizedDescription("RlcUmHeaderReportDescription", typeof(NORRIRA.Equipment.MIVOTO.Properties.TvpLayer2ReportsWcdmaResources))]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        public TvpLayer2ReportsWcdmaProbeRlcUmHeaderReportItem RlcUmHeaderReport
        {
            get
            {
                return ((TvpLayer2ReportsWcdmaProbeRlcUmHeaderReportItem)(this["RlcUmHeaderReport"]));
            }
            set
            {
                this["RlcUmHeaderReport"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategoryAttribute("TvpLayer2ReportsWcdmaName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("RlcAmControlPduMessageName", typeof(NORRIRA.Equipment.MIVOTO.Properties.TvpLayer2ReportsWcdmaResources))]
        [NORRIRA.Configuration.LocalizedDescription("RlcAmControlPduMessageDescription", typeof(NORRIRA.Equipment.MIVOTO.Properties.TvpLayer2ReportsWcdmaResources))]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        public TvpLayer2ReportsWcdmaProbeRlcAmControlPduMessageItem RlcAmControlPduMessage
        {
            get
            {
                // A null slot casts to null, but a slot of another type throws
                // InvalidCastException.
                return ((TvpLayer2ReportsWcdmaProbeRlcAmControlPduMessageItem)(this["RlcAmControlPduMessage"]));
            }
            set
            {
                this["RlcAmControlPduMessage"] = value;
            }
        }

        /// <summary>
        /// Runtime serialization calls this to rebuild the object, and because the body is empty
        /// all state comes back through the base constructor from info and context.
        /// </summary>
        protected TvpLayer2ReportsWcdmaSettings(SerializationInfo info, StreamingContext context): base(info, context)
        {
            
        }
    }
}
