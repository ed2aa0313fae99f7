/*
 * Exposes three user-scoped equipment settings: a port-log flag, a detector flag and a scanner IP
 * string. Each is read by name through the base settings indexer and is hidden from property
 * browsing. Only UsePortLog has a setter, and it is private, so code outside this class cannot
 * change any of the values through it.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework.Settings;

namespace NORRIRA.Equipment.Caltavel.Settings
{
    [Serializable()]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public partial class CaltavelSettings : EquipmentSettings
    {
        /// <summary>
        /// Initializes a new instance of the Settings class.
        /// </summary>
        public CaltavelSettings()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the Settings class.
        /// </summary>
        public CaltavelSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        [UserScopedSetting()]
        [Browsable(false)]
        public bool UsePortLog
        {
            get
            {
                // The key string must match the stored setting name, and the stored value must be
                // a bool for the cast to succeed.
                return (bool)this["UsePortLog"];
            }
            private set
            {
                this["UsePortLog"] = value;
            }
        }

        [UserScopedSetting()]
        [Browsable(false)]
        public bool UseDetector
        {
            get
            {
                return (bool)this["UseDetector"];
            }
        }

        [UserScopedSetting()]
        [Browsable(false)]
        public string ScannerIPs
        {
            get
            {
                return (string)this["ScannerIPs"];
            }
        }

        #region Serialization Support
        /// <summary>
        /// Deserialization constructor that hands the serialization data to the base class so a
        /// serialized settings object can be rebuilt.
        /// </summary>
        protected CaltavelSettings(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {
        }
        #endregion
    }
}
