/*
 * Holds the user-scoped settings for the e-mail receive service, bound to that service's identity.
 * Each property stores its value in the base class's string-keyed indexer under its own name, and
 * its attributes control how it is serialized, checked and shown in a property grid.
 * GetInternalStoreLocation turns the store path into a per-session file by combining it with the
 * session identity. OnCreateSet builds further instances that carry a given identity, and the two
 * label overrides return localized text for the service's executer label.
 */
namespace NORRIRA.Services.Settings
{
    using System;
    using NORRIRA.Configuration;
    using NORRIRA.ServiceModel.Settings;
    using Guid = System.Guid;
    using SerializationInfo = System.Runtime.Serialization.SerializationInfo;
    using StreamingContext = System.Runtime.Serialization.StreamingContext;
    
    
    /// <summary>
    /// The provider attribute tells the settings framework which provider loads and saves these
    /// values, so every property below is persisted through PersistentSettingsProvider rather than
    /// the default file provider.
    /// </summary>
    [System.Configuration.SettingsProviderAttribute(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
    [System.Serializable()]
    public class EmailReceiveSettings : ServiceSettings
    {
        
        #region Constructors and Destructors
        
        /// <summary>
        /// The parameterless constructor passes only the fixed EmailReceive service identity; the
        /// protected constructor below passes a set identity as well.
        /// </summary>
        public EmailReceiveSettings() : 
                base(NORRIRA.IdentityRepository.ServiceIdentity.EmailReceive)
        {
        }
        
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// SettingsSerializeAs.String stores the address as text, so NetworkAddress must be
        /// convertible to and from a string for saving and loading to work.
        /// </summary>
        [System.Configuration.SettingsSerializeAs(System.Configuration.SettingsSerializeAs.String)]
        [BusinessObjectValidatorAttribute()]
        [System.Configuration.UserScopedSetting()]
        [LocalizedCategoryAttribute("StringGeneralCategory", typeof(global::NORRIRA.Services.Properties.Resources))]
        [LocalizedDescriptionAttribute("EmailReceiveServerAddressDescription", typeof(global::NORRIRA.Services.Properties.Resources))]
        [LocalizedDisplayNameAttribute("EmailReceiveServerAddressDisplayName", typeof(global::NORRIRA.Services.Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public NORRIRA.Business.NetworkAddress ServerAddress
        {
            get
            {
                // The getter and setter use the same key, "ServerAddress", so renaming the
                // property without changing both keys would split reads and writes apart.
                return ((NORRIRA.Business.NetworkAddress)(this["ServerAddress"]));
            }
            set
            {
                this["ServerAddress"] = value;
            }
        }
        
        /// <summary>
        /// The port is also stored as text, so IPPort needs the same string round-trip as the
        /// address above.
        /// </summary>
        [System.Configuration.SettingsSerializeAs(System.Configuration.SettingsSerializeAs.String)]
        [BusinessObjectValidatorAttribute()]
        [System.Configuration.UserScopedSetting()]
        [LocalizedCategoryAttribute("StringGeneralCategory", typeof(global::NORRIRA.Services.Properties.Resources))]
        [LocalizedDescriptionAttribute("EmailReceiveServerPortDescription", typeof(global::NORRIRA.Services.Properties.Resources))]
        [LocalizedDisplayNameAttribute("EmailReceiveServerPortDisplayName", typeof(global::NORRIRA.Services.Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public NORRIRA.Business.IPPort ServerPort
        {
            get
            {
                return ((NORRIRA.Business.IPPort)(this["ServerPort"]));
            }
            set
            {
                this["ServerPort"] = value;
            }
        }
        
        /// <summary>
        /// User is a plain string setting with no validator, so an empty or null user name is
        /// stored as it is.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [LocalizedCategoryAttribute("StringGeneralCategory", typeof(global::NORRIRA.Services.Properties.Resources))]
        [LocalizedDescriptionAttribute("EmailReceiveUserDescription", typeof(global::NORRIRA.Services.Properties.Resources))]
        [LocalizedDisplayNameAttribute("EmailReceiveUserDisplayName", typeof(global::NORRIRA.Services.Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string User
        {
            get
            {
                return ((string)(this["User"]));
            }
            set
            {
                this["User"] = value;
            }
        }
        
        /// <summary>
        /// PasswordPropertyText masks the value in a property grid, and EncryptString marks the
        /// setting for the project's own string encryption.
        /// </summary>
        [EncryptString(true)]
        [System.Configuration.UserScopedSetting()]
        [LocalizedCategoryAttribute("StringGeneralCategory", typeof(global::NORRIRA.Services.Properties.Resources))]
        [LocalizedDescriptionAttribute("EmailReceivePasswordDescription", typeof(global::NORRIRA.Services.Properties.Resources))]
        [LocalizedDisplayNameAttribute("EmailReceivePasswordDisplayName", typeof(global::NORRIRA.Services.Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ComponentModel.PasswordPropertyText(true)]
        public string Password
        {
            get
            {
                return ((string)(this["Password"]));
            }
            set
            {
                this["Password"] = value;
            }
        }
        
        /// <summary>
        /// The editor attribute opens a SaveFileEditor in a property grid, and
        /// DirectoryExistValidator checks the chosen path against an existing directory.
        /// </summary>
        [System.ComponentModel.EditorAttribute(typeof(NORRIRA.Configuration.SaveFileEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.Configuration.UserScopedSetting()]
        [LocalizedCategoryAttribute("StringGeneralCategory", typeof(global::NORRIRA.Services.Properties.Resources))]
        [LocalizedDescriptionAttribute("EmailReceiveEmailDescription", typeof(global::NORRIRA.Services.Properties.Resources))]
        [LocalizedDisplayNameAttribute("EmailReceiveEmailDisplayName", typeof(global::NORRIRA.Services.Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [DirectoryExistValidatorAttribute()]
        public string StoreLocation
        {
            get
            {
                return ((string)(this["StoreLocation"]));
            }
            set
            {
                this["StoreLocation"] = value;
            }
        }
        
        /// <summary>
        /// RefreshProperties.All makes a property grid re-query every property after this flag
        /// changes, so any shown values that depend on it are redrawn.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [LocalizedCategoryAttribute("StringGeneralCategory", typeof(global::NORRIRA.Services.Properties.Resources))]
        [LocalizedDescriptionAttribute("EmailReceiveDeleteRetrievedFilesDescription", typeof(global::NORRIRA.Services.Properties.Resources))]
        [LocalizedDisplayNameAttribute("EmailReceiveDeleteRetrievedFilesDisplayName", typeof(global::NORRIRA.Services.Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        public bool DeleteRetrievedFiles
        {
            get
            {
                return ((bool)(this["DeleteRetrievedFiles"]));
            }
            set
            {
                this["DeleteRetrievedFiles"] = value;
            }
        }
        
        /// <summary>
        /// Builds the file for one session by adding a prefix taken from the session identity to
        /// the configured path, so different sessions get different file names from one setting.
        /// </summary>
        public System.IO.FileInfo GetInternalStoreLocation(ServiceModel.SessionContext<EmailReceiveSettings> sessionContext)
        {
            // Both null and an empty string count as "not configured" here, so a StoreLocation of
            // "" skips the FileInfo creation.
            if (!string.IsNullOrEmpty(StoreLocation))
            {
                return new System.IO.FileInfo(FileNameUtility.AddPrefix(StoreLocation, sessionContext.SessionIdentity));
            }
            // Callers get null when no store path is set and must check for it before touching the
            // file.
            return null;
        }
        
        /// <summary>
        /// Security has no EditorBrowsable or validator attribute, unlike the connection settings
        /// above, but is still shown in a property grid.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [LocalizedCategoryAttribute("StringGeneralCategory", typeof(global::NORRIRA.Services.Properties.Resources))]
        [LocalizedDescriptionAttribute("EmailSecurityDescription", typeof(global::NORRIRA.Services.Properties.Resources))]
        [LocalizedDisplayNameAttribute("EmailSecurityDisplayName", typeof(global::NORRIRA.Services.Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        public EmailSecurityMode Security
        {
            get
            {
                // The cast unboxes the stored object, so a stored value must already be an
                // EmailSecurityMode for this getter to succeed.
                return ((EmailSecurityMode)(this["Security"]));
            }
            set
            {
                this["Security"] = value;
            }
        }
        
        #endregion

        /// <summary>
        /// Public labels for the two receive protocols, exposed as constants so other code can
        /// compare against them.
        /// </summary>
        public const string POP3ExecuterLabel = "POP3";
        public const string IMAP4ExecuterLabel = "IMAP4";
        
        /// <summary>
        /// Used by OnCreateSet to make a set with its own identity while keeping the EmailReceive
        /// service identity.
        /// </summary>
        protected EmailReceiveSettings(System.Guid identity) : 
                base(identity, NORRIRA.IdentityRepository.ServiceIdentity.EmailReceive)
        {
        }

        /// <summary>
        /// The serialization constructor lets the Serializable class be rebuilt from
        /// SerializationInfo by handing both arguments to the base.
        /// </summary>
        protected EmailReceiveSettings(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// The base calls this to create a new set, so each one comes back as an
        /// EmailReceiveSettings with the requested identity instead of a bare base instance.
        /// </summary>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new EmailReceiveSettings(identity);
        }

        #region Methods

        /// <summary>
        /// Returns the localized display name first and the description second, and the Tuple order
        /// must stay that way for whatever reads Item1 and Item2.
        /// </summary>
        protected override Tuple<string, string> OnGetExecuterLabelNameDescription()
        {
            return new Tuple<string, string>(NORRIRA.Services.Properties.Resources.EmailReceiveLabelDisplayName, NORRIRA.Services.Properties.Resources.EmailReceiveLabelDescription);
        }

        /// <summary>
        /// The executer label is placed in the shared general category taken from the resources.
        /// </summary>
        protected override string OnGetExecuterLabelCategory()
        {
            return NORRIRA.Services.Properties.Resources.GeneralCategory;
        }
        #endregion
    }
}
