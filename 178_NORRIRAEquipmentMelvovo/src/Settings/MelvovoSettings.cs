/*
 * Holds one piece of equipment's persistent settings: a daemon address and port read from the
 * settings store by key, plus three child settings objects for commands, events and notifications.
 * The Save, Reload, Reset, Upgrade and Validate overrides each run first on every non-null child,
 * reached through a lazily built dictionary, and then on the base settings. A child assigned
 * through an internal setter first takes this object's SettingsKey. Binary serialization carries
 * the three children only when the context is cross-domain, and the serialization constructor
 * reads them back under the same names.
 */
namespace NORRIRA.Equipment.Melvovo.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Melvovo.Properties;

    /// <summary>
    /// The Serializable attribute, the protected SerializationInfo constructor and the
    /// GetObjectData override together let this object and its children be binary serialized.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class MelvovoSettings : Framework.Settings.EquipmentSettings
    {
        private CommandSettings commandSettings;
        private EventSettings eventSettings;
        private NotificationSettings notificationSettings;
        /// <summary>
        /// Stays null until ChildSettings is first read. It then holds the three children under the
        /// same names that serialization uses.
        /// </summary>
        private Dictionary<string, PersistentSettingsBase> childSettings;

        // Written from its caller, Melvovo.OnCreateEquipmentSettings (it stood nowhere): the settings of no instance, as
        // the child settings' own parameterless constructors give them.
        public MelvovoSettings()
        {
            eventSettings = new EventSettings();
            notificationSettings = new NotificationSettings();
            commandSettings = new CommandSettings();
        }

        /// <summary>
        /// Passes the same instanceIdentity to the base constructor and to each child's
        /// constructor.
        /// </summary>
        public MelvovoSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
            eventSettings = new EventSettings(instanceIdentity);
            notificationSettings = new NotificationSettings(instanceIdentity);
            commandSettings = new CommandSettings(instanceIdentity);
        }

        /// <summary>
        /// Binary deserialization calls this constructor. When the context is not cross-domain, the
        /// three child fields are left unset, because GetObjectData writes them only in that case.
        /// </summary>
        protected MelvovoSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            object cmdSettings;
            object evntSettings;
            object notifSettings;

            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                if (info == null)
                    throw new ArgumentNullException("info");

                // The key must match the name written in GetObjectData. A null stored value leaves
                // the field unset rather than assigning null.
                cmdSettings = info.GetValue("commandSettings", typeof (CommandSettings));
                if (cmdSettings != null)
                    commandSettings = (CommandSettings)cmdSettings;

                evntSettings = info.GetValue("eventSettings", typeof(EventSettings));
                if (evntSettings != null)
                    eventSettings = (EventSettings)evntSettings;

                notifSettings = info.GetValue("notificationSettings", typeof(NotificationSettings));
                if (notifSettings != null)
                    notificationSettings = (NotificationSettings)notifSettings;
            }
        }

        /// <summary>
        /// ExpandableObjectConverter lets a property grid expand the child's own properties inline
        /// under this entry.
        /// </summary>
        [Localizable(true)]
        [TypeConverter(typeof (ExpandableObjectConverter))]
        [CategoryGridCategory("CommandCategoryName", typeof(Resources))]
        [Browsable(true)]
        [LocalizedDisplayName("CommandCategoryName", typeof(Resources))]
        [LocalizedDescription("CommandCategoryDescription", typeof(Resources))]
        [LocalizedCategory("MessagesCategory", typeof(Resources))]
        [UserScopedSetting]
        public CommandSettings CommandSettings
        {
            get { return commandSettings; }
            internal set
            {
                // Copies this object's SettingsKey onto the incoming child before storing it. A
                // null value skips the copy and is stored as null.
                SafeSetInstanceId(value);
                commandSettings = value;
            }
        }

        [Localizable(true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [CategoryGridCategory("EventCategoryName", typeof (Resources))]
        [Browsable(true)]
        [LocalizedDisplayName("EventCategoryName", typeof (Resources))]
        [LocalizedDescription("EventCategoryDescription", typeof (Resources))]
        [LocalizedCategory("MessagesCategory", typeof(Resources))]
        [UserScopedSetting]
        public EventSettings EventSettings
        {
            get { return eventSettings; }
            internal set
            {
                SafeSetInstanceId(value);
                eventSettings = value;
            }
        }

        [Localizable(true)]
        [TypeConverter(typeof (ExpandableObjectConverter))]
        [CategoryGridCategory("NotificationCategoryName", typeof(Resources))]
        [Browsable(true)]
        [LocalizedDisplayName("NotificationCategoryName", typeof(Resources))]
        [LocalizedDescription("NotificationCategoryDescription", typeof(Resources))]
        [LocalizedCategory("MessagesCategory", typeof(Resources))]
        [UserScopedSetting]
        public NotificationSettings NotificationSettings
        {
            get { return notificationSettings; }
            internal set
            {
                SafeSetInstanceId(value);
                notificationSettings = value;
            }
        }


        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [Localizable(true)]
        [Browsable(true)]
        [BusinessObjectValidator]
        [LocalizedDisplayName("DaemonAddressDisplayName", typeof(Resources))]
        [LocalizedDescription("DaemonAddressDescription", typeof(Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        public NetworkAddress DaemonAddress
        {
            // Stored as a string under the store key "daemonAddress". The key's casing differs
            // from the property name, so the key is the name that must be kept stable.
            get { return (NetworkAddress) this["daemonAddress"]; }
            set { this["daemonAddress"] = value; }
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [Localizable(true)]
        [Browsable(true)]
        [BusinessObjectValidator]
        [LocalizedDisplayName("DaemonPortDisplayName", typeof(Resources))]
        [LocalizedDescription("DaemonPortDescription", typeof(Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        public IPPort DaemonPort
        {
            get { return (IPPort) this["daemonPort"]; }
            set { this["daemonPort"] = value; }
        }

        /// <summary>
        /// Children are saved before the base. If a child's Save throws, the base values are never
        /// written.
        /// </summary>
        public override void Save()
        {
            foreach (KeyValuePair<string, PersistentSettingsBase> pair in ChildSettings)
            {
                if (pair.Value != null)
                    pair.Value.Save();
            }

            base.Save();
        }

        /// <summary>
        /// Reloads the children before the base, in the same order and with the same null skipping
        /// as Save.
        /// </summary>
        public override void Reload()
        {
            foreach (KeyValuePair<string, PersistentSettingsBase> pair in ChildSettings)
            {
                if (pair.Value != null)
                    pair.Value.Reload();
            }

            base.Reload();
        }

        public override void Reset()
        {
            foreach (KeyValuePair<string, PersistentSettingsBase> pair in ChildSettings)
            {
                if (pair.Value != null)
                    pair.Value.Reset();
            }

            base.Reset();
        }

        public override void Upgrade()
        {
            foreach (KeyValuePair<string, PersistentSettingsBase> pair in ChildSettings)
            {
                if (pair.Value != null)
                    pair.Value.Upgrade();
            }

            base.Upgrade();

        }

        /// <summary>
        /// Child results come first in the combined ValidationResults, followed by the base
        /// results. A null child adds nothing, so if every part is valid the returned collection is
        /// empty.
        /// </summary>
        public override ValidationResults Validate()
        {
            ValidationResults results = new ValidationResults();

            foreach (KeyValuePair<string, PersistentSettingsBase> pair in ChildSettings)
            {
                if (pair.Value != null)
                    results.AddAllResults(pair.Value.Validate());
            }

            results.AddAllResults(base.Validate());

            return results;
        }

        [Browsable(false)]
        internal Dictionary<string, PersistentSettingsBase> ChildSettings
        {
            get
            {
                // The dictionary is built once, from the field values at the moment of first
                // access. Later assignments through the property setters do not change what it
                // holds.
                if (childSettings == null)
                {
                    childSettings = new Dictionary<string, PersistentSettingsBase>();
                    childSettings.Add("commandSettings", commandSettings);
                    childSettings.Add("eventSettings", eventSettings);
                    childSettings.Add("notificationSettings", notificationSettings);
                }
                return childSettings;
            }
        }

        /// <summary>
        /// Writes the children only for cross-domain contexts, under the names the serialization
        /// constructor reads. The base always adds its own data afterwards.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                info.AddValue("commandSettings", commandSettings);
                info.AddValue("eventSettings", eventSettings);
                info.AddValue("notificationSettings", notificationSettings);
            }

            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Gives a child the parent's SettingsKey, so the parent and its child share one key. A
        /// null child is ignored.
        /// </summary>
        private void SafeSetInstanceId(PersistentSettingsBase setting)
        {
            if (setting != null)
                setting.SettingsKey = SettingsKey;
        }
    }
}
