/*
 * Base class for a service's persistent settings sets that adds an ExecuterLabel choice, whose
 * allowed values come from a label manager queried by service identity. The constructors store the
 * identity and the manager, then choose a starting label: Default if that label exists, else the
 * first label, else the empty string. Whether the label is shown, read-only or renamed in the
 * property grid depends on how many labels exist and on the OnGetExecuterLabel hooks that
 * subclasses override. The class also provides set handling (get, add, create, clone) through
 * IServiceSettingsSet and carries the identity and manager through cross-domain serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using NORRIRA.Configuration;
using NORRIRA.Configuration.Settings;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using Resources = NORRIRA.ServiceModel.Properties.Resources;

namespace NORRIRA.ServiceModel.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class ServiceSettings : PersistentSettingsSet, IServiceSettings, IServiceSettingsSet
    {
        #region Public Constants

        /// <summary>
        /// The empty string stands for "no label selected".
        /// </summary>
        public const string NoExecuterLabel = "";
        public const string DefaultExecuterLabel = "Default";

        #endregion

        #region Constants

        /// <summary>
        /// The descriptor that OnGetProperties replaces is found by matching this name.
        /// </summary>
        public const string ExecuterLabelPropertyName = "ExecuterLabel";
        /// <summary>
        /// The two names below must equal the HideExecuterLabel and DisableExecuterLabel property
        /// names, because the dependency attributes on ExecuterLabel look those properties up by
        /// these strings.
        /// </summary>
        public const string HideExecuterLabelPropertyName = "HideExecuterLabel";
        public const string DisableExecuterLabelPropertyName = "DisableExecuterLabel";

        #endregion

        #region Fields

        private ServiceIdentity serviceIdentity;
        /// <summary>
        /// Set in Initialize; if no manager is passed in, ServiceExecuterLabelManager.Instance is
        /// used.
        /// </summary>
        private IServiceExecuterLabelManager executerLabelManager;
        private int timeout;

        #endregion

        #region Public Properties

        /// <summary>
        /// This is false whenever the label is hidden; otherwise it is true only when exactly one
        /// property value is held.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HasOnlyExecuterLabel => HideExecuterLabel ? false : ((SettingsBase)this).PropertyValues.Count == 1;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ServiceIdentity ServiceIdentity => serviceIdentity;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public string TypeIdentity => SettingsKey;

        #endregion

        /// <summary>
        /// This returns false with a null set if no set has the identity, or if the set found does
        /// not implement IServiceSettingsSet.
        /// </summary>
        public bool TryGetSet(Guid instanceIdentity, out IServiceSettingsSet set)
        {
            set = null;

            if (!HasSet(instanceIdentity)) return false;

            set = GetSet(instanceIdentity) as IServiceSettingsSet;

            return set != null;
        }

        /// <summary>
        /// Only PersistentSettingsSet instances are accepted. When replaceIfExists is false, a set
        /// whose Identity is already present is refused; when it is true, the check is skipped and
        /// Add runs directly.
        /// </summary>
        public bool TryAddSet(IServiceSettingsSet set, bool replaceIfExists = false)
        {
            var s = set as PersistentSettingsSet;

            if (s == null) return false;

            if (!replaceIfExists)
            {
                if (HasSet(s.Identity)) return false;
            }

            Add(s);

            return true;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IEnumerable<Tuple<Guid, string>> SettingsParameterSetsIdentities => Descriptors.Select(desc => Tuple.Create(desc.Identity, desc.Label));

        public IServiceSettingsSet CreateSet(string name = null)
        {
            // A null name gives a temporary set. Otherwise the second argument is the resource key
            // string "LblCustomService" produced by nameof, not the localized text.
            var set = name == null ? CreateTemporarySet() : CreateSet(name, nameof(ServiceModel.Properties.Resources.LblCustomService));

            return set as IServiceSettingsSet;
        }

        /// <summary>
        /// Appends one "name=value" line for each property whose current value is not IEnumerable.
        /// Strings implement IEnumerable, so string-valued settings are skipped as well. A property
        /// shown as "Retries" with value 3 adds "Retries=3" and a newline, and a null value is
        /// written as "null".
        /// </summary>
        public StringBuilder ParametersToString(StringBuilder builder)
        {
            foreach (SettingsProperty p in ((SettingsBase)this).Properties)
            {
                if (!(((SettingsBase)this)[p.Name] is System.Collections.IEnumerable))
                {
                    var a = (LocalizedDisplayNameAttribute)p.Attributes[typeof(LocalizedDisplayNameAttribute)];

                    var dname = a != null ? a.DisplayName : p.Name;

                    builder.AppendFormat("{0}={1}", dname, ((SettingsBase)this)[p.Name] ?? "null");
                    builder.AppendLine();
                }
            }

            return builder;
        }

        public IServiceSettingsSet CloneSet()
        {
            // A temporary set is returned as itself, not copied, so changes made through the
            // result also change this instance.
            if (IsTemporarySet) return this;

            return (IServiceSettingsSet)Clone();
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable<Tuple<string, object>> ExportedProperties => RouteProperties.Cast<SettingsProperty>().Select(prop => Tuple.Create(prop.Name, ((SettingsBase)this)[prop.Name]));

        [Browsable(false), Obsolete("Retained for backwards compatibility only")]
        public int Timeout { get => timeout; set => timeout = value; }

        #region Sealed

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual string SettingsDisplayName => string.Empty;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual string SettingsDescription => string.Empty;


        /// <summary>
        /// The property is hidden when HideExecuterLabel is true and read-only when
        /// DisableExecuterLabel is true. The setter stores ConvertExecuterLabel(value) if Default
        /// is an available label or the value is not empty. Otherwise it stores the first available
        /// label, or the empty string if none exist. With labels A and B, assigning "" stores A;
        /// with labels Default and A, assigning "" passes "" through ConvertExecuterLabel. A value
        /// is not checked against the list.
        /// </summary>
        [TypeConverter(typeof(ServiceExecuterLabelConverter))]
        [HiddenDependency(HideExecuterLabelPropertyName, true, typeof(EqualityDependencyEvaluator))]
        [ReadOnlyDependency(DisableExecuterLabelPropertyName, true, typeof(EqualityDependencyEvaluator))]
        [RefreshProperties(RefreshProperties.All)]
        [UserScopedSetting]
        public string ExecuterLabel { get => (string)((SettingsBase)this)[nameof(ExecuterLabel)]; set => ((SettingsBase)this)[nameof(ExecuterLabel)] = ExecuterLabels.Contains(DefaultExecuterLabel) || value != NoExecuterLabel ? ConvertExecuterLabel(value) : ExecuterLabels.FirstOrDefault() ?? NoExecuterLabel; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public List<string> ExecuterLabels => executerLabelManager.GetLabels(serviceIdentity).ToList();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public bool HideExecuterLabel => ExecuterLabels.Any() ? OnGetExecuterLabelNameDescription() == null : true;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public bool DisableExecuterLabel => ExecuterLabels.Count() == 1;


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public string ExecuterLabelDisplayName
        {
            get
            {
                var displayName = ExecuterLabelPropertyName;
                var labelProperty = OnGetExecuterLabelNameDescription();

                if (labelProperty != null)
                {
                    // The hook's first item is the display name; without a hook result, the
                    // property name constant is used.
                    displayName = labelProperty.Item1;
                }

                return displayName;
            }
        }

        #endregion Sealed

        protected ServiceSettings(ServiceIdentity serviceIdentity, IServiceExecuterLabelManager executerLabelManager = null)
        {
            Initialize(serviceIdentity, executerLabelManager);
        }

        protected ServiceSettings(Guid instanceIdentity, ServiceIdentity serviceIdentity, IServiceExecuterLabelManager executerLabelManager = null) : base(instanceIdentity)
        {
            Initialize(serviceIdentity, executerLabelManager);
        }

        protected ServiceSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Identity and manager are read back only for contexts that IsCrossDomainSerialize
            // accepts. Initialize does not run here, so no starting label is chosen.
            if (IsCrossDomainSerialize(context))
            {
                // SerializationInfo.GetValue throws if the entry is missing, so this null check
                // only covers a stored null.
                var serviceIdentity = info.GetValue(nameof(ServiceIdentity), typeof(ServiceIdentity));

                if (serviceIdentity != null)
                {
                    this.serviceIdentity = (ServiceIdentity)serviceIdentity;
                }

                var service = info.GetValue(nameof(executerLabelManager), typeof(IServiceExecuterLabelManager));

                if (service != null)
                {
                    executerLabelManager = (IServiceExecuterLabelManager)service;
                }
            }
        }

        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Each value is written only when no property value with the same name exists,
            // matching what the deserializing constructor reads back.
            if (IsCrossDomainSerialize(context))
            {
                var s = ((SettingsBase)this).PropertyValues[nameof(ServiceIdentity)];

                if (s == null)
                {
                    info.AddValue(nameof(ServiceIdentity), serviceIdentity);
                }

                var p = ((SettingsBase)this).PropertyValues[nameof(executerLabelManager)];

                if (p == null)
                {
                    info.AddValue(nameof(executerLabelManager), executerLabelManager);
                }
            }

            base.GetObjectData(info, context);
        }

        #region Sealed Property Mutations

        /// <summary>
        /// When the hook supplies a name and description and an ExecuterLabel descriptor is
        /// present, that descriptor is replaced by a copy with the new display name, description
        /// and category, and the copy is moved to the front. Properties X, ExecuterLabel, Y become
        /// ExecuterLabel, X, Y; in every other case the list is returned unchanged.
        /// </summary>
        protected sealed override List<System.ComponentModel.PropertyDescriptor> OnGetProperties(List<PropertyDescriptor> propArray)
        {
            var label = OnGetExecuterLabelNameDescription();

            var e = propArray.Where(p => p.Name == ExecuterLabelPropertyName).FirstOrDefault();

            if (label != null)
            {
                if (e != null)
                {
                    propArray.Remove(e);

                    var p = TypeDescriptor.CreateProperty(e.ComponentType, e, new DisplayNameAttribute(label.Item1), new DescriptionAttribute(label.Item2), new CategoryAttribute(OnGetExecuterLabelCategory()));

                    var propList = new List<PropertyDescriptor>();

                    propList.Add(p);

                    propList.AddRange(propArray);

                    return propList;
                }
            }

            return propArray;
        }

        #endregion

        #region Protected Methods
        
        // For derived classes
        protected virtual Tuple<string, string> OnGetExecuterLabelNameDescription() => null;

        // For derived classes
        protected virtual string OnGetExecuterLabelCategory() => new LocalizedCategoryAttribute(nameof(ServiceModel.Properties.Resources.ExecutionFlowCategoryLabel), typeof(ServiceModel.Properties.Resources)).Category;


        /// <summary>
        /// The label is removed through the manager for this service only; the current
        /// ExecuterLabel value is not changed.
        /// </summary>
        protected void RemoveExecuterLabel(string label) => executerLabelManager.ClearLabel(serviceIdentity, label);

        /// <summary>
        /// Called by the ExecuterLabel setter, except when it falls back to the first label.
        /// </summary>
        protected virtual string ConvertExecuterLabel(string label) => label;

        #endregion

        #region Private Methods

        /// <summary>
        /// The manager must be assigned before ExecuterLabel is touched, because the label setter
        /// reads ExecuterLabels, which queries the manager. A label already stored is kept.
        /// Otherwise labels A and Default give Default, labels A and B give A, and no labels give
        /// the empty string.
        /// </summary>
        private void Initialize(ServiceIdentity identity, IServiceExecuterLabelManager labelManager)
        {
            serviceIdentity = identity;

            executerLabelManager = labelManager ?? ServiceExecuterLabelManager.Instance;

            if (String.IsNullOrEmpty(ExecuterLabel))
            {
                if (ExecuterLabels.Contains(DefaultExecuterLabel))
                {
                    ExecuterLabel = DefaultExecuterLabel;
                }
                else
                {
                    ExecuterLabel = ExecuterLabels.FirstOrDefault() ?? NoExecuterLabel;
                }
            }
        }

        #endregion

        /// <summary>
        /// Explicit interface members that expose base-class state through the interfaces.
        /// </summary>
        bool IServiceSettings.HasVisibleProperties => HasVisibleProperties;

        bool IServiceSettingsSet.IsTemporarySet => IsTemporarySet;
    }
}
