/*
 * Holds scan settings for the PilotScan service on top of ScanBaseSettings. When a new set is
 * created without technologies, it seeds a default technology list. It re-declares the technology,
 * band and channel descriptor properties only to attach grid editors, validators and read-only
 * rules, and the values are still stored by the base. The rules chain the properties: bands depend
 * on a technology selection, and channels depend on a band selection. Subclasses pass their own
 * service identity through the ServiceIdentity constructors.
 */
namespace NORRIRA.Services.Settings
{
	using System;
	using System.Drawing.Design;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Configuration;
    using System.ComponentModel.Design;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services.Properties;
	using NORRIRA.Configuration;
	using NORRIRA.Business;
    
    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PilotScanSettings : ScanBaseSettings
    {
        /// <summary>
        /// Only this parameterless constructor seeds the default: if no technologies are loaded,
        /// the list becomes one TdScdma entry, and an existing non-empty list is left untouched.
        /// Instances built through the Guid or ServiceIdentity constructors, including those from
        /// OnCreateScanSet, get no default here.
        /// </summary>
        public PilotScanSettings()
            : this(ServiceIdentity.PilotScan)
        {
            if ((Technologies == null) || (Technologies.Count == 0))
            {
                TechnologyCollection technologies = new TechnologyCollection();
                technologies.Add(new TdScdma());
                Technologies = technologies;
            }
        }

        /// <summary>
        /// Lets PnScanSettings and PreambleScanSettings reuse this class under their own service
        /// identity without getting the TdScdma default.
        /// </summary>
        public PilotScanSettings(ServiceIdentity serviceIdentity)
            : base(serviceIdentity)
        {
        }
             
        public PilotScanSettings(Guid instanceIdentity)
            : this(instanceIdentity, ServiceIdentity.PilotScan)
        {
        }

        /// <summary>
        /// Used by the Guid constructor here and by subclasses to combine an instance Guid with a
        /// service identity.
        /// </summary>
        public PilotScanSettings(Guid instanceIdentity, ServiceIdentity serviceIdentity)
            : base(instanceIdentity, serviceIdentity)
        {
        }


        /// <summary>
        /// The single-select editor lets the user pick one technology descriptor, and
        /// SelectedItemValidator validates that selection.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources)),
         LocalizedDisplayName("StringTechnologyDisplayName", typeof(Resources)),
         LocalizedDescription("StringTechnologyDescription", typeof(Resources)),
         SelectedItemValidator,
         Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor)),
         Browsable(true), EditorBrowsable(EditorBrowsableState.Advanced),
         UserScopedSetting(), RefreshProperties(RefreshProperties.All)]
        public override TechnologyDescriptorCollection TechnologyDescriptors
        {
            get
            {
                return base.TechnologyDescriptors;
            }
            set
            {
                base.TechnologyDescriptors = value;
            }
        }

        /// <summary>
        /// Band choice is tied to TechnologyDescriptors through HasSelectedItemEvaluator with
        /// Negated set, so its read-only state follows whether a technology is selected. The Or
        /// composition accepts the value when either the selected item validator or the dependency
        /// validator passes.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources)),
         LocalizedDisplayName("StringBandDisplayName", typeof(Resources)),
         LocalizedDescription("StringBandDescription", typeof(Resources)),
         Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor)),
         SelectedItemValidator,
         Browsable(true), EditorBrowsable(EditorBrowsableState.Advanced),
         UserScopedSetting(), RefreshProperties(RefreshProperties.All),
         ValidatorComposition(CompositionType.Or, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "BandDescriptorsValidation"),
         DependencyValidator,
         ReadOnlyDependency(TechnologyDescriptorsPropertyName, false, typeof(HasSelectedItemEvaluator), Negated = true)]
        public override BandDescriptorCollection BandDescriptors
        {
            get { return base.BandDescriptors; }
            set { base.BandDescriptors = value; }
        }

        /// <summary>
        /// Valid when the number of selected channels lies between 1 and the maximum given by the
        /// band collection's MaxNumberOfSelectedBandChannels property, both inclusive, or when the
        /// dependency validator passes. With a maximum of 4, selecting 0 or 5 channels fails the
        /// count check while selecting 4 passes it.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources)),
         LocalizedDisplayName("StringChannelDisplayName", typeof(Resources)),
         LocalizedDescription("StringChannelDescription", typeof(Resources)),
         TypeConverter(typeof(BandChannelDescriptorCollectionConverter)),
         Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor)),
         CountSelectedItemValidator(1, RangeBoundaryType.Inclusive, BandDescriptorCollection.MaxNumberOfSelectedBandChannelsPropertyName, RangeBoundaryType.Inclusive),
         Browsable(true), EditorBrowsable(EditorBrowsableState.Advanced),
         UserScopedSetting(), RefreshProperties(RefreshProperties.All),
         ValidatorComposition(CompositionType.Or, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "BandChannelDescriptorsValidation"),
         DependencyValidator,
         ReadOnlyDependency(BandDescriptorsPropertyName, false, typeof(HasSelectedItemEvaluator), Negated=true)]
        public override BandChannelDescriptorCollection BandChannelDescriptors
        {
            get
            { 
                return base.BandChannelDescriptors;
            }
            set
            {
                base.BandChannelDescriptors = value;
            }
        }

        /// <summary>
        /// The same context check runs in the deserialization constructor below, so both directions
        /// of serialization pass the context through it.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // mark the serialization
            PersistentSettingsSet.IsCrossDomainSerialize(context);

            // call the base
            base.GetObjectData(info, context);
        }


        protected PilotScanSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // mark the serialization
            PersistentSettingsSet.IsCrossDomainSerialize(context);
        }


        /// <summary>
        /// Creates a new instance of this class from the serialized info.
        /// </summary>
        /// <param name="identity">The Guid that represents the created settings object identity.</param>
        /// <returns>A new instance of this class.</returns>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            // The new set keeps the PilotScan identity but skips the TdScdma seeding that only the
            // parameterless constructor does.
            return new PilotScanSettings(identity);
        }
    }
}
