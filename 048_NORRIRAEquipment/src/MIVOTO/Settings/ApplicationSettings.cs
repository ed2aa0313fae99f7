/*
 * Holds application-wide user settings with a parameterless constructor and no instance identity.
 * The class derives straight from PersistentSettingsBase rather than MivotoSettingsBase, so the
 * two flag properties are absent and no HiddenDependency attributes appear. Each property maps to
 * one keyed store entry through the inherited indexer and unboxes it on read, which throws if the
 * stored object is null or of another type. The boolean setters write every value they receive,
 * while the DebugMuxChannels setter ignores None.
 */
namespace NORRIRA.Equipment.MIVOTO.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    using System;
    using System.Configuration;
    using System.Runtime.Serialization;

    using System.ComponentModel;
    using System.Drawing.Design;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.MIVOTO.Properties;

    using NORRIRA.Equipment.MIVOTO.DebugMux;

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [CategoryGridCategory("ApplicationSettingsName", typeof(Resources))]
    public class ApplicationSettings : PersistentSettingsBase
    {
        public ApplicationSettings()
            : base()
        {
        }

        /// <summary>
        /// The Editor attribute names FlagsEnumEditor as the UITypeEditor that a property grid uses
        /// for this flags value.
        /// </summary>
        [Browsable(true)]
        [Editor(typeof(FlagsEnumEditor), typeof(UITypeEditor))]
        [UserScopedSetting]
        [LocalizedCategory("StringDebugMuxChannelsCategory", typeof(Resources))]
        [LocalizedDisplayName("StringDebugMuxChannelsName", typeof(Resources))]
        [LocalizedDescription("StringDebugMuxChannelsDescription", typeof(Resources))]
        public DebugMuxChannelTypes DebugMuxChannels
        {
            get
            {
                return (DebugMuxChannelTypes)this["DebugMuxChannels"];
            }
            set
            {
                // Assigning None is ignored and the previous channels stay stored, so this
                // property cannot clear all channels; any other value, including a combination of
                // flags, replaces the stored one.
                if (value != DebugMuxChannelTypes.None)
                {
                    this["DebugMuxChannels"] = value;
                }
            }
        }

        [Browsable(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        [LocalizedCategory("StringProbeSettingsCategory", typeof(Resources))]
        [LocalizedDisplayName("StringProbeActivationAtConnectName", typeof(Resources))]
        [LocalizedDescription("StringProbeActivationAtConnectDescription", typeof(Resources))]
        public bool IsProbeActivationAtConnect
        {
            get
            {
                // The key is "ProbeActivationAtConnect", without the Is prefix of the property
                // name.
                return ((bool)this["ProbeActivationAtConnect"]);
            }
            set
            {
                this["ProbeActivationAtConnect"] = value;
            }
        }

        [Browsable(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        [LocalizedCategory("StringProbeSettingsCategory", typeof(Resources))]
        [LocalizedDisplayName("StringProbeActivationAtLoggingName", typeof(Resources))]
        [LocalizedDescription("StringProbeActivationAtLoggingDescription", typeof(Resources))]
        public bool IsProbeActivationAtLogging
        {
            get
            {
                // This key likewise drops the Is prefix, so a lookup by property name would not
                // match it.
                return ((bool)this["ProbeActivationAtLogging"]);
            }
            set
            {
                this["ProbeActivationAtLogging"] = value;
            }
        }
        
        [Browsable(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        [LocalizedCategory("StringGeneralSettingsCategory", typeof(Resources))]
        [LocalizedDisplayName("StringAutoLoggingAtConnectName", typeof(Resources))]
        [LocalizedDescription("StringAutoLoggingAtConnectDescription", typeof(Resources))]
        public bool IsAutoLogging
        {
            get
            {
                // The key "AutoLoggingAtConnect" differs from the property name IsAutoLogging, so
                // code or stored data that uses the key must keep this spelling.
                return ((bool)this["AutoLoggingAtConnect"]);
            }
            set
            {
                this["AutoLoggingAtConnect"] = value;
            }
        }

        [Browsable(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        [LocalizedCategory("StringGeneralSettingsCategory", typeof(Resources))]
        [LocalizedDisplayName("StringIsStopPocketName", typeof(Resources))]
        [LocalizedDescription("StringIsStopPocketDescription", typeof(Resources))]
        public bool IsStopPocket
        {
            get
            {
                // Among this class's boolean keys, only this one matches its property name
                // exactly.
                return ((bool)this["IsStopPocket"]);
            }
            set
            {
                // Written without comparing to the current value, as in the other boolean setters
                // here.
                this["IsStopPocket"] = value;
            }
        }

        /// <summary>
        /// Serialization constructor; it only forwards to PersistentSettingsBase.
        /// </summary>
        protected ApplicationSettings(SerializationInfo info, StreamingContext context) 
            : base(info, context) 
        {
        }
    }
}
