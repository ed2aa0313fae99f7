namespace NORRIRA.ServiceModel.SettingsModel
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;

    using System.Globalization;
    using System.Linq;
    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Base settings container for message queue information.
    /// </summary>
    /// <typeparam name="TSettingsParameters">The settings parameters</typeparam>
    public abstract class BaseServiceSettings<TSettingsParameters> : SettingsBase<TSettingsParameters>, IServiceSettings, INotifyCollectionChanged, IServiceSettingsFactory where TSettingsParameters : BaseServiceSettingsParameters
    {
        /// <summary>
        /// The label ot use when there are no registered executers in the service.
        /// </summary>
        public const string NoExecuterLabel = "";

        /// <summary>
        /// The default value of the executer label when there the property is new settings time.
        /// </summary>
        public const string DefaultExecuterLabel = "Default";

        private IServiceExecuterLabelManager executerLabelManager;
        private ServiceIdentity serviceIdentity;

        /// <summary>
        /// Initializes the settings of the service <paramref name="serviceIdentity"/>, kept in <paramref name="store"/>.
        /// </summary>
        protected BaseServiceSettings(ServiceIdentity serviceIdentity, Func<TSettingsParameters> parametersFactory, ISettingsStore store)
            : base(ToTypeIdentity(serviceIdentity), parametersFactory, store)
        {
            this.ServiceIdentity = serviceIdentity;
            this.executerLabelManager = ServiceExecuterLabelManager.Instance;
        }

        /// <summary>
        /// When implemented in a concreted class performs settings initialization.
        /// </summary>
        /// <param name="provider">The provider.</param>
        protected abstract void OnSettingsInitialize(SettingsParametersMetadataProvider<TSettingsParameters> provider);

        /// <summary>
        /// Gets the display name of the executer label property.
        /// </summary>
        public string ExecuterLabelDisplayName
        {
            get
            {
                if (this.OnGetExecuterLabelNameDescription() == null)
                {
                    return String.Empty;
                }

                return this.OnGetExecuterLabelNameDescription().Item1;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has visible properties.
        /// </summary>
        public bool HasVisibleProperties
        {
            get { return this.HasEditView; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has only executer label.
        /// </summary>
        public virtual bool HasOnlyExecuterLabel
        {
            get { return false; }
        }

        /// <summary>
        /// Tries to get existing set by the specified instance identity.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        /// <param name="set">The settings set.</param>
        /// <returns>if a set was retireved <c>true</c> otherwise <br/> <c>false</c>.</returns>
        public bool TryGetSet(Guid instanceIdentity, out IServiceSettingsSet set)
        {
            set = null;
            TSettingsParameters tsp;
            if (this.TryGetParameterSet(instanceIdentity, out tsp))
            {
                set = tsp;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Trieses to add a new set to the collection of sets.
        /// </summary>
        /// <param name="set">The set.</param>
        /// <param name="replaceIfExists">if set to <c>true</c> [replace if exists].</param>
        /// <returns><c>true</c> if the set can be added, otherwise <c>false</c>.</returns>
        public bool TryAddSet(IServiceSettingsSet set, bool replaceIfExists = false)
        {
            var tsp = set as TSettingsParameters;
            if (tsp == null)
            {
                return false;
            }

            if (replaceIfExists || !this.SettingsParameterSetsIdentities.Any(t => t.Item1 == tsp.Identity))
            {
                this.AddOrUpdateParameterSet(tsp);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates a new set of the current object's type with default identity and with a persistent capabilities.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>
        /// The new instance.
        /// </returns>
        public IServiceSettingsSet CreateSet(string name = null)
        {
            return this.CreateParameterSet(name ?? "Set", null, null);
        }

        BaseServiceSettingsFacade IServiceSettingsFactory.CreateFacade()
        {
            return new BaseServiceSettingsFacade<BaseServiceSettings<TSettingsParameters>, TSettingsParameters>(this);
        }

        Type IServiceSettingsFactory.ConverterType
        {
            get
            {
                var converterType = this.OnGetSettingsConverterType<IServiceSettingsConverter>();
                if (converterType == typeof(IServiceSettingsConverter))
                {
                    return null;
                }

                return converterType;
            }
        }

        /// <summary>
        /// Gets the the endpoint name.
        /// </summary>
        public ServiceIdentity ServiceIdentity
        {
            get
            {
                return this.serviceIdentity;
            }

            private set
            {
                this.serviceIdentity = value;
            }
        }

        internal BaseServiceSettings<TSettingsParameters> WithExecuterLabelManager(IServiceExecuterLabelManager manager)
        {
            this.executerLabelManager = manager;
            return this;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        internal System.Collections.Generic.List<string> ExecuterLabels
        {
            get { return this.executerLabelManager.GetLabels(this.ServiceIdentity).ToList(); }
        }

        internal void TriggerLoad()
        {
            this.Load();
        }

        protected sealed override void OnInitialize(SettingsParametersMetadataProvider<TSettingsParameters> provider)
        {
            var label = "";
            if (this.ExecuterLabels.Contains(NoExecuterLabel))
            {
                label = NoExecuterLabel;
            }
            else
            {
                label = this.ExecuterLabels.FirstOrDefault() ?? string.Empty;
            }

            provider.ForProperty(p => p.ExecuterLabel).SetDefaultValue(label);

            var nameDescription = this.OnGetExecuterLabelNameDescription();
            if (nameDescription != null)
            {
                provider.ForProperty(p => p.ExecuterLabel)
                    .SetView(
                        (p, sp) => p.ExecuterLabel)
                        .WithInformationAttribute(nameDescription.Item1, nameDescription.Item2, this.OnGetExecuterLabelCategory())
                        .WithSetter(this.SetExecuterLabel)
                        .WithTypeConverterInstance(new ServiceExecuterLabelDelegateConverter(() => this.ExecuterLabels))
                        .WithReadOnlyPredicateDependencyAttribute(p => this.ExecuterLabels.Count() == 1)                    // when the service is has only one executor the property is readonly
                        .WithHiddenPredicateDependencyAttribute(p => !this.ExecuterLabels.Any())                            // when the service has not executers at all the property is hidden
                        .WithRefreshPropertyAttribute(RefreshProperties.All)
                        .WithAttribute(new DefaultValueAttribute(NoExecuterLabel));
            }

            this.OnSettingsInitialize(provider);
        }

        /// <summary>
        /// When overridden in a concreted class returns the name and description of the executer label property.
        /// </summary>
        protected virtual Tuple<string, string> OnGetExecuterLabelNameDescription()
        {
            return null;
        }

        /// <summary>
        /// When overridden in a concreted class the name of the category that must be assigned to the executer label property.
        /// </summary>
        /// <returns>
        /// The category.
        /// </returns>
        protected virtual string OnGetExecuterLabelCategory()
        {
            return "Service Executer";
        }

        /// <summary>
        /// Removes the executer label.
        /// </summary>
        /// <param name="label">The label.</param>
        protected void RemoveExecuterLabel(string label)
        {
            this.executerLabelManager.ClearLabel(this.ServiceIdentity, label);
        }

        /// <summary>
        /// Called when the executor label is about to be saved and allows to alter the label.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <returns>The converted executer label.</returns>
        protected virtual string ConvertExecuterLabel(string label)
        {
            return label;
        }

        /// <summary>
        /// Called when settings converter's type needs to registered for a certain settings service.
        /// </summary>
        /// <param name="TSettingsConverter">The type of the settings converter.</param>
        /// <returns>
        /// Types or <c>null</c>
        /// </returns>
        protected virtual Type OnGetSettingsConverterType<TSettingsConverter>() where TSettingsConverter : IServiceSettingsConverter
        {
            return typeof(TSettingsConverter);
        }

        private void SetExecuterLabel(TSettingsParameters parameters, string value)
        {
            if (!this.ExecuterLabels.Contains(NoExecuterLabel))
            {
                if (string.CompareOrdinal(value, string.Empty) == 0)
                {
                    var label = this.ExecuterLabels.FirstOrDefault();
                    if (label == null)
                    {
                        label = string.Empty;
                    }

                    parameters.ExecuterLabel = label;
                    return;
                }
            }

            parameters.ExecuterLabel = this.ConvertExecuterLabel(value);
        }

        private static string ToTypeIdentity(ServiceIdentity serviceIdentity)
        {
            return String.Format(CultureInfo.InvariantCulture, "{0}-{1}", serviceIdentity.Name(), typeof(TSettingsParameters).Name);
        }
    }
}
