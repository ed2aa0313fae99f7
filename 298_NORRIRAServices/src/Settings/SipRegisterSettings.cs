using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// Settings for the SIP registration service.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SipRegisterSettings : ServiceSettings
    {
        #region Fields

        SipClients clients;

        #endregion

        #region Constructors

        public SipRegisterSettings()
            : base(ServiceIdentity.SipRegister, null)
        {
        }

        protected SipRegisterSettings(Guid instanceIdentity)
            : base(instanceIdentity, ServiceIdentity.SipRegister, null)
        {
        }

        /// <summary>
        /// Deserializes a new instance of the SipRegisterSettings class.
        /// </summary>
        /// <param name="info">Serialization data.</param>
        /// <param name="context">Serialization context</param>
        protected SipRegisterSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The clients to register.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [Obsolete("Retained for backwards compatibility only")]
        public SipClients Clients
        {
            get 
            { 
                return clients; 
            }
            set 
            { 
                clients = value; 
            }
        }

        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [LocalizedDisplayName("RegistrationSettingTypeDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("RegistrationSettingTypeDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting()]
        /// <summary>
        /// Controls the registration settings type.
        /// </summary>
        public RegistrationSettingsType RegistrationSettings
        {
            get { return (RegistrationSettingsType)this["RegistrationSettings"]; }
            set { this["RegistrationSettings"] = value; }
        }

        [LocalizedDisplayName("ProxyDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("ProxyDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [System.Configuration.UserScopedSetting()]
        [ReadOnlyDependency("RegistrationSettings", RegistrationSettingsType.ClientBased, typeof(EqualityDependencyEvaluator))]
        [System.Configuration.SettingsSerializeAs(System.Configuration.SettingsSerializeAs.String)]
        [System.ComponentModel.Browsable(true)]
        /// <summary>
        /// Controls the proxy address, if any.
        /// </summary>
        public NetworkAddress ProxyAddress
        {
            get { return (NetworkAddress)this["ProxyAddress"]; }
            set { this["ProxyAddress"] = value; }
        }

        [LocalizedDisplayName("DomainDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("DomainDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [System.Configuration.UserScopedSetting()]
        [ReadOnlyDependency("RegistrationSettings", RegistrationSettingsType.ClientBased, typeof(EqualityDependencyEvaluator))]
        [System.Configuration.SettingsSerializeAs(System.Configuration.SettingsSerializeAs.String)]
        [System.ComponentModel.Browsable(true)]
        /// <summary>
        /// Controls the domain address.
        /// </summary>
        public NetworkAddress DomainAddress
        {
            get { return (NetworkAddress)this["DomainAddress"]; }
            set { this["DomainAddress"] = value; }
        }

        [LocalizedDisplayName("RegistrarUserDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("RegistrarUserDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ReadOnlyDependency("RegistrationSettings", RegistrationSettingsType.ClientBased, typeof(EqualityDependencyEvaluator))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting()]
        /// <summary>
        /// Gets or sets the user name to register.
        /// </summary>
        public string UserName
        {
            get { return (string)this["UserName"]; }
            set { this["UserName"] = value; }
        }

        /// <summary>
        /// Gets or sets the password to register.
        /// </summary>
        [ReadOnlyDependency("RegistrationSettings", RegistrationSettingsType.ClientBased, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("RegistrarPasswordDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("RegistrarPasswordDescription", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [EncryptString(true)]
        [PasswordPropertyText(true)]
        [System.ComponentModel.Browsable(true)]
        [UserScopedSetting]
        public string Password
        {
            get { return (string)this["Password"]; }
            set { this["Password"] = value; }
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Creates a set of settings from this instance and a new identity.
        /// </summary>
        /// <param name="identity">The new identity of the new set of settings.</param>
        /// <returns>The new set of settings.</returns>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new SipRegisterSettings(identity);
        }

        /// <summary>
        /// Gets the name and description of the executer label.
        /// </summary>
        /// <returns>The name and description of the executer label of the service.</returns>
        protected override Tuple<string, string> OnGetExecuterLabelNameDescription()
        {
            return new Tuple<string, string>(NORRIRA.Services.Properties.Resources.ClientDisplayName, NORRIRA.Services.Properties.Resources.ClientDescription);
        }

        /// <summary>
        /// Gets object data relevant for serialization.
        /// </summary>
        /// <param name="info">Where to put the serialization data.</param>
        /// <param name="context">Serialization context.</param>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        #endregion
    }
}
