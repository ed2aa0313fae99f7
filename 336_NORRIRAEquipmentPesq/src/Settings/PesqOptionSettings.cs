/*
 * Exposes two per-user PESQ option values, an executable path and a PCM type number, which it
 * reads by key from the base class's indexer; PersistentSettingsProvider persists them. Both
 * properties are get-only, so this class only reads them.
 */
using System;
using System.ComponentModel;
using System.Configuration;

using NORRIRA.Configuration;

namespace NORRIRA.Equipment.Pesq.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PesqOptionSettings : PersistentSettingsBase
    {
        #region Public Constructors

        public PesqOptionSettings()
        {
        }

        #endregion Public Constructors

        #region Protected Constructors

        /// <summary>
        /// Deserialization constructor that passes the serialization data straight to the base
        /// class.
        /// </summary>
        protected PesqOptionSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        #endregion Protected Constructors

        #region Public Properties

        [UserScopedSetting]
        [Browsable(false)]
        public string PesqExecutable
        {
            get
            {
                return (string)this[@"PesqExecutable"];
            }
        }

        [Browsable(false)]
        [UserScopedSetting]
        public int PcmType
        {
            get
            {
                // The unboxing cast throws InvalidCastException if a value of another type is
                // stored and NullReferenceException if the value is null, whereas the string cast
                // in PesqExecutable just returns null.
                return (int)this["PcmType"];
            }
        }

        #endregion Public Properties
    }
}
