/*
 * Holds the persisted, user-editable settings of the enhanced power scan service on top of
 * ScanBaseSettings. The three overridden collection properties only delegate to the base class.
 * They are overridden so that attributes can attach editors and validators to each one, tying band
 * choice to the technology selection and channel choice to the band selection. The parameterless
 * constructor gives a fresh instance a default LTE technology. The Guid constructor, which
 * OnCreateScanSet uses, and the serialization constructor leave Technologies as the base class
 * sets it.
 */
using System;

using System.ComponentModel;
using System.Drawing.Design;
using System.Configuration;
using System.Runtime.Serialization;

namespace NORRIRA.Services.Settings
{
	using Business;

	using Configuration;

	using IdentityRepository;
	using Properties = Services.Properties.Resources;

	/// <summary>
	/// Defines the <see cref="EnhancedPowerScanSettings"/>.
	/// </summary>
	[Serializable]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	public class EnhancedPowerScanSettings : ScanBaseSettings
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EnhancedPowerScanSettings"/> class.
		/// </summary>
		public EnhancedPowerScanSettings() : base(ServiceIdentity.EnhancedPowerScan)
		{
	        // Adds the default only when the base constructor left Technologies null or empty, so
	        // an existing list is kept as it is.
	        if (Technologies == null || Technologies.Count == 0)
	        {
	            this.Technologies = new TechnologyCollection {new Lte()};
	        }
		}
		/// <summary>
		/// Creates settings for a given instance identity and, unlike the parameterless
		/// constructor, adds no default technology.
		/// </summary>
		public EnhancedPowerScanSettings(Guid instanceIdentity) : base(instanceIdentity, ServiceIdentity.EnhancedPowerScan)
		{
		}
				
		/// <summary>
		/// Gets or sets the technology objects used by the service.
		/// </summary>
		[UserScopedSetting]
		[Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
		[LocalizedDisplayName("StringTechnologyDisplayName", typeof(Properties))]
		[LocalizedDescription("StringTechnologyDescription", typeof(Properties))]
		[LocalizedCategory("StringGeneralCategory", typeof(Properties))]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[RefreshProperties(RefreshProperties.All)]
		[SelectedItemValidator]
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
		/// Gets or sets the <see cref="BandDescriptor"/>'s used by the service.
		/// </summary>
		[UserScopedSetting]
		[Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
		[LocalizedDisplayName("StringBandDisplayName", typeof(Properties))]
		[LocalizedDescription("StringBandDescription", typeof(Properties))]
		[LocalizedCategory("StringGeneralCategory", typeof(Properties))]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[RefreshProperties(RefreshProperties.All)]
		[DependencyValidator]
		[ReadOnlyDependency("TechnologyDescriptors", false, typeof(HasSelectedItemEvaluator), Negated = true)]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ValidatorComposition(Microsoft.Practices.EnterpriseLibrary.Validation.CompositionType.Or, 
			MessageTemplateResourceType = typeof(Properties),
			MessageTemplateResourceName = "BandDescriptorsValidation")]
		[SelectedItemValidator]
		public override BandDescriptorCollection BandDescriptors
		{
			// Per the ReadOnlyDependency attribute, whether this property can be edited depends on
			// whether TechnologyDescriptors has a selected item.
			get
			{
				return base.BandDescriptors;
			}
			set
			{
				base.BandDescriptors = value;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="BandChannelDescriptor"/>'s used by the service.
		/// </summary>
		[UserScopedSetting]
		[Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
		[LocalizedDisplayName("StringSingleChannelDisplayName", typeof(Properties))]
		[LocalizedDescription("StringSingleChannelDescription", typeof(Properties))]
		[LocalizedCategory("StringGeneralCategory", typeof(Properties))]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[RefreshProperties(RefreshProperties.All)]
		[TypeConverter(typeof(BandChannelDescriptorCollectionConverter))]
		[DependencyValidator]
		[ReadOnlyDependency("BandDescriptors", false, typeof(HasSelectedItemEvaluator), Negated = true)]
		[CountSelectedItemValidator(1, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "MaxNumberOfSelectedBandChannels", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive)]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ValidatorComposition(
			Microsoft.Practices.EnterpriseLibrary.Validation.CompositionType.Or,
			MessageTemplateResourceType=typeof(Properties), MessageTemplateResourceName="BandChannelDescriptorsValidation")]
		public override BandChannelDescriptorCollection BandChannelDescriptors
		{
			// The count validator accepts from 1 up to MaxNumberOfSelectedBandChannels selected
			// channels, both bounds inclusive. EnhancedPowerScan.OnCreateScanSettings copies that
			// limit from the executer when it creates the settings.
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
		/// Populates the serialization data of the <see cref="EnhancedPowerScanSettings"/>.
		/// </summary>
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Passes the streaming context to the cross-domain check before the base class writes
			// the settings data.
			Configuration.PersistentSettingsBase.IsCrossDomainSerialize(context);
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EnhancedPowerScanSettings"/> class from serialized data.
		/// </summary>
		protected EnhancedPowerScanSettings(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Runs the same cross-domain check as GetObjectData, after the base constructor has
			// restored the fields.
			NORRIRA.Configuration.PersistentSettingsBase.IsCrossDomainSerialize(context);
		}

		/// <summary>
		/// Creates a scan set of this derived type for the given identity, so the set carries the
		/// editors and validators declared here. It gets no default technology.
		/// </summary>
		protected override ScanBaseSettings OnCreateScanSet(Guid identity)
		{
            return new EnhancedPowerScanSettings(identity);
		}
	}
}
