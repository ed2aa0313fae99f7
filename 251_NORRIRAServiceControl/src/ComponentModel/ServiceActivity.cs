/*
 * An abstract workflow activity that wraps a service type: the constructor checks that the type
 * implements IService, then reads its ServiceAttribute to fill the description, categories and
 * settings type. The service's settings are held in one of two metadata dependency properties, a
 * persisted set in SelectedSet or explicit parameters in SelectedParameters. ServiceSettingsSet is
 * the single entry that routes values into them and reads them back. The display name and service
 * identity come from the ServiceIdentityAttribute on the service type, looked up again on each
 * read. Subclasses pass their service type to the constructor and can build toolbox entries
 * through CreateActivityItem.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using NORRIRA.Configuration;
    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceControl;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceControl.Properties;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.SettingsModel;
    using WF = System.Workflow.ComponentModel.Compiler;

    [System.ComponentModel.ToolboxItem(typeof(NORRIRA.ServiceControl.ComponentModel.ServiceActivityToolboxItem))]
    [WF.ActivityValidator(typeof(ServiceActivityValidator))]
    [TypeConverter(typeof(NORRIRA.ServiceControl.ComponentModel.ServiceActivityConverter))]
    public abstract class ServiceActivity : ServiceProviderActivity
    {
        /// <summary>
        /// Registered with the Metadata option, so in Windows Workflow the value is fixed at design
        /// time and cannot be bound or changed while the workflow runs.
        /// </summary>
        public static System.Workflow.ComponentModel.DependencyProperty SelectedSetProperty = 
            System.Workflow.ComponentModel.DependencyProperty.Register(
                "SelectedSet",
                typeof(PersistentSettingsSet),
                typeof(ServiceActivity),
                new System.Workflow.ComponentModel.PropertyMetadata(System.Workflow.ComponentModel.DependencyPropertyOptions.Metadata));

        /// <summary>
        /// Also a metadata property. Its CLR wrapper is hidden from designer serialization, while
        /// the plain SerializedParameters string below is marked visible.
        /// </summary>
        public static System.Workflow.ComponentModel.DependencyProperty SelectedParametersProperty =
            System.Workflow.ComponentModel.DependencyProperty.Register(
                "SelectedParameters",
                typeof(SettingsParameters),
                typeof(ServiceActivity),
                new System.Workflow.ComponentModel.PropertyMetadata(System.Workflow.ComponentModel.DependencyPropertyOptions.Metadata));

        /// <summary>
        /// These strings are passed to OnPropertyChanged and must match the property names exactly,
        /// or designers listening for the change will not refresh.
        /// </summary>
        public const string ServiceSettingsSetPropertyName = "ServiceSettingsSet";
        public const string SelectedSetPropertyName = "SelectedSet";
        public const string SelectedParametersPropertyName = "SelectedParameters";
        public const string SerializedParametersPropertyName = "SerializedParameters";

        /// <summary>
        /// Starts null and is first filled by the constructor from the ServiceAttribute;
        /// SettingsType can also derive it lazily from the current settings set.
        /// </summary>
        private System.Type settingsType;
        private string serializedParameters;
        private bool distributionMode;
        private System.Type serviceType;
        private IServiceSettingsManager settingsManager;
        private ServiceCategories serviceCategories;
        private ServiceIdentity compensateServiceIdentity;

        [TypeConverter(typeof(NORRIRA.ServiceControl.ComponentModel.SettingsSetConverter))]
        [LocalizedDisplayName("StringServiceActivitySelectedSetDisplayName", typeof(Resources))]
        [LocalizedDescription("StringServiceActivitySelectedSetDescription", typeof(Resources))]
        [LocalizedCategory("StringServiceActivityServiceCategory", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        public IServiceSettingsSet ServiceSettingsSet
        {
            // Yields null when neither property holds an IServiceSettingsSet. SelectedParameters
            // is tried first even when SelectedSet is also filled.
            get
            {
                // prefer explicit to implicit settings
                return this.SelectedParameters as IServiceSettingsSet ?? this.SelectedSet as IServiceSettingsSet;
            }

            set
            {
                // Null clears both properties; a PersistentSettingsSet replaces only SelectedSet,
                // so if parameters are already selected the getter keeps returning them; a
                // BaseServiceSettingsParameters replaces only SelectedParameters; any other type
                // is ignored without error.
                PersistentSettingsSet settingsSet = value as PersistentSettingsSet;
                
                if (value == null)
                {
                    this.SelectedSet = null;
                    this.SelectedParameters = null;
                }
                else if (settingsSet != null)
                {
                    this.SelectedSet = settingsSet;
                }
                else if (value is BaseServiceSettingsParameters)
                {
                    this.SelectedParameters = value as BaseServiceSettingsParameters;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        public PersistentSettingsSet SelectedSet
        {
            get
            {
                return (PersistentSettingsSet)this.GetValue(SelectedSetProperty);
            }
            
            set
            {
                // The comparison keeps a repeated assignment of the same value from raising a
                // change notification.
                if (this.SelectedSet != value)
                {
                    this.SetValue(SelectedSetProperty, value);
                    this.OnPropertyChanged(SelectedSetPropertyName);
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public SettingsParameters SelectedParameters
        {
            get
            {
                return (SettingsParameters)this.GetValue(SelectedParametersProperty);
            }
            set
            {
                // Same guard as SelectedSet, so the change event fires only when the stored value
                // actually differs.
                if (this.SelectedParameters != value)
                {
                    this.SetValue(SelectedParametersProperty, value);
                    this.OnPropertyChanged(SelectedParametersPropertyName);
                }
            }
        }

        /// <summary>
        /// Held in a plain field rather than a dependency property, and unlike the selection
        /// properties it raises no change notification.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        public string SerializedParameters
        {
            get
            {
                return this.serializedParameters;
            }
            set
            {
                this.serializedParameters = value;
            }
        }

        public override Name DisplayName
        {
            get
            {
                // Falls back to the base name when the service type carries no
                // ServiceIdentityAttribute.
                Name baseDisplayName = base.DisplayName;
                ServiceIdentityAttribute identityAttribute = this.GetServiceIdentityAttribute();

                if (identityAttribute != null)
                {
                    baseDisplayName = new Name(identityAttribute.Name);
                }

                return baseDisplayName;
            }
        }

        public override string DisplayDescription
        {
            get
            {
                // Empty rather than null when no settings are selected, so callers can show it
                // without a null check.
                string displayDescription = string.Empty;

                if (this.ServiceSettingsSet != null)
                {
                    displayDescription = this.ServiceSettingsSet.Name; 
                }

                return displayDescription;
            }
        }

        /// <summary>
        /// A plain serialized flag with no change notification.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool DistributionMode
        {
            get
            {
                return this.distributionMode;
            }
            set
            {
                this.distributionMode = value;
            }
        }

        internal System.Type ServiceType
        {
            get
            {
                return this.serviceType;
            }
            private set
            {
                this.serviceType = value;
            }
        }

        internal ServiceIdentity ServiceIdentity
        {
            get
            {
                // Returns the default ServiceIdentity when the attribute is absent, so callers
                // must check for that value rather than for an exception.
                ServiceIdentityAttribute identityAttribute = this.GetServiceIdentityAttribute();

                if (identityAttribute != null)
                {
                    return identityAttribute.Identity;
                }

                return default(ServiceIdentity);
            }
        }

        internal System.Type SettingsType
        {
            get
            {
                // Derives the type from the runtime type of the current settings only while the
                // field is null. Once cached, it is not updated if the settings are later replaced
                // by an object of another type.
                if (this.settingsType == null && this.ServiceSettingsSet != null)
                {
                    this.settingsType = this.ServiceSettingsSet.GetType();
                }

                return this.settingsType;
            }

            set
            {
                // Replacing an existing type clears the selected settings, since they may not fit
                // the new type. The first assignment from null (as in the constructor) leaves them
                // in place. Either way, ServiceSettingsSet listeners are told to refresh.
                if (this.settingsType != value)
                {
                    if (this.settingsType != null)
                    {
                        this.ServiceSettingsSet = null;
                    }

                    this.settingsType = value;
                    this.OnPropertyChanged(ServiceSettingsSetPropertyName);
                }
            }
        }

        internal IServiceSettingsManager SettingsManager
        {
            get
            {
                return this.settingsManager;
            }
            set
            {
                this.settingsManager = value;
            }
        }

        protected ServiceActivity(System.Type serviceType)
        {
            // Type.IsAssignableFrom returns false for a null argument, so a null serviceType also
            // ends in this ArgumentException.
            if (!typeof(IService).IsAssignableFrom(serviceType))
            {
                throw new ArgumentException(Resources.ServiceIllegalTypeExceptionMessage);
            }
            // Must be assigned before GetServiceAttribute runs, because that lookup reads
            // ServiceType.
            this.ServiceType = serviceType;

            ServiceAttribute serviceAttribute = this.GetServiceAttribute();

            if (serviceAttribute != null)
            {
                this.Description = serviceAttribute.Description;
                this.ServiceCategories = serviceAttribute.Categories;
                // The settingsType field is still null here, so this setter only raises the change
                // notification and does not clear any settings.
                this.SettingsType = serviceAttribute.SettingsType;
            }
            else
            {
                throw new ArgumentException(Resources.NoneServiceActivityExceptionMessage);
            }
        }

        protected NORRIRA.Domain.ServiceControl.ActivityItem CreateActivityItem<TActivity>(
            IEnumerable<ActivityFilter> filters,
            IEnumerable<ActivityCategory> categories,
            IEnumerable<ActivityItemLabel> labels) where TActivity : ServiceActivity, new()
        {
            // Builds the toolbox entry from this instance's display name and description.
            // TActivity must have a parameterless constructor, so concrete activities can be
            // created from the item.
            return new ActivityItem<TActivity>(
                (string)(Term)this.DisplayName,
                this.Description,
                filters,
                categories,
                labels);
        }

        protected ServiceCategories ServiceCategories
        {
            get
            {
                return this.serviceCategories;
            }
            private set
            {
                this.serviceCategories = value;
            }
        }

        protected override IEnumerable<string> OnGetCategories()
        {
            List<string> categories = new List<string>(); 

            // Keeps only enum values that have at least one of the low seven bits set, then adds
            // those whose bits are all present in ServiceCategories. For example, with flags
            // 0x01|0x04, the values 0x01, 0x04 and 0x05 are all added. 0x02 is missing a bit, and
            // 0x80 and zero fail the mask, so they are skipped. A composite value therefore
            // appears beside its parts.
            foreach (ServiceCategories category in Enum.GetValues(typeof(ServiceCategories)))
            {
                if (((int)category & 0x7F) != 0)
                {
                    if ((this.ServiceCategories & category) == category)
                    {
                        categories.Add(category.ToString());
                    }
                }
            }

            return categories;
        }

        protected ServiceIdentity CompensateServiceIdentity
        {
            get
            {
                return this.compensateServiceIdentity;
            }
            set
            {
                this.compensateServiceIdentity = value;
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Exception is thrown in constructor if argument is null")]
        private ServiceAttribute GetServiceAttribute()
        {
            // Uses TypeDescriptor rather than plain reflection, so attributes supplied through
            // type descriptor providers also count. Returns null when the attribute is absent.
            AttributeCollection attributeCollection = TypeDescriptor.GetAttributes(this.ServiceType);
            ServiceAttribute attribute = attributeCollection[typeof(ServiceAttribute)] as ServiceAttribute;

            return attribute;
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Exception is thrown in constructor if argument is null")]
        private ServiceIdentityAttribute GetServiceIdentityAttribute()
        {
            // No result is cached, so every read of DisplayName or ServiceIdentity repeats this
            // lookup.
            AttributeCollection attributeCollection = TypeDescriptor.GetAttributes(this.ServiceType);
            ServiceIdentityAttribute attribute = attributeCollection[typeof(ServiceIdentityAttribute)] as ServiceIdentityAttribute;

            return attribute;
        }
    }
}
