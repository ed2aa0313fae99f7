using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Runtime.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation;

using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;

namespace NORRIRA.Equipment.Altair.Settings
{
    /// <summary>
    /// This class implements settings for the test equipments.
    /// EquipmentSettings is similar to ApplicationSettingsBase, use its interface to access the settings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class AltairSettings : EquipmentSettings
    {
        #region Data Members

        /// <summary>
        /// Dictionary contains sub-property group settings.
        /// </summary>
        private Dictionary<string, PersistentSettingsBase> childSettings;

        /// <summary>
        /// Settings of LogCreator
        /// </summary>
        private LogCreatorSettings logcreatorSettings;
        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Constructor of AltairSettings
        /// </summary>
        public AltairSettings()
        {
            logcreatorSettings = new LogCreatorSettings();
        }

        /// <summary>
        /// Constructor of AltairSettings
        /// </summary>
        /// <param name="instanceIdentity">@see EquipmentSettings</param>
        public AltairSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
            logcreatorSettings = new LogCreatorSettings(instanceIdentity);
        }

        #endregion

        /// <summary>
        /// The properties of LogCreator
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [LocalizedDisplayName("LogCreatorCategoryName", typeof(Properties.Resources))]
        [LocalizedDescription("LogCreatorCategoryDescription", typeof(Properties.Resources))]
        [CategoryGridCategory("LogCreatorCategoryName", typeof(Properties.Resources))]
        [LocalizedCategory("ParameterCategory", typeof(Properties.Resources))]
        public LogCreatorSettings LogCreatorSettings
        {
            get
            {
                return logcreatorSettings;
            }
        }

        #region Equipment settings item

        /// <summary>
        /// The address of equipment.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [LocalizedDisplayName("AddressDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("AddressDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        public NetworkAddress Address
        {
            get
            {
                return (NetworkAddress)(this["Address"]);
            }
            set
            {
                this["Address"] = value;
            }
        }

        /// <summary>
        /// The IP port for trace stream
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [LocalizedDisplayName("TracePortDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("TracePortDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        public IPPort TracePort
        {
            get
            {
                return (IPPort)(this["TracePort"]);
            }
            set
            {
                this["TracePort"] = value;
            }
        }

        /// <summary>
        /// The IP port for controlling device
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [LocalizedDisplayName("ProtocolPortDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("ProtocolPortDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        public IPPort ProtocolPort
        {
            get
            {
                return (IPPort)(this["ProtocolPort"]);
            }
            set
            {
                this["ProtocolPort"] = value;
            }
        }

        #endregion

        #region ApplicationSettingsBase overrides

        /// <summary>
        /// Saves any property values that have been changed.
        /// </summary>
        public override void Save()
        {
            foreach (PersistentSettingsBase settings in this.ChildSettings.Values)
            {
                if (settings != null)
                {
                    settings.Save();
                }
            }

            base.Save();
        }

        /// <summary>
        /// Restores the persisted application settings values for this instance of the application settings property group.
        /// </summary>
        public override void Reload()
        {
            foreach (PersistentSettingsBase settings in this.ChildSettings.Values)
            {
                if (settings != null)
                {
                    settings.Reload();
                }
            }

            base.Reload();
        }

        /// <summary>
        /// Resets the current equipment type setting values to the default property values.
        /// </summary>
        public override void Reset()
        {
            foreach (PersistentSettingsBase settings in this.ChildSettings.Values)
            {
                if (settings != null)
                {
                    settings.Reset();
                }
            }

            base.Reset();
        }

        /// <summary>
        /// Upgrades application settings to match the most recent application installation.
        /// </summary>
        public override void Upgrade()
        {
            foreach (PersistentSettingsBase settings in this.ChildSettings.Values)
            {
                if (settings != null)
                {
                    settings.Upgrade();
                }
            }

            base.Upgrade();
        }

        /// <summary>
        /// Validate the setting data.
        /// </summary>
        /// <returns>The ValidationResults got from this property group and base property group.</returns>
        public override ValidationResults Validate()
        {
            ValidationResults validationResults = new ValidationResults();

            foreach (PersistentSettingsBase settings in this.ChildSettings.Values)
            {
                if (settings != null)
                {
                    validationResults.AddAllResults(settings.Validate());
                }
            }

            validationResults.AddAllResults(base.Validate());

            return validationResults;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The collection of child equipment settings.
        /// </summary>
        [Browsable(false)]
        internal Dictionary<string, PersistentSettingsBase> ChildSettings
        {
            get
            {
                if (this.childSettings == null)
                {
                    this.childSettings = new Dictionary<string, PersistentSettingsBase>();
                    this.childSettings.Add(NORRIRA.Equipment.Altair.Properties.Resources.ParameterCategory, this.logcreatorSettings);
                }

                return this.childSettings;
            }
        }

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Initializes a new instance of the AltairSettings class using
        /// serialized data. 
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo object to deserialize.</param>
        /// <param name="context">The source for this serialization (cannot be null).</param>
        protected AltairSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }

                object result = info.GetValue(NORRIRA.Equipment.Altair.Properties.Resources.ParameterCategory, typeof(LogCreatorSettings));
                if (result != null)
                {
                    this.logcreatorSettings = (LogCreatorSettings)result;
                }
            }
        }

        /// <summary>
        /// Populates a System.Runtime.Serialization.SerializationInfo object with the
        /// data needed to serialize this AltairSettings.
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data.</param>
        /// <param name="context">The destination (see System.Runtime.Serialization.StreamingContext) for this serialization (cannot be null).</param>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (IsCrossDomainSerialize(context))
            {
                info.AddValue(NORRIRA.Equipment.Altair.Properties.Resources.ParameterCategory, this.LogCreatorSettings);
            }

            base.GetObjectData(info, context);
        }
        #endregion
    }
}
