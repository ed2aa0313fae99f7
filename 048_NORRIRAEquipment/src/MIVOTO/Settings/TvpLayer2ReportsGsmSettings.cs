/*
 * Exposes the GSM layer 2 setting DlIFrameMessage as a typed, per-user property that reads and
 * writes a keyed slot of the ProbeSettingsBase indexer, with localized attributes that give a
 * property editor its category, name and description.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.Settings.PropertyItem;

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    [Serializable]
    [global::System.Configuration.SettingsProvider(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
    public class TvpLayer2ReportsGsmSettings : ProbeSettingsBase
    {
        // Written from its caller (the layer 2 report settings make it for their instance).
        public TvpLayer2ReportsGsmSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// The parameterless form runs the base parameterless constructor and passes no instance
        /// identity.
        /// </summary>
        public TvpLayer2ReportsGsmSettings()
        {
        }
        public override string ToString()
        {
            // Returns an empty string whatever the setting holds, so this object adds no text
            // wherever it is turned into a string.
            return string.Empty;
        }

        [NORRIRA.Configuration.LocalizedCategoryAttribute("TvpLayer2ReportsGsmName", typeof(NORRIRA.Equipment.EMP.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("DlIFrameMessageName", typeof(NORRIRA.Equipment.MIVOTO.Properties.TvpLayer2ReportsGsmResources))]
        [NORRIRA.Configuration.LocalizedDescription("DlIFrameMessageDescription", typeof(NORRIRA.Equipment.MIVOTO.Properties.TvpLayer2ReportsGsmResources))]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        public TvpLayer2ReportsGsmProbeDlIFrameMessageItem DlIFrameMessage
        {
            get
            {
                // A null slot casts to null, but a slot holding another type throws
                // InvalidCastException.
                return ((TvpLayer2ReportsGsmProbeDlIFrameMessageItem)(this["DlIFrameMessage"]));
            }
            set
            {
                this["DlIFrameMessage"] = value;
            }
        }
    }
}
