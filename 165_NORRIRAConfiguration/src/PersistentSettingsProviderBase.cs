namespace NORRIRA.Configuration {
    using System;
    using System.Collections.Specialized;
    using System.Configuration;

    /// <summary>
    /// Store for User-scoped settings, with roaming capabilities so that
    /// settings get copied to the top-most user directory of the hierarchy
    /// where the user settings were found. This way, the user will get
    /// similar settings in all the applications they have using the 
    /// roaming store
    /// </summary>
    public abstract class PersistentSettingsProviderBase : SettingsProvider, IApplicationSettingsProvider {
        /// <summary>
        /// PersistentSettingsStore
        /// </summary>
        readonly PersistentSettingsStore store;

        /// <summary>
        /// Method to read the store configuration
        /// </summary>
        /// <param name="context">SettingsContext for the calling settings set</param>
        /// <param name="properties">SettingsPropertyCollection for the calling settings set</param>
        /// <param name="baseValues">Base values provided by the Base Provider class</param>
        /// <param name="propertyReader">The property reader function</param>
        /// <returns>SettingsPropertyValues for the given set and properties</returns>
        /// <remarks>
        /// The propertyReader delegate will attempt to retrieve the values from the store.
        /// </remarks>
        protected abstract SettingsPropertyValueCollection OnReadProperties(SettingsContext context,
                                                                            SettingsPropertyCollection properties,
                                                                            SettingsPropertyValueCollection baseValues,
                                                                            Func <SettingsContext, SettingsPropertyCollection, SettingsPropertyValueCollection> propertyReader);

        #region IApplicationSettingsProvider Members

        /// <summary>
        /// Return the SettingsPropertyValue for the previous version of the
        /// specified property.
        /// </summary>
        /// <param name="context">SettingsContext</param>
        /// <param name="property">SettingsProperty</param>
        /// <returns>SettingsPropertyValue</returns>
        public SettingsPropertyValue GetPreviousVersion(SettingsContext context, SettingsProperty property) {
            return store.GetPreviousVersion(context, property);
        }

        /// <summary>
        /// Reset is called when the user chooses the Reset option from the 
        /// Settings control panel.
        /// </summary>
        /// <param name="context">SettingsContext for the calling settings set</param>
        public void Reset(SettingsContext context) {
            if(context == null) {
                throw new ArgumentNullException("context");
            }

            RecurseResetSettings(context[SettingsDefines.SettingsClassType] as Type, context["SettingsKey"] as string);
        }

        public void Upgrade(SettingsContext context, SettingsPropertyCollection properties) {
            if(context == null) {
                throw new ArgumentNullException("context");
            }

            store.SetSaveFileName(context);       

            RecurseUpgradeSettings(context[SettingsDefines.SettingsClassType] as Type,
                context["SettingsKey"] as string,
                properties);
        }

        #endregion

        #region SettingsProvider overrides

        /// <summary>
        /// Gets the application name.
        /// </summary>
        /// <value>
        /// The application name.
        /// </value>
        public override string ApplicationName { 
            get { return FileLocator.Instance.ApplicationName; }
            set { }
        }

        /// <summary>
        /// When overridden in a derived class, returns the collection of
        /// settings property values for the specified application instance and
        /// settings property group.
        /// </summary>
        /// <param name="context">
        /// A System.Configuration.SettingsContext describing the
        /// current application use.
        /// </param>
        /// <param name="collection">
        /// A System.Configuration.SettingsPropertyCollection containing the
        /// settings property group whose values are to be retrieved.
        /// </param>
        /// <returns>
        /// A System.Configuration.SettingsPropertyValueCollection containing
        /// the values for the specified settings property group.
        /// </returns>
        public override SettingsPropertyValueCollection GetPropertyValues(
            SettingsContext context,
            SettingsPropertyCollection collection) {
            if (context == null) {
                throw new ArgumentNullException("context");
            }

            string settingsKey = context["SettingsKey"] as string;
            store.SetSaveFileName(context);

            var values = RecurseGetSettings(context[SettingsDefines.SettingsClassType] as Type,
                settingsKey,
                collection,
                new SettingsPropertyValueCollection());

            DecryptValues(values);
            return values;
        }

        /// <summary>
        /// When overridden in a derived class, sets the values of the specified
        /// group of property settings.
        /// </summary>
        /// <param name="context">A System.Configuration.SettingsContext describing
        ///     the current application usage.</param>
        /// <param name="collection">A System.Configuration.SettingsPropertyValueCollection
        ///     representing the group of property settings to set.</param>
        public override void SetPropertyValues(
            SettingsContext context,
            SettingsPropertyValueCollection collection) {
            
            EncryptValues(collection);
            store.SetPropertyValues(context, collection);
            DecryptValues(collection);
        }

        /// <summary>
        /// Initializes the provider.
        /// </summary>
        /// <param name="name">The friendly name of the provider.</param>
        /// <param name="config">Settings to pass to the provider</param>
        public override void Initialize(string name, NameValueCollection config) {
            if(String.IsNullOrEmpty(name)) {
                name = "PersistentSettingsProvider";
            }

            // Initialize the abstract base class.
            base.Initialize(name, config);
        }

        #endregion

        #region Implementation

        /// <summary>
        /// This is the place where we store values to.
        /// </summary>
        protected PersistentSettingsProviderBase() {
            store = new PersistentSettingsStore();
        }
        
        /// <summary>
        /// Recursively call settings get for the given settings key
        /// </summary>
        /// <param name="settingsType">The type of the <see cref="T:System.Configuration.ApplicationSettingsBase"/> derived class</param>
        /// <param name="settingsKey">The settings key.</param>
        /// <param name="properties">The properties.</param>
        /// <param name="baseValues">Base <see cref="T:System.Configuration.SettingsPropertyValueCollection"/></param>
        /// <remarks>
        /// Regular ClientSettings structure is as follows.
        /// Type and key are both even levels and properties are both odd levels.
        /// [AppRoot]			<--- a.config, Type: A, Key: N/A
        ///		SettingsClassA	<--- Properties of A.config.
        ///			[GeneralDirectoryHash]		<--- b.config, Type A , Key: GeneralDirectoryHash
        ///				SettingsClassAK			<--- Properties A.config%GeneralDirectoryHash
        ///					[DirectoryHash]		<--- c.config, Type A , Key: DirectoryHash
        ///						SettingsClassAKK <-- Properties of A.configGeneralDirectoryHashDirectoryHash
        /// </remarks>
        /// <returns>The resultant <see cref="T:SettingsPropertyValueCollection"/></returns>
        private SettingsPropertyValueCollection RecurseGetSettings(Type settingsType,
                                                                   string settingsKey,
                                                                   SettingsPropertyCollection properties,
                                                                   SettingsPropertyValueCollection baseValues) {
            if(!String.IsNullOrEmpty(settingsKey)) {
                RecurseGetSettings(settingsType,
                    String.Empty,
                    properties,
                    baseValues);
            }
            else if(settingsType.BaseType != typeof(ApplicationSettingsBase)) {
                Type baseType = settingsType.BaseType;
                if(baseType.Name == typeof(PersistentSettingsSet<>).Name) {
                    baseType = baseType.BaseType;
                }

                RecurseGetSettings(baseType,
                    String.Empty,
                    properties,
                    baseValues);
            }

            var context = new SettingsContext();
            context.Add("SettingsType", settingsType);
            context.Add(SettingsDefines.GroupName, settingsType.FullName);
            context.Add("SettingsKey", settingsKey);
            return OnReadProperties(context, properties,
                                   baseValues,
                                   store.GetPropertyValues);
        }

        /// <summary>
        /// Recursively reset the persist store
        /// </summary>
        /// <param name="settingsType">Settings type</param>
        /// <param name="settingsKey">Settings key</param>
        /// <remarks>
        /// No reset for groups of settings. The reset is for the store for
        /// the specific scope, i.e., application relative path for user scoped
        /// settings or directory hash for directory specific settings
        /// </remarks>
        private void RecurseResetSettings(Type settingsType, string settingsKey) {
            if(settingsKey != null && settingsKey.Length > 0) {
                RecurseResetSettings(settingsType, String.Empty);
            }
            else if(settingsType.BaseType != typeof(ApplicationSettingsBase)) {
                Type baseType = settingsType.BaseType;
                if(baseType.Name == typeof(PersistentSettingsSet<>).Name) {
                    baseType = baseType.BaseType;
                }

                RecurseResetSettings(baseType, String.Empty);
            }

            var settingsContext = new SettingsContext();
            settingsContext.Add(SettingsDefines.GroupName, settingsType.FullName);
            settingsContext.Add("SettingsType", settingsType);
            if(settingsKey != null && settingsKey.Length > 0) {
                settingsContext.Add("SettingsKey", settingsKey);
            }

            store.Reset(settingsContext);
        }

        /// <summary>
        /// Recursively call upgrade
        /// </summary>
        /// <param name="settingsType">Settings type</param>
        /// <param name="settingsKey">Settings key</param>
        /// <param name="properties">SettingsPropertyCollection to upgrade</param>
        /// <remarks>
        /// No upgrades for groups settings. This only applies to the root
        /// scope, i.e., application relative path or directory hash when
        /// we are using directory specific settings
        /// </remarks>
        private void RecurseUpgradeSettings(Type settingsType, string settingsKey, SettingsPropertyCollection properties) {
            if(String.IsNullOrEmpty(settingsKey)) {
                if(settingsType.BaseType != typeof(ApplicationSettingsBase)) {
                    Type baseType = settingsType.BaseType;
                    if(baseType.Name == typeof(PersistentSettingsSet<>).Name) {
                        baseType = baseType.BaseType;
                    }

                    RecurseUpgradeSettings(baseType, String.Empty, properties);
                }
            }
            else {
                RecurseUpgradeSettings(settingsType, String.Empty, properties);
            }

            var settingsContext = new SettingsContext();
            settingsContext.Add(SettingsDefines.GroupName, settingsType.FullName);
            settingsContext.Add("SettingsType", settingsType);
            if(String.IsNullOrEmpty(settingsKey) == false) {
                settingsContext.Add("SettingsKey", settingsKey);
            }

            store.Upgrade(settingsContext, properties);
        }

        /// <summary>
        /// Decrypts all values before they are returned
        /// </summary>
        /// <param name="values">Values to decrypt</param>
        private static void DecryptValues(SettingsPropertyValueCollection values) {
            foreach(SettingsPropertyValue value in values) {
                if(value.Property.Attributes.Contains(typeof(EncryptStringAttribute)) && value.PropertyValue != null) {
                    var esAttr = value.Property.Attributes[typeof(EncryptStringAttribute)] as EncryptStringAttribute;
                    value.PropertyValue = esAttr.Decrypt(value.PropertyValue as string);
                }
            }
        }

        /// <summary>
        /// Encrypts all the values that are marked as encrypted
        /// </summary>
        /// <param name="values">Values to encrypt</param>
        private static void EncryptValues(SettingsPropertyValueCollection values) {
            foreach(SettingsPropertyValue value in values) {
                if(value.Property.Attributes.Contains(typeof(EncryptStringAttribute)) && value.PropertyValue != null) {
                    var esAttr = value.Property.Attributes[typeof(EncryptStringAttribute)] as EncryptStringAttribute;
                    value.PropertyValue = esAttr.Encrypt(value.PropertyValue as string);
                }
            }
        }

        #endregion
    }
}
