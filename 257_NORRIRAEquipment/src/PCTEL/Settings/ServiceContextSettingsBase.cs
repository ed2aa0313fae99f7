/*
 * Abstract base for service context settings that can own a child technology-specific settings set
 * and a measurement-points manager. Save, Reload, Reset, Upgrade and both Validate overloads act
 * on the child first and then on the base, skipping the child when it is null. OnPropertyChanged
 * watches for a new technology selected on a ScanBaseSettings. When that technology's identity
 * differs, the child's handler is detached and OnTechnologyChanged pushes the parent's identifier,
 * technology and options into the child and subscribes it again. Cross-domain serialization
 * carries just the child and the manager.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security;
using NORRIRA.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Equipment.PCTEL.Utility;
using NORRIRA.Business;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class ServiceContextSettingsBase : PctelContextSettingsSet
    {
        /// <summary>
        /// Optional child set; every member that uses it checks for null first.
        /// </summary>
        private TechnologySpecificContextSettingsSet m_technologySpecificSettings;
        /// <summary>
        /// May be null, in which case RemainingMeasurementPoints reads as 0.
        /// </summary>
        private MeasurementPointsManager m_measurementPointsManager;

        /// <summary>
        /// Re-declared abstract, so each concrete subclass must supply its own factory.
        /// </summary>
        public abstract override ContextSettingsSet OnCreateSet(string identity);

        /// <summary>
        /// Gets or sets the estimated number of measurement points left on the system.
        /// </summary>
        [LocalizedDisplayName("StringRemainingMeasurementPointsDisplayName", typeof(Resources))]
        [LocalizedDescription("StringRemainingMeasurementPointsDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]        
        [UserScopedSetting]
        [Browsable(true)]
        [RangeValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringRemainingMeasurementPointsValidation", MessageTemplateResourceType = typeof(Resources))]
        public int RemainingMeasurementPoints
        {
            get
            {
                // Reads the estimate straight from the manager, so every set holding the same
                // manager object sees the same count.
                return m_measurementPointsManager != null ? m_measurementPointsManager.EstimatedPointsLeft : 0;
            }
            protected set
            {
                // Writes through to the manager rather than to a stored setting value.
                m_measurementPointsManager.EstimatedPointsLeft = value;
            }
        }

        /// <summary>
        /// Gets or sets the technology specific settings.
        /// </summary>
        [LocalizedDisplayName("StringTechnologySpecificSettingsDisplayName", typeof(Resources))]
        [LocalizedDescription("StringTechnologySpecificSettingsDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [HiddenDependency("TechnologySpecificSettings", null, typeof(IsNullDependencyEvaluator))]
        public TechnologySpecificContextSettingsSet TechnologySpecificSettings
        {
            get { return m_technologySpecificSettings; }
            set 
            { m_technologySpecificSettings = value; }
        }

        /// <summary>
        /// The child is saved before this set's own values; Reload, Reset and Upgrade below keep
        /// the same child-then-base order.
        /// </summary>
        public override void Save()
        {
            if (TechnologySpecificSettings != null)
            {
                TechnologySpecificSettings.Save();
            }
            base.Save();
        }

        public override void Reload()
        {
            if (TechnologySpecificSettings != null)
            {
                TechnologySpecificSettings.Reload();
            }
            base.Reload();
        }

        public override void Reset()
        {
            if (TechnologySpecificSettings != null)
            {
                TechnologySpecificSettings.Reset();
            }
            base.Reset();
        }

        public override void Upgrade()
        {
            if (TechnologySpecificSettings != null)
            {                
                TechnologySpecificSettings.Upgrade();
            }
            base.Upgrade();
        }

        /// <summary>
        /// Merges the child's results and then the base's results into one fresh collection, so a
        /// caller sees failures from both; with no child, only the base results are returned.
        /// </summary>
        public override ValidationResults Validate()
        {
            ValidationResults results = new ValidationResults();

            if (TechnologySpecificSettings != null)
            {
                results.AddAllResults(TechnologySpecificSettings.Validate());
            }

            results.AddAllResults(base.Validate());

            return results;
        }

        /// <summary>
        /// Same merge as the overload above, with the rule set passed to both the child and the
        /// base.
        /// </summary>
        public override ValidationResults Validate(string ruleSet)
        {
            ValidationResults results = new ValidationResults();

            if (TechnologySpecificSettings != null)
            {
                results.AddAllResults(TechnologySpecificSettings.Validate(ruleSet));
            }

            results.AddAllResults(base.Validate(ruleSet));

            return results;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceContextSettingsBase"/> class.
        /// </summary>
        /// <param name="identity">The service base identity.</param>  
        protected ServiceContextSettingsBase(string identity)
            : this(identity, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceContextSettingsBase"/> class.
        /// </summary>
        /// <param name="identity">The service base identity.</param>
        /// <param name="copyFrom">The settings to copy from or <see langword="null"/>.</param>
        protected ServiceContextSettingsBase(string identity, ServiceContextSettingsBase copyFrom)
            : base(identity, copyFrom)
        {
            // When there is no source, nothing beyond the base copy happens, and both fields stay
            // null.
            if (copyFrom != null)
            {
                // Takes over the source's manager, so the new set reports the source's
                // remaining-point estimate.
                this.MeasurementPointsManager = copyFrom.MeasurementPointsManager;                
                if (copyFrom.TechnologySpecificSettings != null)
                {
                    // The child is not reused: a new one is built from the source's child for the
                    // new identity, and the as cast leaves it null if the factory returns another
                    // type.
                    this.TechnologySpecificSettings = copyFrom.TechnologySpecificSettings.OnCreateSet(identity) as TechnologySpecificContextSettingsSet;
                }
            }
        }

        #region Serialization

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The context.</param>
        protected ServiceContextSettingsBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Only a cross-domain context carries these two extra values; otherwise the base
            // constructor alone restores the object and both fields stay null.
            if (IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }

                // The keys must match the ones written in GetObjectData; a stored null leaves the
                // field unset.
                object techSettings = info.GetValue("TechnoSettings", typeof(TechnologySpecificContextSettingsSet));
                if (techSettings != null)
                {
                    m_technologySpecificSettings = (TechnologySpecificContextSettingsSet)techSettings;
                }

                object measurementPointsForCurrentSystem = info.GetValue("MeasPoints", typeof(MeasurementPointsManager));
                if (measurementPointsForCurrentSystem != null)
                {
                    m_measurementPointsManager = (MeasurementPointsManager)measurementPointsForCurrentSystem;
                }
            }
        }

        /// <summary>
        /// Used to implement ISerializable
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">The serialization context</param>
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Outside cross-domain serialization, the base writes the data. In the cross-domain
            // branch, only the two fields below are written, under the keys the serialization
            // constructor reads back.
            if (!IsCrossDomainSerialize(context))
            {
                base.GetObjectData(info, context);
            }
            else
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }

                info.AddValue("TechnoSettings", m_technologySpecificSettings);
                info.AddValue("MeasPoints", m_measurementPointsManager);
            }
        } 
        #endregion

        #region PersistentSettingsBase
        
        protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts only while no technology is known yet, or when the change is to
            // CurrentTechnology itself; every other change passes straight to the base.
            if (CurrentTechnology == null || e.PropertyName == "CurrentTechnology")
            {
                ScanBaseSettings scanBaseSettings = sender as ScanBaseSettings;
                if (scanBaseSettings != null)
                {
                    TechnologyDescriptor technologyDescriptor = scanBaseSettings.SelectedTechnologyDescriptor;
                
                    // Starts as true, so a null descriptor on either side counts as a change. For
                    // example, current identity A and selected identity A give false, while A and
                    // B give true.
                    bool technologyChanged = true;
                    if (technologyDescriptor != null && CurrentTechnology != null)
                    {
                        TechnologyDescriptor currentTechnologyDescriptor = CurrentTechnology;
                        technologyChanged = !technologyDescriptor.Identity.Equals(currentTechnologyDescriptor.Identity);
                    }

                    // Stored even when unchanged, after the comparison above has read the old
                    // value.
                    CurrentTechnology = scanBaseSettings.SelectedTechnologyDescriptor;

                    // A null selection never rebinds the child, even though CurrentTechnology has
                    // just been set to null.
                    if (technologyDescriptor != null && technologyChanged)
                    {
                        if (TechnologySpecificSettings != null)
                        {
                            // Detaches the child first, because OnTechnologyChanged attaches the
                            // same handler again; without this step, each technology change would
                            // add another subscription and the child would get the parent's events
                            // several times.
                            this.PropertyChanged -= new PropertyChangedEventHandler(TechnologySpecificSettings.OnParentPropertyChanged);
                        }
                        OnTechnologyChanged(scanBaseSettings.SelectedTechnologyDescriptor);
                    }
                }
            }
            
            // The base handler runs for every change, whether or not the technology was handled
            // above.
            base.OnPropertyChanged(sender, e);
        }

        #endregion
        #region ContextSettingsSet

        /// <summary>
        /// Copies the parent's PCTEL identifier, current technology and options into the child,
        /// then subscribes it to the parent's PropertyChanged. Nothing happens when there is no
        /// child. Overrides can extend this and should keep the subscription, because
        /// OnPropertyChanged removes it before each call.
        /// </summary>
        protected virtual void OnTechnologyChanged(TechnologyDescriptor technologyDescriptor)
        {
            if (TechnologySpecificSettings != null)
            {
                TechnologySpecificSettings.SetPctelIdentifier(this.PctelIdentifier);
                TechnologySpecificSettings.CurrentTechnology = this.CurrentTechnology;
                TechnologySpecificSettings.Options = this.Options;
                this.PropertyChanged += new PropertyChangedEventHandler(TechnologySpecificSettings.OnParentPropertyChanged);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Internal access lets the copy constructor take over another set's manager.
        /// </summary>
        internal MeasurementPointsManager MeasurementPointsManager
        {
            get { return m_measurementPointsManager; }
            set { m_measurementPointsManager = value; }
        }
        #endregion
    }
}
