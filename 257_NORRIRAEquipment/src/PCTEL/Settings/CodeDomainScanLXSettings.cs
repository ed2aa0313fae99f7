/*
 * Code-domain scan settings for a second scanner variant, with its own display name and
 * description resources. It differs from the 64-only variant in its ChipWindowSize rule: any chip
 * window from 1 to 64 inclusive is valid. Values are read and written through the settings indexer
 * under "ChipWindowSize" and persisted by PersistentSettingsProvider. New sets built by
 * OnCreateScanSet are of this same type and reuse this instance's helper.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Equipment.PCTEL.Properties;
using NORRIRA.Services.Scan.Enums;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.PCTEL.Settings
{
	[Serializable]
	[SettingsProvider(typeof (PersistentSettingsProvider))]
	public class CodeDomainScanLXSettings : CodeDomainScanSettingsBase
	{
		public CodeDomainScanLXSettings()
		{
		}

		public CodeDomainScanLXSettings(Guid identity, ISettingsHelper helper)
			: base(identity, helper)
		{
		}

		public override string SettingsDisplayName
		{
			get
			{
				return NORRIRA.Equipment.PCTEL.Properties.Resources.StringPCTELLXDisplayName;
			}
		}

		public override string SettingsDescription
		{
			get
			{
				return NORRIRA.Equipment.PCTEL.Properties.Resources.StringPCTELLXDescription;
			}
		}

		/// <summary>
		/// Editability of this property depends on TechnologyDescriptors, evaluated with
		/// HasSelectedItemEvaluator and negated.
		/// </summary>
		[ReadOnlyDependency("TechnologyDescriptors", false, typeof(HasSelectedItemEvaluator), Negated = true)]
		[LocalizedCategory("StringContextCategory", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		[UserScopedSetting]
		[Browsable(true)]
		[RangeValidator(1, RangeBoundaryType.Inclusive, 64, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof (NORRIRA.Equipment.PCTEL.Properties.Resources), MessageTemplateResourceName = "StringChipWindowSizeValidationLX")]
		[LocalizedDisplayName("StringChipWindowSizeNumberDisplayName", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		[LocalizedDescription("StringChipWindowSizeNumberDescription", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		public override int ChipWindowSize
		{
			get
			{
				// Unboxing cast; a non-int stored value throws InvalidCastException.
				return (int) this["ChipWindowSize"];
			}
			set
			{
				this["ChipWindowSize"] = (object) value;
			}
		}

		/// <summary>
		/// Used when deserializing; the helper is not restored but newly created by the base.
		/// </summary>
		protected CodeDomainScanLXSettings(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override ScanBaseSettings OnCreateScanSet(Guid identity)
		{
			// The factory keeps the variant and the helper, so sets created from an LX set stay LX
			// sets.
			return (ScanBaseSettings) new CodeDomainScanLXSettings(identity, this.SettingsHelper);
		}
	}
}
