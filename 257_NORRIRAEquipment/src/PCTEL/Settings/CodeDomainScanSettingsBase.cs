/*
 * Shared base for the code-domain scan settings of the CDMA scanner variants. Each constructor
 * offers two technologies, CdmaOne and Cdma2000, and holds an ISettingsHelper that answers
 * capability queries. IsTimingModeReadOnly uses it to decide whether TimingMode can be edited.
 * ChannelStyle is the editable view of the persisted SelectedChannelStyle. It rebuilds that list
 * from ChannelStyleHelper for the chosen technology, and caches the technology and selected value
 * it last used. Derived classes override ChipWindowSize to add their own range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;
using System.Linq;
using System.Runtime.Serialization;
using System.Security;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Equipment.PCTEL.Properties;
using NORRIRA.Equipment.PCTEL.Utility;
using NORRIRA.Services;
using NORRIRA.Services.Scan.Enums;
using NORRIRA.Services.Settings;
using EnumConverter = System.ComponentModel.EnumConverter;

namespace NORRIRA.Equipment.PCTEL.Settings
{
	[Serializable]
	[SettingsProvider(typeof (PersistentSettingsProvider))]
	public partial class CodeDomainScanSettingsBase : CodeDomainScanSettings, ISettings
	{
		private const string SelectedChannelStyleName = "SelectedChannelStyle";
		/// <summary>
		/// Assigned by every constructor; the setter lets callers swap it, and a null set here is
		/// not replaced.
		/// </summary>
		private ISettingsHelper settingsHelper;
		/// <summary>
		/// Technology for which SelectedChannelStyle was last rebuilt; null forces the next
		/// ChannelStyle read to rebuild.
		/// </summary>
		private NORRIRA.Business.Technology previousTechnology;
		/// <summary>
		/// Selected channel-style value at the last rebuild; -1 marks a failed rebuild.
		/// </summary>
		private long previouslySelectedChannelStyle;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public ISettingsHelper SettingsHelper
		{
			get
			{
				return settingsHelper;
			}
			set
			{
				settingsHelper = value;
			}
		}

		[Browsable(true)]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedCategory("StringContextCategory", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		[ReadOnlyDependency("IsTimingModeReadOnly", true, typeof(EqualityDependencyEvaluator))]
		[LocalizedDescription("StringTimingModeDescription", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		[LocalizedDisplayName("StringTimingModeDisplayName", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		[UserScopedSetting]
		public TimingMode TimingMode
		{
			get
			{
				return (TimingMode) this[nameof (TimingMode)];
			}
			set
			{
				this[nameof (TimingMode)] = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public bool IsTimingModeReadOnly
		{
			get
			{
				// Starts read-only and becomes editable only for Is95 or Is2000 when the helper
				// reports SyncCHTiming; no technology or any other protocol code leaves it
				// read-only.
				bool flag = true;
				if (SelectedTechnology != (NORRIRA.Business.Technology) null)
				{
					switch (TechnologyConverter.ToProtocolCode(SelectedTechnology))
					{
						case ProtocolCode.Is95:
							flag = !settingsHelper.HasIs95Capability(Is95ProtocolOption.SyncCHTiming);
							break;
						case ProtocolCode.Is2000:
							flag = !settingsHelper.HasIs2000Capability(Is2000ProtocolOption.SyncCHTiming);
							break;
					}
				}
				return flag;
			}
		}

		[LocalizedDisplayName("StringChannelStyleDisplayName", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		[Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[SelectedItemValidator]
		[TypeConverter(typeof(EnumConverter))]
		[ReadOnlyDependency("TechnologyDescriptors", false, typeof(HasSelectedItemEvaluator), Negated = true)]
		[LocalizedCategory("StringContextCategory", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		[LocalizedDescription("StringChannelStyleDescription", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		[Browsable(true)]
		public SelectableItemCollection<EnumItem> ChannelStyle
		{
			get
			{
				EnumItemCollection enumItemCollection1 = new EnumItemCollection(SelectedChannelStyle.Where<EnumItem>((Func<EnumItem, bool>) (e => e.Selected)));
				long num;
				// The first selected item's value is taken, or 0 when nothing is selected.
				if (enumItemCollection1.Any<EnumItem>())
				{
					num = enumItemCollection1.First<EnumItem>().Value;
				}
				else
				{
					long num1 = 0;
					num = num1;
				}
				long val = num;
				// Rebuilds when there is no cache, the technology changed, or the selected value
				// changed. For example, switching from CdmaOne to Cdma2000 with value 3 still
				// selected triggers a rebuild.
				if (previousTechnology == (NORRIRA.Business.Technology) null || previousTechnology != SelectedTechnology || previouslySelectedChannelStyle != val)
				{
					// The helper is given the selected technology descriptor and the current value
					// so the rebuilt list can keep that selection.
					EnumItemCollection enumItemCollection2 = ChannelStyleHelper.GetTechnologySpecificChannelStyles(SelectedTechnologyDescriptor, val, false, false);
					if (enumItemCollection2 != null)
					{
						SelectedChannelStyle = enumItemCollection2;
						previouslySelectedChannelStyle = val;
						previousTechnology = SelectedTechnology;
					}
					else
					{
						// With no list from the helper, the cache is cleared so the next read
						// retries, and the stored list shrinks to just the selected items.
						previousTechnology = (NORRIRA.Business.Technology) null;
						previouslySelectedChannelStyle = -1L;
						SelectedChannelStyle = enumItemCollection1;
					}
				}
				// A new collection is returned on each read, holding the items of the stored list.
				SelectableItemCollection<EnumItem> selectableItemCollection = new SelectableItemCollection<EnumItem>();
				selectableItemCollection.AddRange((IEnumerable<EnumItem>) SelectedChannelStyle);
				return selectableItemCollection;
			}
			set
			{
				this.SelectedChannelStyle = new EnumItemCollection((IEnumerable<EnumItem>) value);
			}
		}

		/// <summary>
		/// Persisted backing store of ChannelStyle, hidden from the property grid.
		/// </summary>
		[Browsable(false)]
		[UserScopedSetting]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public NORRIRA.Services.EnumItemCollection SelectedChannelStyle
		{
			get
			{
				return (EnumItemCollection)this["SelectedChannelStyle"];
			}
			set
			{
				this["SelectedChannelStyle"] = (object) value;
			}
		}

		[UserScopedSetting]
		[LocalizedCategory("StringContextCategory", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		[LocalizedDisplayName("StringChipWindowSizeNumberDescription", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		[Browsable(true)]
		[LocalizedDescription("StringChipWindowSizeNumberDisplayName", typeof(NORRIRA.Equipment.PCTEL.Properties.Resources))]
		public virtual int ChipWindowSize
		{
			get
			{
				// Unboxing cast; a non-int stored value throws.
				return (int) this["ChipWindowSize"];
			}
			set
			{
				this["ChipWindowSize"] = (object) value;
			}
		}

		/// <summary>
		/// Default construction creates its own SettingsHelper rather than taking one.
		/// </summary>
		protected CodeDomainScanSettingsBase()
		{
			settingsHelper = (ISettingsHelper) new SettingsHelper();
			TechnologyCollection technologyCollection = new TechnologyCollection();
			technologyCollection.Add((NORRIRA.Business.Technology) new CdmaOne());
			technologyCollection.Add((NORRIRA.Business.Technology) new Cdma2000());
			this.Technologies = technologyCollection;
		}

		// Written (it stood nowhere; the model settings make their sets with it), as the other scan settings'.
		protected CodeDomainScanSettingsBase(Guid identity, ISettingsHelper helper)
			: base(identity)
		{
			// A null helper is replaced by a new SettingsHelper, so derived factories may pass
			// null.
			settingsHelper = helper ?? (ISettingsHelper) new SettingsHelper();
			TechnologyCollection technologyCollection = new TechnologyCollection();
			technologyCollection.Add((NORRIRA.Business.Technology) new CdmaOne());
			technologyCollection.Add((NORRIRA.Business.Technology) new Cdma2000());
			this.Technologies = technologyCollection;
		}

		/// <summary>
		/// Only a new helper is set here; Technologies is not assigned in this constructor.
		/// </summary>
		protected CodeDomainScanSettingsBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			settingsHelper = (ISettingsHelper) new SettingsHelper();
		}

		[SecurityCritical]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Nothing beyond the base data is written, so the helper is not serialized.
			base.GetObjectData(info, context);
		}
	}
}
