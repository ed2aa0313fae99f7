/*
 * Code-domain scan settings for one scanner variant, stored through the settings indexer and
 * persisted by PersistentSettingsProvider. Display name and description come from that variant's
 * resource strings. The override of ChipWindowSize accepts exactly one value, 64. OnCreateScanSet
 * builds further sets of the same type that share this instance's settings helper.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Properties;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.PCTEL.Settings
{
	[Serializable]
	[SettingsProvider(typeof (PersistentSettingsProvider))]
	public class CodeDomainScanEXSettings : CodeDomainScanSettingsBase
	{
		public CodeDomainScanEXSettings()
		{
		}

		public CodeDomainScanEXSettings(Guid identity, ISettingsHelper helper)
			: base(identity, helper)
		{
		}

		public override string SettingsDisplayName
		{
			get
			{
				return NORRIRA.Equipment.PCTEL.Properties.Resources.StringPCTELEXDisplayName;
			}
		}

		public override string SettingsDescription
		{
			get
			{
				return NORRIRA.Equipment.PCTEL.Properties.Resources.StringPCTELEXDescription;
			}
		}

		/// <summary>
		/// RangeValidator with both bounds at 64, inclusive, accepts only 64; any other value fails
		/// with the StringChipWindowSizeValidationEX message. The ReadOnlyDependency links
		/// editability to TechnologyDescriptors through HasSelectedItemEvaluator, negated.
		/// </summary>
		[Browsable(true)]
		[ReadOnlyDependency("TechnologyDescriptors", false, typeof(HasSelectedItemEvaluator), Negated = true)]
		[UserScopedSetting]
		[RangeValidator(64, RangeBoundaryType.Inclusive, 64, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof (NORRIRA.Equipment.PCTEL.Properties.Resources), MessageTemplateResourceName = "StringChipWindowSizeValidationEX")]
		[LocalizedDisplayName("StringChipWindowSizeNumberDisplayName", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		[LocalizedDescription("StringChipWindowSizeNumberDescription", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		[LocalizedCategory("StringContextCategory", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		public override int ChipWindowSize
		{
			get
			{
				// Unboxes the stored object, so a stored value that is not an int throws
				// InvalidCastException.
				return (int) this["ChipWindowSize"];
			}
			set
			{
				this["ChipWindowSize"] = (object) value;
			}
		}

		/// <summary>
		/// Deserialization path; the base constructor gives the instance a new SettingsHelper
		/// rather than a restored one.
		/// </summary>
		protected CodeDomainScanEXSettings(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override ScanBaseSettings OnCreateScanSet(Guid identity)
		{
			// Passing this.SettingsHelper means the new set queries the same capabilities; a null
			// helper is replaced by a new SettingsHelper in the base constructor.
			return (ScanBaseSettings)new CodeDomainScanEXSettings(identity, this.SettingsHelper);
		}
	}
}
