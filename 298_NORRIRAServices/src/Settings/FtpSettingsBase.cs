/*
 * Abstract settings base for a service that acts as an FTP or SFTP client: every value except one
 * is kept by string key in the settings indexer inherited from ServiceSettings and persisted
 * through PersistentSettingsProvider. Most properties are plain typed reads and writes over that
 * indexer, but ServerPort and FirewallMode compute their effective value from UseSFtp, so what is
 * read can differ from what was stored. The attributes drive a property-grid editor, with
 * visibility, read-only state and validation of several entries tied to the values of UseSFtp,
 * FirewallMode, IsRunOnUe, AuthenticationType and UseTime. Derived classes add the concrete
 * service and call one of the protected constructors.
 */
#region using

using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Windows.Forms.Design;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.Services.Data;
using NORRIRA.Services.Properties;

#endregion

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// Serializable with a SerializationInfo constructor and a GetObjectData override, so derived
    /// types must also provide the serialization constructor to be deserialized.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof (PersistentSettingsProvider))]
    public abstract class FtpSettingsBase : ServiceSettings
    {
        #region Constants
        /// <summary>
        /// Executer labels compared against the inherited ExecuterLabel; only the UE label is
        /// tested, in IsRunOnUe.
        /// </summary>
        public const string PcFtpClientExecuterLabel = "PC";
        public const string UeFtpClientExecuterLabel = "UE";
        /// <summary>
        /// Port numbers used by the ServerPort getter to swap the plain FTP default for the SFTP
        /// one.
        /// </summary>
        private const int DefaultFtpPort = 21;
        private const int SFtpPort = 22;

        /// <summary>
        /// Keys into the settings indexer; each equals the name of the property that uses it, and
        /// they must stay equal when a property is renamed.
        /// </summary>
        private const string ServerAddressSettingName = "ServerAddress";
        private const string ServerPortSettingName = "ServerPort";
        private const string FirewallModeSettingName = "FirewallMode";
        private const string LocalDataPortSettingName = "LocalDataPort";
        private const string UseSFtpSettingName = "UseSFtp";
        private const string AuthenticationTypeSettingName = "AuthenticationType";
        private const string UserNameSettingName = "UserName";
        private const string PasswordSettingName = "Password";
        private const string PublicKeyFileSettingName = "PublicKeyFile";
        private const string AccountSettingName = "Account";
        private const string UseTimeSettingName = "UseTime";
        private const string TimeSettingName = "Time";
        private const string MaxIdleTimeSettingName = "MaxIdleTime";
        #endregion
        #region Publics
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public bool IsRunOnUe
        {
            // Ordinal, case-sensitive comparison, so only the exact string "UE" makes this true.
            get { return ExecuterLabel == UeFtpClientExecuterLabel; }
        }
        /// <summary>
        /// Server URI
        /// Specify the server with the host name only (without the protocol, files path, or username and password).
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringGeneralCategory", typeof (Resources))]
        [LocalizedDisplayName("FtpServerDisplayName", typeof (Resources))]
        [LocalizedDescription("FtpServerDescription", typeof (Resources))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [BusinessObjectValidator]
        public NetworkAddress ServerAddress
        {
            // The cast throws InvalidCastException if the stored value is of another type.
            get { return (NetworkAddress) this[ServerAddressSettingName]; }
            set { this[ServerAddressSettingName] = value; }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringGeneralCategory", typeof (Resources))]
        [LocalizedDisplayName("FtpServerPortDisplayName", typeof (Resources))]
        [LocalizedDescription("FtpServerPortDescription", typeof (Resources))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [BusinessObjectValidator]
        public IPPort ServerPort
        {
            get
            {
                // SFTP (port 22) is selected for UseSFtp
                var serverPort = (IPPort) this[ServerPortSettingName];
                // Only the returned value changes: with UseSFtp true, a stored 21 reads as a new
                // IPPort(22), while a custom port such as 2121 is returned unchanged, and the
                // stored 21 stays in place.
                if (UseSFtp && serverPort.Port == DefaultFtpPort)
                {
                    serverPort = new IPPort(SFtpPort);
                }

                return serverPort;
            }
            // The setter stores the value as given, so writing 21 while UseSFtp is true reads back
            // as 22.
            set { this[ServerPortSettingName] = value; }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LocalizedCategory("StringGeneralCategory", typeof (Resources))]
        [LocalizedDisplayName("FtpFirewallModeDisplayName", typeof (Resources))]
        [LocalizedDescription("FtpFirewallModeDescription", typeof (Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [BrowsableDependency("UseSFtp", true, typeof (EqualityDependencyEvaluator))]
        public FtpFirewallMode FirewallMode
        {
            get
            {
                // Always PASV for SFTP
                return UseSFtp ? FtpFirewallMode.PASV : (FtpFirewallMode) this[FirewallModeSettingName];
            }
            // RefreshProperties.All makes the grid re-read other entries after a change, which the
            // LocalDataPort browsable dependency on FirewallMode relies on.
            set { this[FirewallModeSettingName] = value; }
        }

        /// <summary>
        /// The validators are combined with Or, so the value passes when either the business-object
        /// check or the dependency check succeeds.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LocalizedCategory("StringGeneralCategory", typeof (Resources))]
        [LocalizedDisplayName("FtpLocalDataPortDisplayName", typeof (Resources))]
        [LocalizedDescription("FtpLocalDataPortDescription", typeof (Resources))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [BusinessObjectValidator]
        [DependencyValidator]
        [ValidatorComposition(CompositionType.Or)]
        [BrowsableDependency("FirewallMode", FtpFirewallMode.PASV, typeof (EqualityDependencyEvaluator))]
        [ReadOnlyDependency("IsRunOnUe", true, typeof (EqualityDependencyEvaluator))]
        public IPPort LocalDataPort
        {
            get { return (IPPort) this[LocalDataPortSettingName]; }
            set { this[LocalDataPortSettingName] = value; }
        }
        
        /// <summary>
        /// UseSFtp feeds the ServerPort and FirewallMode getters; RefreshProperties.All makes the
        /// grid re-read them and the entries whose visibility depends on it.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LocalizedCategory("StringGeneralCategory", typeof (Resources))]
        [LocalizedDisplayName("UseSFtpDisplayName", typeof (Resources))]
        [LocalizedDescription("UseSFtpDescription", typeof (Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof (BoolDescriptionConverter))]
        [BrowsableDependency("IsRunOnUe", true, typeof (EqualityDependencyEvaluator))]
        public bool UseSFtp
        {
            // Unboxing to bool throws NullReferenceException if no value is stored under this key.
            get { return (bool) this[UseSFtpSettingName]; }
            set { this[UseSFtpSettingName] = value; }
        }

        /// <summary>
        /// Hidden from the grid by Browsable(false); IsAuthenticationTypeUsernameAndPassword and
        /// the PublicKeyFile dependency read it.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LocalizedCategory("StringGeneralCategory", typeof (Resources))]
        [LocalizedDisplayName("AuthenticationTypeDisplayName", typeof (Resources))]
        [LocalizedDescription("AuthenticationTypeDescription", typeof (Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [BrowsableDependency("UseSFtp", false, typeof (EqualityDependencyEvaluator))]
        public AuthenticationType AuthenticationType
        {
            get { return (AuthenticationType) this[AuthenticationTypeSettingName]; }
            set { this[AuthenticationTypeSettingName] = value; }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LocalizedCategory("StringGeneralCategory", typeof (Resources))]
        [LocalizedDisplayName("FtpUserDisplayName", typeof (Resources))]
        [LocalizedDescription("FtpUserDescription", typeof (Resources))]
        public string UserName
        {
            // The as-cast returns null for a missing or non-string value instead of throwing, as
            // in the other string properties.
            get { return this[UserNameSettingName] as string; }
            set
            {
                this[UserNameSettingName] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LocalizedCategory("StringGeneralCategory", typeof (Resources))]
        [LocalizedDisplayName("FtpPasswordDisplayName", typeof (Resources))]
        [LocalizedDescription("FtpPasswordDescription", typeof (Resources))]
        [EncryptString(true)]
        [PasswordPropertyText(true)]
        public string Password
        {
            get { return this[PasswordSettingName] as string; }
            set { this[PasswordSettingName] = value; }
        }

        /// <summary>
        /// FileNameEditor gives the grid a file-open dialog; validators are combined with Or like
        /// those on LocalDataPort, and visibility depends on AuthenticationType.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof (Resources))]
        [LocalizedDisplayName("PublicKeyFileDisplayName", typeof (Resources))]
        [LocalizedDescription("PublicKeyFileDescription", typeof (Resources))]
        [FileExistValidator(false)]
        [DependencyValidator]
        [ValidatorComposition(CompositionType.Or)]
        [BrowsableDependency("AuthenticationType", AuthenticationType.UsernameAndPassword, typeof(EqualityDependencyEvaluator))]
        [Editor(typeof(FileNameEditor), typeof(UITypeEditor))]
        public string PublicKeyFile
        {
            get { return this[PublicKeyFileSettingName] as string; }
            set { this[PublicKeyFileSettingName] = value; }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LocalizedCategory("StringGeneralCategory", typeof (Resources))]
        [LocalizedDisplayName("FtpAccountDisplayName", typeof (Resources))]
        [LocalizedDescription("FtpAccountDescription", typeof (Resources))]
        [BrowsableDependency("UseSFtp", true, typeof (EqualityDependencyEvaluator))]
        public string Account
        {
            // Visibility follows UseSFtp through its browsable dependency.
            get { return this[AccountSettingName] as string; }
            set { this[AccountSettingName] = value; }
        }

        /// <summary>
        /// RefreshProperties.All makes the grid re-read the Time entry, whose visibility depends on
        /// this flag.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof (Resources))]
        [LocalizedDisplayName("HttpAndFtpEndSessionOnTimeDisplayName", typeof (Resources))]
        [LocalizedDescription("HttpAndFtpEndSessionOnTimeDescription", typeof (Resources))]
        [TypeConverter(typeof (BoolDescriptionConverter))]
        [RefreshProperties(RefreshProperties.All)]
        public bool UseTime
        {
            get { return (bool) this[UseTimeSettingName]; }
            set { this[UseTimeSettingName] = value; }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof (Resources))]
        [LocalizedDisplayName("HttpAndFtpTimeDisplayName", typeof (Resources))]
        [LocalizedDescription("HttpAndFtpTimeDescription", typeof (Resources))]
        [BrowsableDependency("UseTime", false, typeof (EqualityDependencyEvaluator))]
        public TimeSpan Time
        {
            // Unboxing throws if the stored value is not a TimeSpan, as in MaxIdleTime.
            get { return (TimeSpan) this[TimeSettingName]; }
            set { this[TimeSettingName] = value; }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof (Resources))]
        [LocalizedDisplayName("FtpAndHttpMaxIdleTimeDisplayName", typeof (Resources))]
        [LocalizedDescription("FtpAndHttpMaxIdleTimeDescription", typeof (Resources))]
        public TimeSpan MaxIdleTime
        {
            get { return (TimeSpan) this[MaxIdleTimeSettingName]; }
            set { this[MaxIdleTimeSettingName] = value; }
        }

        [Browsable(false)]
        public bool IsAuthenticationTypeUsernameAndPassword
        {
            get
            {
                // Derived from the stored AuthenticationType on each read; it has no storage of
                // its own.
                return AuthenticationType == AuthenticationType.UsernameAndPassword;
            }
        }
        #endregion
        #region HideSettings
        #region Obsolete (storing but not using/shown)
        /// <summary>
        /// Plain instance field outside the settings indexer, so the settings provider never sees
        /// it.
        /// </summary>
        private int connTransfers;

        /// <summary>
        /// Retained for backwards compatibility only
        /// </summary>
        [Browsable(false)]
        [Obsolete("Retained for backwards compatibility only")]
        public int ConcurrentTransfers
        {
            // The value lives only in this field and is not read by any other member of this
            // class.
            get { return connTransfers; }
            set
            {
                connTransfers = value;
            }
        }
        #endregion
        #endregion
        #region Constructors
        /// <summary>
        /// Passes the service identity straight to the base; this class adds no setup of its own.
        /// </summary>
        protected FtpSettingsBase(ServiceIdentity serviceIdentity)
            : base(serviceIdentity)
        {
        }
        /// <summary>
        /// Passes an explicit instance identity along with the service identity to the base
        /// constructor.
        /// </summary>
        protected FtpSettingsBase(Guid instanceIdentity, ServiceIdentity serviceIdentity)
            : base(instanceIdentity, serviceIdentity)
        {
        }
        /// <summary>
        /// Deserialization constructor; it reads nothing itself, so all restored state comes from
        /// the base.
        /// </summary>
        protected FtpSettingsBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region Protected's
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only delegates, so a field added here that must survive serialization has to be
            // written here and read back in the serialization constructor.
            base.GetObjectData(info, context);
        }
        protected override Tuple<string, string> OnGetExecuterLabelNameDescription()
        {
            // Supplies the display name and description for the executer-label entry from the
            // localized resources.
            return new Tuple<string, string>(Resources.FtpClientDisplayName, Resources.FtpClientDescription);
        }
        protected override string OnGetExecuterLabelCategory()
        {
            // Places the executer-label entry in the general resource category.
            return Resources.GeneralCategory;
        }
        #endregion
    }
}
