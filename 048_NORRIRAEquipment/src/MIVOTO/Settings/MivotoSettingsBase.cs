/*
 * Provides an abstract base for instance-bound equipment settings that adds two read-only flags,
 * which AdvancedSettings names in its HiddenDependency attributes. Both flags read global
 * application state on each access and store nothing in the instance.
 */
namespace NORRIRA.Equipment.MIVOTO.Settings
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Configuration;

    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Framework.Properties;
    using NORRIRA.Equipment.Framework.Settings;

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class MivotoSettingsBase : EquipmentSettings
    {
        /// <summary>
        /// Browsable(false) and EditorBrowsable(Never) keep this flag out of property grids and
        /// code completion; it reads the configuration section from ApplicationInfo each time.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsNorriraUser
        {
            get
            {
                return ApplicationInfo.EmpConfigurationSection.NorriraUser;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public bool IsPhoneVerification
        {
            get
            {
                // True only when the running application equals the PhoneVerification value of the
                // application enumeration.
                return ApplicationInfo.RunningApplication == ApplicationInfo.NorriraApplication.PhoneVerification;
            }
        }

        protected MivotoSettingsBase(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        protected MivotoSettingsBase(SerializationInfo info, StreamingContext context) 
            : base(info, context) 
        {
            // A null info is rejected with ArgumentNullException only when IsCrossDomainSerialize
            // reports a cross-domain context; in other contexts this constructor does no check.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                if (info == null) throw new ArgumentNullException("info");
            }
        }     
    }
}
