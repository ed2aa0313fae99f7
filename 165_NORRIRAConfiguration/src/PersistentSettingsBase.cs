using System;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Security.Principal;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Runtime.Serialization.Formatters;
using NORRIRA.Configuration.Properties;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// The PersistentSettingsBase class is a base class to provides base implementation and infrastructure 
    /// for subclasses which provides the context settings (what can be understood as complicated user settings).
    /// Which provides the validation, persistence, serialization, dependency and INotifyPropertyChange services.
    /// This class heavily relies on ApplicationSettingsBase which provides the settings support.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class PersistentSettingsBase : ApplicationSettingsBase, ISerializable, IValidate, ICustomTypeDescriptor, IPersistable, INotifyPropertyChanged
    {
        #region Fields

        private PropertyValidation propertyValidation;
        private readonly Dictionary<string, object> changedProperties;
        private bool suspendNotification;
        private PersistentSettingsBase contextSettings;
        private ValidationResults validationResults;
        private bool alwaysValidate;
        private bool validationAllowed;

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Gets the object data on serialization.
        /// </summary>
        /// <param name="info">Serialization information object.</param>
        /// <param name="context">Streaming context object.</param>
        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }

        #endregion

        #region ICustomTypeDescriptor Members

        /// <summary>
        /// Gets the attributes for this instance.
        /// </summary>
        /// <returns>An <see cref="T:System.ComponentModel.AttributeCollection"></see> with the attributes for this instance.</returns>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="$(Path)"/>
        /// </PermissionSet>
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Gets the class name for this instance.
        /// </summary>
        /// <returns>A <see cref="T:System.String"></see> containing the class name, or null if there is no class name for this instance.</returns>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="$(Path)"/>
        /// </PermissionSet>
        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        /// <summary>
        /// Gets the name for this instance.
        /// </summary>
        /// <returns>A <see cref="T:System.String"></see> containing the name, or null if there is no name for this instance.</returns>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="$(Path)"/>
        /// </PermissionSet>
        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// Gets the type converter for this instance.
        /// </summary>
        /// <returns>A <see cref="T:System.ComponentModel.TypeConverter"></see> that is the converter for this object, or null if there is no <see cref="T:System.ComponentModel.TypeConverter"></see> for this instance.</returns>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="$(Path)"/>
        /// </PermissionSet>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        /// <summary>
        /// Gets the default event for this instance.
        /// </summary>
        /// <returns>An <see cref="T:System.ComponentModel.EventDescriptor"></see> that represents the default event for this object, or null if this object does not have events.</returns>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="$(Path)"/>
        /// </PermissionSet>
        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        /// <summary>
        /// Gets the default property for this instance.
        /// </summary>
        /// <returns>A <see cref="T:System.ComponentModel.PropertyDescriptor"></see> that represents the default property for this object, or null if this object does not have properties.</returns>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="$(Path)"/>
        /// </PermissionSet>
        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        /// <summary>
        /// Gets an editor of the specified type for this instance.
        /// </summary>
        /// <param name="editorBaseType">A <see cref="T:System.Type"></see> that represents the editor for this object.</param>
        /// <returns>An <see cref="T:System.Object"></see> of the specified type that is the editor for this object, or null if the editor cannot be found.</returns>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="$(Path)"/>
        /// </PermissionSet>
        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        /// <summary>
        /// Gets the events for this instance using the attribute array as a filter.
        /// </summary>
        /// <param name="attributes">An array of type <see cref="T:System.Attribute"></see> that is used as a filter.</param>
        /// <returns>An <see cref="T:System.ComponentModel.EventDescriptorCollection"></see> that represents the filtered events for this component instance.</returns>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="$(Path)"/>
        /// </PermissionSet>
        public EventDescriptorCollection GetEvents(System.Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        /// <summary>
        /// Gets the events for this instance.
        /// </summary>
        /// <returns>An <see cref="T:System.ComponentModel.EventDescriptorCollection"></see> that represents the events for this component instance.</returns>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="$(Path)"/>
        /// </PermissionSet>
        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// Gets the properties for this instance using the attribute array as a filter.
        /// </summary>
        /// <param name="attributes">An array of type <see cref="T:System.Attribute"></see> that is used as a filter.</param>
        /// <returns>A <see cref="T:System.ComponentModel.PropertyDescriptorCollection"></see> that represents the filtered properties for this component instance.</returns>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="$(Path)"/>
        /// </PermissionSet>
        public PropertyDescriptorCollection GetProperties(System.Attribute[] attributes)
        {
            PropertyDescriptorCollection toeds = (attributes == null) ? TypeDescriptor.GetProperties(this, true) : TypeDescriptor.GetProperties(this, attributes, true);
            List<PropertyDescriptor> dependentProperties = new List<PropertyDescriptor>();

            foreach (PropertyDescriptor property in toeds)
            {
                var desc = property;
                var dependencyAttributes = from attribute in desc.Attributes.Cast<System.Attribute>()
                                           where attribute is DependencyAttribute
                                           select attribute as DependencyAttribute;

                foreach (DependencyAttribute dependencyAttribute in dependencyAttributes)
                {
                    IDependencyEvaluator evaluator = dependencyAttribute.GetEvaluator(this);
                    if (evaluator.Evaluate())
                    {
                        if (evaluator.GetAttributes() != null)
                        {
                            desc = TypeDescriptor.CreateProperty(desc.ComponentType, desc, evaluator.GetAttributes());
                        }
                        else
                        {
                            desc = null;
                        }
                    }

                    if (desc == null)
                    {
                        break;
                    };
                }

                // desc can be null if the hide attribute is given in the dependency which determines that it needs to be hidden
                if (desc != null)
                {
                    dependentProperties.Add(desc);
                }
            }

            dependentProperties = OnGetProperties(dependentProperties);

            return new PropertyDescriptorCollection(dependentProperties.ToArray()); // return the property collection after filtering the hidden properties
        }

        /// <summary>
        /// Gets the properties for this instance.
        /// </summary>
        /// <returns>A <see cref="T:System.ComponentModel.PropertyDescriptorCollection"></see> that represents the properties for this component instance.</returns>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="$(Path)"/>
        /// </PermissionSet>
        public PropertyDescriptorCollection GetProperties()
        {
            return this.GetProperties(null);
        }

        /// <summary>
        /// Gets the owner of this object.
        /// </summary>
        /// <param name="pd">A <see cref="T:System.ComponentModel.PropertyDescriptor"></see> that represents the property whose owner is to be found.</param>
        /// <returns>An <see cref="T:System.Object"></see> that represents the owner of the particular property.</returns>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="$(Path)"/>
        /// </PermissionSet>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        #endregion

        #region IValidate Members

        /// <summary>
        /// Validates this instance for valid settings. 
        /// This is performed by integrating both declarative as well as programmatic (overridden) based checks.
        /// </summary>
        /// <returns>A collection of all validation results.</returns>
        public virtual ValidationResults Validate()
        {
            ValidationResults totalResults = new ValidationResults();

            // Perform declarative validations.
            if (PerformValidation)
            {
                // The calling of any public properties during the validation should not retrigger the validation.
                ValidationAllowed = false;

                Validator myValidator = ValidationFactory.CreateValidator(this.GetType());
                validationResults = myValidator.Validate(this);

                // Perform our own validations created by each subclass.
                ValidationResults derivedResults = OnValidate();
                if (!derivedResults.IsValid)
                {
                    validationResults.AddAllResults(derivedResults);
                }
            }

            // Also perform the validation on any attached contextSettings.
            ValidationResults subResults = new ValidationResults();
            if (contextSettings != null)
            {
                subResults.AddAllResults(contextSettings.Validate());
            }

            // Create and report the overall status.
            if (!validationResults.IsValid)
            {
                totalResults.AddAllResults(validationResults);
            }
            if (!subResults.IsValid)
            {
                totalResults.AddAllResults(subResults);
            }

            return totalResults;
        }

        /// <summary>
        /// Validates the current setting for any business validation checks. This is overriden by the subclass for additional validations if needed.
        /// </summary>
        /// <returns>A collection of all validation results.</returns>
        public virtual ValidationResults OnValidate()
        {
            return new ValidationResults();
        }

        /// <summary>
        /// Validates the current instance based on the given ruleset.
        /// </summary>
        /// <param name="ruleSet">A delimited <see cref="T:System.String"></see> of rulesets.</param>
        /// <returns>A collection of all validation results.</returns>
        public virtual ValidationResults Validate(string ruleSet)
        {
            ValidationResults totalResults = new ValidationResults();

            // Perform declarative validations.
            if (PerformValidation)
            {
                ValidationAllowed = false;
                Validator myValidator = ValidationFactory.CreateValidator(GetType(), ruleSet);
                validationResults = myValidator.Validate(this);

                // Perform our own validations created by each subclass.
                var derivedResults = OnValidate(ruleSet);
                if (!derivedResults.IsValid)
                {
                    validationResults.AddAllResults(derivedResults);
                }
            }

            // Also perform the validation on any attached contextSettings.
            var subResults = new ValidationResults();
            if (contextSettings != null)
            {
                subResults.AddAllResults(contextSettings.Validate(ruleSet));
            }

            // Create and report the overall status.
            if (!validationResults.IsValid)
            {
                totalResults.AddAllResults(validationResults);
            }
            if (!subResults.IsValid)
            {
                totalResults.AddAllResults(subResults);
            }

            return totalResults;
        }

        /// <summary>
        /// Validates the current setting for any business validation checks. This is overriden by the subclass for additional validations if needed.
        /// </summary>
        /// <param name="ruleSet">A delimited <see cref="T:System.String"></see> of rulesets.</param>
        /// <returns>A collection of all validation results.</returns>
        public virtual ValidationResults OnValidate(string ruleSet)
        {
            return new ValidationResults();
        }
        #endregion

        /// <summary>
        /// Gets or sets the attached context settings, which take part in the validation, reload, reset, save and upgrade of this setting.
        /// </summary>
        [Browsable(true)]
        [LocalizedDescription("StringContextSettingsDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringContextSettingsDisplayName", typeof(Resources))]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [HiddenDependency("ContextSettings", null, typeof(IsNullDependencyEvaluator))]
        public virtual PersistentSettingsBase ContextSettings
        {
            get
            {
                return this.contextSettings;
            }

            set
            {
                if (this.contextSettings != null)
                {
                    this.PropertyChanged -= this.contextSettings.OnPropertyChanged;
                }

                this.contextSettings = value;
                this.OnPropertyChanged(this, new PropertyChangedEventArgs("TEM_ContextSettings"));

                if (this.contextSettings != null)
                {
                    this.PropertyChanged += this.contextSettings.OnPropertyChanged;
                }
            }
        }

        /// <summary>
        /// Gets the collection of the settings property values.
        /// </summary>
        public sealed override SettingsPropertyValueCollection PropertyValues
        {
            get
            {
                return base.PropertyValues;
            }
        }

        /// <summary>
        /// Gets the settings context, holding the current settings key under which the provider stores the settings.
        /// </summary>
        [Browsable(false)]
        public override SettingsContext Context
        {
            get
            {
                base.Context[SettingsDefines.SettingsKey] = this.SettingsKey;
                return base.Context;
            }
        }

        /// <summary>
        /// Gets or sets whether the settings are validated on each change, load and save.
        /// </summary>
        [Browsable(false)]
        public PropertyValidation PropertyValidation
        {
            get
            {
                return this.propertyValidation;
            }

            set
            {
                this.propertyValidation = value;
            }
        }

        /// <summary>
        /// Gets the properties changed since the last save, with their original values.
        /// </summary>
        [Browsable(false)]
        public Dictionary<string, object> ChangedProperties
        {
            get
            {
                return this.changedProperties;
            }
        }

        /// <summary>
        /// Gets or sets the value of the specified setting; a value supporting change notifications gets observed.
        /// </summary>
        /// <param name="propertyName">The name of the setting.</param>
        public sealed override object this[string propertyName]
        {
            get
            {
                return base[this.SettingName(propertyName)];
            }

            set
            {
                base[this.SettingName(propertyName)] = value;
                this.RegisterEvent(value as INotifyPropertyChanged);
            }
        }

        /// <summary>
        /// The name of the setting the given name stands for. The .NET Framework finds a setting by its name in any
        /// letter case (as the Melvovo settings, 178, read theirs); Mono's settings match the case exactly.
        /// </summary>
        private string SettingName(string propertyName)
        {
            if (propertyName == null || this.Properties[propertyName] != null)
            {
                return propertyName;
            }

            foreach (SettingsProperty property in this.Properties)
            {
                if (string.Equals(property.Name, propertyName, StringComparison.OrdinalIgnoreCase))
                {
                    return property.Name;
                }
            }

            return propertyName;
        }

        /// <summary>
        /// We need the public SettingsReset event to not attract a "CS2008" warning as it is directly derived from ApplicationSettingsBase based class.
        /// Also, the ApplicationSettingsBase's Reset method is not VIRTUAL to be overriden to replicate the event.
        /// </summary>
        public event EventHandler<CancelEventArgs> SettingsReset;

        /// <summary>
        /// Helper method to perform the specific action by the delegate on all subsettings.
        /// </summary>
        /// <param name="settings">The context settings in which to search for sub-settings.</param>
        /// <param name="action">The delegate to be invoked on each setting.</param>
        public static void ForEachSubSettings(PersistentSettingsBase settings, DoActionOnSettings action)
        {
            if (settings == null) return;
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(settings);
            foreach (PropertyDescriptor pd in props)
            {
                var val = pd.GetValue(settings);
                var subSettings = val as PersistentSettingsBase;
                if (subSettings != null)
                {
                    ForEachSubSettings(subSettings, action);
                    if (action != null) action(subSettings);
                }
            }
        }

        /// <summary>
        /// Helper method to perform the specific action by the delegate on all subsettings and the non-subsettings.
        /// </summary>
        /// <param name="settings">The context settings in which to search for sub-settings.</param>
        /// <param name="action">The delegate to be invoked on each setting.</param>
        public static void ForEachProperty(PersistentSettingsBase settings, DoActionUsingPropertyValue action)
        {
            if (settings != null)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(settings);
                foreach (PropertyDescriptor pd in props)
                {
                    var val = pd.GetValue(settings);
                    var subSettings = val as PersistentSettingsBase;
                    if (subSettings != null)
                    {
                        ForEachProperty(subSettings, action);
                    }
                    else
                    {
                        if (action != null) action(val);
                    }
                }
            }
        }

        /// <summary>
        /// Utility method to check if the passed in settings both the context and subsettings are initialized. If not,
        /// they would get initialized on the spot.
        /// </summary>
        /// <param name="setting">The context setting which would be examined and initialized if needed.</param>
        public static void InitializeSettingsObject(PersistentSettingsBase setting)
        {
            if (setting == null)
            {
                return;
            }

            PropertyDescriptorCollection props = setting.GetProperties(new Attribute[] { new UserScopedSettingAttribute() });
            foreach (PropertyDescriptor pd in props)
            {
                try
                {
                    var value = setting[pd.Name];
                    break;
                }
                catch (SettingsPropertyNotFoundException)
                {
                    // Implies object not initialized; break the inner inspection loop so that it can be initialized.
                    break;
                }
            }
        }

        /// <summary>
        /// Reloads the current context settings and its child subsettings by reading values from the last saved settings.
        /// </summary>
        public virtual void Reload()
        {
            OnReload();
        }

        /// <summary>
        /// Resets the current context settings and its child subsettings to the last saved settings.
        /// </summary>
        public virtual void Reset()
        {
            OnReset();
        }

        /// <summary>
        /// Saves the current contect settings and its child subsettings to the persisted location.
        /// </summary>
        public override void Save()
        {
            OnSave(true);
        }

        /// <summary>
        /// Upgrades the current context setting as it has been built using more recent version of the component.
        /// </summary>
        public override void Upgrade()
        {
            OnUpgrade();
        }

        /// <summary>
        /// Gets the route level properties list. This would be used by the persistence to resolve the right location 
        /// by the settings provider to persists the current setting or load the setting from. It is designed as route 
        /// as each level in the context setting or subsetting would maintain these properties to persist itself to a new location. 
        /// </summary>
        /// <returns>The properties required by the settings class so that it can persist itself and its child settings to the required location.</returns>
        [Browsable(false)]
        public virtual SettingsPropertyCollection RouteProperties
        {
            get
            {
                return new SettingsPropertyCollection();
            }
        }

        /// <summary>
        /// Determines if the current context settings or its child settings have any properties which are not hidden.
        /// </summary>
        [Browsable(false)]
        public bool HasVisibleProperties
        {
            get
            {
                return TypeDescriptor.GetProperties(this, new Attribute[] { new BrowsableAttribute(true) }).Count != 0;
            }
        }

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistentSettingsBase"/> class with the default settings key.
        /// </summary>
        protected PersistentSettingsBase()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistentSettingsBase"/> class.
        /// </summary>
        /// <param name="instanceIdentity"> The instance identity. </param>
        protected PersistentSettingsBase(string instanceIdentity)
            : base(instanceIdentity)
        {
            SettingsReset = delegate(object sender, CancelEventArgs arg)
            {
                // Do not cancel (the default).
            };

            this.changedProperties = new Dictionary<string, object>();
            this.validationResults = new ValidationResults();
            this.AlwaysValidate = true;
            this.ValidationAllowed = true;
        }

        #endregion Constructors

        #region Protected Methods

        /// <summary>
        /// Called by PropertyChanged to notify you.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="PropertyChangedEventArgs"/> instance containing the event data.
        /// </param>
        protected override void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Every time any property changes, we would need to revalidate the whole data contained withint our context.
            this.ValidationAllowed = true;

            if (!this.suspendNotification)
            {
                if (this.PropertyValidation == PropertyValidation.ThrowException)
                {
                    // First perform validations, if performed and if results NOT valid throw exception to cancel the property change event that has been made.
                    var myValidationResults = this.Validate();
                    if (!myValidationResults.IsValid)
                    {
                        foreach (var validationResult in myValidationResults)
                        {
                            throw new ArgumentException(string.Format(CultureInfo.CurrentUICulture, Resources.InvalidPropertyValueProvidedErrorMessageFormat, validationResult.Key, validationResult.Message));
                        }
                    }
                }

                base.OnPropertyChanged(sender, e);
            }
        }

    protected virtual List<PropertyDescriptor> OnGetProperties(List<PropertyDescriptor> propArray)
    {
        return propArray;
    }

        /// <summary>
        /// On settings loaded event to perform validation if needed and dependency registration/cascading.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Configuration.SettingsLoadedEventArgs" /> instance containing the event data.</param>
        protected override void OnSettingsLoaded(object sender, SettingsLoadedEventArgs e)
        {
            if (this.PropertyValidation == PropertyValidation.ThrowException)
            {
                // First, determine if all loaded values are valid or not.
                ValidationResults myValidationResults = this.Validate();
                if (!myValidationResults.IsValid)
                {
                    foreach (var validationResult in myValidationResults)
                    {
                        throw new ArgumentException(string.Format(CultureInfo.CurrentUICulture, Resources.InvalidPropertyValueProvidedErrorMessageFormat, validationResult.Key, validationResult.Message));
                    }
                }
            }

            // Register our handler on load of any contained context settings properties for event notification.
            var containedPropertyChanged = from prop in (this.PropertyValues.Cast<SettingsPropertyValue>())
                                           where (prop.PropertyValue is INotifyPropertyChanged)
                                           select prop.PropertyValue as INotifyPropertyChanged;

            foreach (var propChanged in containedPropertyChanged)
            {
                this.RegisterEvent(propChanged);
            }

            // Once all the setup is done pass on the OnSettingsLoaded call.
            base.OnSettingsLoaded(sender, e);
        }

        /// <summary>
        /// Unregisters all property changed handlers.
        /// </summary>
        protected void UnregisterAllEvents()
        {
            var containedPropertyChanged = from prop in (this.PropertyValues.Cast<SettingsPropertyValue>())
                                           where (prop.PropertyValue is INotifyPropertyChanged)
                                           select prop.PropertyValue as INotifyPropertyChanged;

            foreach (var propChanged in containedPropertyChanged)
            {
                this.UnregisterEvent(propChanged);
            }
        }

        /// <summary>
        /// Registers the event of the specific notification instance.
        /// </summary>
        /// <param name="prop">The property that supports property changed notifications.</param>
        protected void RegisterEvent(INotifyPropertyChanged prop)
        {
            if (prop != null)
            {
                prop.PropertyChanged += this.OnInternalPropertyChanged;
            }
        }

        /// <summary>
        /// Unregisters the event of the specific notification instance.
        /// </summary>
        /// <param name="prop">The property that supports property changed notifications.</param>
        protected void UnregisterEvent(INotifyPropertyChanged prop)
        {
            if (prop != null)
            {
                prop.PropertyChanged -= this.OnInternalPropertyChanged;
            }
        }

        /// <summary>
        /// Tells the current context setting to not perform notifications on changes to 
        /// the contained properties.
        /// </summary>
        protected void SuspendNotifications()
        {
            this.suspendNotification = true;
        }

        /// <summary>
        /// Tells the current context setting to perform notifications on changes to the 
        /// contained properties.
        /// </summary>
        protected void ResumeNotifications()
        {
            this.suspendNotification = false;
        }

        /// <summary>
        /// Invoked before the current context settings are saved to store;
        /// performs additonal validation before saving to the store.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        protected override void OnSettingsSaving(object sender, CancelEventArgs e)
        {
            if (this.PropertyValidation == PropertyValidation.ThrowException)
            {
                ValidationResults validationResults = this.Validate();
                e.Cancel = !validationResults.IsValid;
                if (e.Cancel)
                {
                    foreach (var validationResult in validationResults)
                    {
                        throw new ArgumentException(string.Format(CultureInfo.CurrentUICulture, Resources.InvalidPropertyValueProvidedErrorMessageFormat, validationResult.Key, validationResult.Message));
                    }
                }
            }

            base.OnSettingsSaving(sender, e);

            if (!e.Cancel)
            {
                this.changedProperties.Clear(); // Reset the changed properties since they are about to be successfully saved.
            }
        }

        /// <summary>
        /// Invoked to validate the setting value before the actual persistence operation.
        /// </summary>
        /// <param name="sender">The sender generally this (which is context setting).</param>
        /// <param name="e">The arguments containing the setting name and the new value.</param>
        protected override void OnSettingChanging(object sender, SettingChangingEventArgs e)
        {
            string settingName = e.SettingName;
            PersistentSettingsBase context = sender as PersistentSettingsBase;

            if (context != null)
            {
                // Find the current providing value of the setting requested to be changed.
                object currentValue = e.NewValue;     // Set default to NewValue as in sender might not have it. Avoids an unhandled exception.
                var desiredValue = e.NewValue;
                var myProperty = context.PropertyValues[settingName];

                if (myProperty != null)
                {
                    currentValue = myProperty.PropertyValue;
                }

                // Do not track a changed property multiple times.
                if (!this.changedProperties.ContainsKey(settingName))
                {
                    this.changedProperties.Add(settingName, currentValue);
                }
                else
                {
                    // Ok might have been changed, revert to original value means, do not need to track this property anymore.
                    if ((this.changedProperties[settingName] != null) &&
                        this.changedProperties[settingName].Equals(desiredValue))
                    {
                        this.changedProperties.Remove(settingName);
                    }
                }
            }

            base.OnSettingChanging(sender, e);
        }

        #endregion Protected Methods

        #region Serialization and Deserialization

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistentSettingsBase"/> class.
        /// Constructs from the provided serialization info and context.
        /// </summary>
        /// <param name="info"> The serialization info. </param>
        /// <param name="context"> The streaming context. </param>
        protected PersistentSettingsBase(SerializationInfo info, StreamingContext context)
        {
            SettingsReset = delegate(object sender, CancelEventArgs arg)
            {
                // Do not cancel (the default).
            };

            this.changedProperties = new Dictionary<string, object>();
            this.validationResults = new ValidationResults();
            this.AlwaysValidate = true;
            this.ValidationAllowed = true;

            if (IsPersistentSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }

                for (var enumerator = info.GetEnumerator(); enumerator.MoveNext(); )
                {
                    SerializationEntry serEntry = enumerator.Current;
                    var settingsProperty = new SettingsProperty(serEntry.Name) { PropertyType = serEntry.ObjectType };
                    var settingsPropertyValue = new SettingsPropertyValue(settingsProperty) { PropertyValue = serEntry.Value, Deserialized = true, IsDirty = false };
                    this.PropertyValues.Add(settingsPropertyValue);
                }
            }
            else if (IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }

                object savedRemoteSettings;

                savedRemoteSettings = info.GetValue("TEM_ContextSettings", typeof(PersistentSettingsBase));
                if (savedRemoteSettings != null)
                {
                    this.contextSettings = (PersistentSettingsBase)savedRemoteSettings;
                }

                var savedValidationAllowed = info.GetValue("TEM_ValidationAllowed", typeof(bool));

                if (savedValidationAllowed != null)
                {
                    this.ValidationAllowed = (bool)savedValidationAllowed;
                }

                var savedAlwaysValidate = info.GetValue("TEM_AlwaysValidate", typeof(bool));
                if (savedAlwaysValidate != null)
                {
                    this.AlwaysValidate = (bool)savedAlwaysValidate;
                }
            }
        }

        /// <summary>
        /// Gets the object data for serialization to persistence or remoting.
        /// </summary>
        /// <param name="info"> 
        /// The serialization info. 
        /// </param>
        /// <param name="context">
        /// The serialization context.
        /// </param>
        [System.Security.SecurityCritical]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (IsPersistentSerialize(context))
            {
                // No need to re-insert duplicates.
                foreach (SettingsPropertyValue settingsPropertyValue in PropertyValues)
                {
                    bool addSettingsValue = true;

                    for (var enumerator = info.GetEnumerator(); enumerator.MoveNext(); )
                    {
                        SerializationEntry serEntry = enumerator.Current;
                        if (serEntry.Name == settingsPropertyValue.Name && (settingsPropertyValue.PropertyValue == null || serEntry.ObjectType == settingsPropertyValue.PropertyValue.GetType()))
                        {
                            addSettingsValue = false;
                            break;
                        }
                    }

                    if (addSettingsValue)
                    {
                        info.AddValue(settingsPropertyValue.Name, settingsPropertyValue.PropertyValue);
                    }
                }

            }
            else if (IsCrossDomainSerialize(context))
            {
                info.AddValue("TEM_ContextSettings", this.contextSettings);
                info.AddValue("TEM_ValidationAllowed", this.ValidationAllowed, typeof(bool));
                info.AddValue("TEM_AlwaysValidate", this.AlwaysValidate, typeof(bool));
            }
        }

        /// <summary>
        /// Determines if the serialization is to the cross domain or is it file/persistence/clone? This would be used (repeatly) by all derived classes of this setting.
        /// </summary>
        /// <param name="context">Streaming context to determine if the required information is sucessfully serialized.</param>
        protected static bool IsCrossDomainSerialize(StreamingContext context)
        {
            return ((context.State & (StreamingContextStates.CrossProcess | StreamingContextStates.CrossMachine | StreamingContextStates.Remoting | StreamingContextStates.CrossAppDomain)) != 0);
        }

        /// <summary>
        /// Determines if the serialization is to the file/persistence/clone or is it cross domain? This would be used (repeatly) by all derived classes of this setting.
        /// </summary>
        /// <param name="context">Streaming context to determine if the required information is sucessfully serialized.</param>
        protected static bool IsPersistentSerialize(StreamingContext context)
        {
            return ((context.State & (StreamingContextStates.File | StreamingContextStates.Persistence | StreamingContextStates.Clone)) != 0);
        }
        #endregion

        /// <summary>
        /// Reloads the current context settings and any attached context settings.
        /// </summary>
        protected virtual void OnReload()
        {
            // Discard all the changes, also need to remove any event handlers attached on settings changed. This would be re-done on OnSettingsLoaded.
            this.changedProperties.Clear();
            this.UnregisterAllEvents();

            // On reload, pass this to the context if any have been attached.
            if (this.ContextSettings != null)
            {
                this.ContextSettings.Reload();
            }

            base.Reload();
        }

        /// <summary>
        /// Raises the Settings Reset event.
        /// </summary>
        protected virtual void OnReset()
        {
            this.changedProperties.Clear();

            // On reset, pass this to the context if any have been attached.
            if (this.ContextSettings != null)
            {
                this.ContextSettings.Reset();
            }

            // Tell the containing users, who use ApplicationSettingsBase, that we have been reset.
            this.SettingsReset(this, new CancelEventArgs());

            base.Reset();
        }

        /// <summary>
        /// Raises the Settings Saving event.
        /// </summary>
        /// <param name="saveAll">If true, property values are load from the application configuration file rather than the user configuration file; otherwise false.</param>
        protected virtual void OnSave(bool saveAll = true)
        {
            // Notifications get raised when you save the configuration information.
            try
            {
                this.SuspendNotifications();

                // On save, save the context, if any, first before performing a save on this context (since it is the parent).
                if (this.ContextSettings != null)
                {
                    this.ContextSettings.Save();
                }

                base.Save();
            }
            finally
            {
                this.ResumeNotifications();
            }
        }

        /// <summary>
        /// On upgrade.
        /// </summary>
        protected virtual void OnUpgrade()
        {
            // On upgrade, pass this to the context if any have been attached.
            if (this.ContextSettings != null)
            {
                this.ContextSettings.Upgrade();
            }

            base.Upgrade();
        }

        #region Properties

        /// <summary>
        /// Gets a value indicating whether [perform validation].
        /// </summary>
        /// <value><c>true</c> if [perform validation]; otherwise, <c>false</c>.</value>
        protected bool PerformValidation
        {
            get
            {
                return this.AlwaysValidate || this.ValidationAllowed;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [always validate].
        /// True would indicate that an exception be thrown if the validation on each set fails.
        /// </summary>
        /// <value><c>true</c> if [always validate]; otherwise, <c>false</c>.</value>
        protected bool AlwaysValidate
        {
            get
            {
                return this.alwaysValidate;
            }

            set
            {
                this.alwaysValidate = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [validation allowed].
        /// </summary>
        /// <value><c>true</c> if [validation allowed]; otherwise, <c>false</c>.</value>
        protected bool ValidationAllowed
        {
            get
            {
                return this.validationAllowed;
            }

            set
            {
                this.validationAllowed = value;
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Internal handler for any property changes happened on the context setting object.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnInternalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Don't raise the property change event during initialization/suspension.
            if (!this.suspendNotification)
            {
                string containedPropertyName = this.PropertyValues.Cast<SettingsPropertyValue>().Where<SettingsPropertyValue>(prop => prop.PropertyValue == sender).Select(prop => prop.Name).FirstOrDefault<string>();
                this.OnPropertyChanged(this, new PropertyChangedEventArgs(containedPropertyName));
            }
        }

        #endregion
    }
}
