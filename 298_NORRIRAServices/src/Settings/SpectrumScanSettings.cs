/*
 * Holds the user-scoped settings for a spectrum scan, which are edited in a property grid through
 * the editor and validation attributes: technology, band, band direction, start and stop
 * frequencies, and resolution bandwidth. Two getters have side effects. Reading
 * TechnologyDescriptors refills the resolution bandwidth list from a private table of (technology,
 * frequency) pairs. Reading BandDescriptors moves StartFrequency and StopFrequency into the
 * selected band's range for the current direction. Pairs added to the table are pushed down to
 * every child set in SettingsSets. The table and the last band choice are carried only through
 * cross-domain serialization.
 */
namespace NORRIRA.Services.Settings {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Drawing.Design;
	using System.Configuration;
	using NORRIRA.Business;
	using NORRIRA.Configuration;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Services.Properties;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

	/// <summary>
	/// Settings are read and written through the indexer by key, and PersistentSettingsProvider
	/// stores them.
	/// </summary>
	[Serializable]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	public class SpectrumScanSettings : ScanBaseSettings {
		/// <summary>
		/// Table of every known resolution bandwidth per technology, kept free of duplicate pairs
		/// by AddResolutionBandwidth; it is not a user-scoped setting.
		/// </summary>
		private readonly SettingsCollection<KeyValuePair<Technology, Frequency>> resolutionsBandwidth = new SettingsCollection<KeyValuePair<Technology, Frequency>>();
		/// <summary>
		/// Remembered together with lastSelectedBand so the BandDescriptors getter recomputes the
		/// frequency range only when the band or the direction has changed since the last read.
		/// </summary>
		private BandDirections lastSelectedBandDirection;
		private BandDescriptor lastSelectedBand;
		/// <summary>
		/// Technology found at the last read of TechnologyDescriptors; the next read compares
		/// against it to detect a switch.
		/// </summary>
		private Technology selectedTechnology;
		/// <summary>
		/// Cached chosen resolution bandwidth; when null it is rebuilt from the stored
		/// SelectedResolutionBandwidth value in hertz.
		/// </summary>
		private Frequency selectedResolutionBandwidth;

		public SpectrumScanSettings()
			: base(ServiceIdentity.SpectrumScan) {
			// Seeds seven technologies only when none were loaded, so a persisted list is left as
			// it is.
			if (Technologies == null || Technologies.Count == 0) {
				TechnologyCollection technologyCollection = new TechnologyCollection();
				technologyCollection.Add(new Gsm());
				technologyCollection.Add(new Wcdma());
				technologyCollection.Add(new Lte());
				technologyCollection.Add(new CdmaOne());
				technologyCollection.Add(new Cdma2000());
				technologyCollection.Add(new EvDo());
				technologyCollection.Add(new Wimax());
				this.Technologies = technologyCollection;
			}
		}

		/// <summary>
		/// Seeds no technologies; OnCreateScanSet uses this constructor for child sets.
		/// </summary>
		public SpectrumScanSettings(Guid identity)
			: base(identity, ServiceIdentity.SpectrumScan) {
		}

		public void ClearAllResolutionBandwidths() {
			this.AllResolutionsBandwidths.Clear();
		}

		public void AddResolutionBandwidth(Technology key, Frequency value) {
			KeyValuePair<Technology, Frequency> kvp = new KeyValuePair<Technology, Frequency>(key, value);
			// A pair already present ends the call here, which also stops the recursion into child
			// sets.
			if (!this.AllResolutionsBandwidths.Contains(kvp)) {
				this.AllResolutionsBandwidths.Add(new KeyValuePair<Technology, Frequency>(key, value));
				// Each child set runs the same check, so the pair spreads through the whole tree
				// of sets exactly once per set.
				IEnumerable<SpectrumScanSettings> settingsSets = from set in this.SettingsSets select set as SpectrumScanSettings;
				foreach (SpectrumScanSettings item in settingsSets) {
					item.AddResolutionBandwidth(key, value);
				}
			}
		}

		[Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
		[SelectedItemValidator]
		[RefreshProperties(RefreshProperties.All)]
		[UserScopedSetting()]
		[LocalizedCategoryAttribute("StringGeneralCategory", typeof(Resources))]
		[LocalizedDescriptionAttribute("StringTechnologyDescription", typeof(Resources))]
		[LocalizedDisplayNameAttribute("StringTechnologyDisplayName", typeof(Resources))]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(true)]
		public override TechnologyDescriptorCollection TechnologyDescriptors {
			// With a technology selected: if no bandwidth is selected and the list is empty, fill
			// it and select the stored SelectedResolutionBandwidth; else, if the technology
			// differs from the cached one, refill it with that technology's entries and pass the
			// current selection to Select.
			get {
				TechnologyDescriptorCollection technologyDescriptorCollection = base.TechnologyDescriptors;
				if (technologyDescriptorCollection.SelectedItem != null) {
					if (Technologies.Find(technologyDescriptorCollection.SelectedItem) != null && ResolutionBandwidths.SelectedItem == null && ResolutionBandwidths.Count == 0) {
						// SelectedResolutionBandwidth is -1 when the cached frequency has no hertz
						// value, so a Frequency of -1 is passed in that case.
						PopulateResolutionBandwidth(new Frequency(SelectedResolutionBandwidth), Technologies.Find(technologyDescriptorCollection.SelectedItem));
					} else if (this.selectedTechnology != Technologies.Find(technologyDescriptorCollection.SelectedItem)) {
						PopulateResolutionBandwidth(ResolutionBandwidths.SelectedItem, Technologies.Find(technologyDescriptorCollection.SelectedItem));
					}
				}

				// Runs even when nothing is selected, so the cache then holds whatever Find
				// returns for a null descriptor.
				this.selectedTechnology = Technologies.Find(technologyDescriptorCollection.SelectedItem);
				return technologyDescriptorCollection;
			}
			set {
				base.TechnologyDescriptors = value;
			}
		}

		[Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
		[SelectedItemValidator]
		[LocalizedCategoryAttribute("StringGeneralCategory", typeof(Resources))]
		[LocalizedDisplayNameAttribute("StringBandDisplayName", typeof(Resources))]
		[LocalizedDescriptionAttribute("StringBandDescription", typeof(Resources))]
		[DependencyValidator]
		[ReadOnlyDependency("TechnologyDescriptors", false, typeof(HasSelectedItemEvaluator), Negated = true)]
		[RefreshProperties(RefreshProperties.All)]
		[ValidatorComposition(CompositionType.Or, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "BandDescriptorsValidation")]
		[UserScopedSetting()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(true)]
		public override BandDescriptorCollection BandDescriptors {
			// Acts only when a band is selected, the band or direction differs from the last read,
			// and a technology is set. A paired band uses its downlink or uplink range by
			// direction; any other band uses its single range.
			get {
				BandDescriptor selected = BandDescriptorCollection.SelectedItem;
				if (selected != null && (selected != this.lastSelectedBand || BandDirection != this.lastSelectedBandDirection) && SelectedTechnology != null) {
					Band band = SelectedTechnology.Bands.Find(BandDescriptorCollection.SelectedItem);
					if (band != null) {
						FrequencyRange frequencyRange = band.FrequencyRange;
						PairedBand pairedBand = band as PairedBand;
						if (pairedBand != null) {
							frequencyRange = BandDirection == BandDirections.Downlink ? pairedBand.DownlinkFrequencyRange : pairedBand.UplinkFrequencyRange;
						}

						// On the first pass, e.g. after loading, persisted values inside the range
						// are kept and only those outside are clamped. Band 880–915 MHz with
						// stored 900/960 gives 900/915; later band changes set both bounds
						// outright.
						if (this.lastSelectedBand == null) {
							if (!frequencyRange.IsIncluded(this.StartFrequency)) {
								this.StartFrequency = frequencyRange.Min;
							}
							if (!frequencyRange.IsIncluded(this.StopFrequency)) {
								this.StopFrequency = frequencyRange.Max;
							}
						} else {
							this.StartFrequency = frequencyRange.Min;
							this.StopFrequency = frequencyRange.Max;
						}
					}

					// Updated even when the technology has no matching band, so the same selection
					// is not looked up again.
					this.lastSelectedBand = selected;
					this.lastSelectedBandDirection = BandDirection;
				}

				return base.BandDescriptors;
			}
			set {
				base.BandDescriptors = value;
			}
		}

		[UserScopedSetting()]
		[RefreshProperties(RefreshProperties.All)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		public override BandChannelDescriptorCollection BandChannelDescriptors {
			get {
				// Every read returns a new empty collection; the property is hidden from the grid.
				return new BandChannelDescriptorCollection();
			}
		}

		/// <summary>
		/// Validation keeps it from the band's start (inclusive) up to StopFrequency (exclusive),
		/// and it stays read-only until a band is selected.
		/// </summary>
		[LocalizedDisplayName("StringStartFrequencyDisplayName", typeof(Properties.Resources))]
		[LocalizedCategoryAttribute("StringGeneralCategory", typeof(Resources))]
		[LocalizedDescription("StringStartFrequencyDescription", typeof(Properties.Resources))]
		[RangeDependency("SelectedBandStartFrequency", RangeBoundaryType.Inclusive, "StopFrequency", RangeBoundaryType.Exclusive)]
		[ValidatorComposition(CompositionType.Or, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "BandChannelDescriptorsValidation")]
		[ReadOnlyDependency("BandDescriptors", false, typeof(HasSelectedItemEvaluator), Negated = true)]
		[DependencyValidator]
		[TypeConverter(typeof(FrequencyConverter.Mhz))]
		[RefreshProperties(RefreshProperties.All)]
		[UserScopedSetting()]
		[Browsable(true)]
		public Frequency StartFrequency {
			get {
				return (Frequency)this["StartFrequency"];
			}
			set {
				this["StartFrequency"] = value;
			}
		}

		/// <summary>
		/// Validation keeps it above StartFrequency (exclusive) and up to the band's stop
		/// (inclusive).
		/// </summary>
		[LocalizedDisplayName("StringStopFrequencyDisplayName", typeof(Properties.Resources))]
		[LocalizedDescription("StringStopFrequencyDescription", typeof(Properties.Resources))]
		[LocalizedCategoryAttribute("StringGeneralCategory", typeof(Resources))]
		[RangeDependency("StartFrequency", RangeBoundaryType.Exclusive, "SelectedBandStopFrequency", RangeBoundaryType.Inclusive)]
		[ValidatorComposition(CompositionType.Or, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "BandChannelDescriptorsValidation")]
		[ReadOnlyDependency("BandDescriptors", false, typeof(HasSelectedItemEvaluator), Negated = true)]
		[DependencyValidator]
		[TypeConverter(typeof(FrequencyConverter.Mhz))]
		[RefreshProperties(RefreshProperties.All)]
		[UserScopedSetting()]
		[Browsable(true)]
		public Frequency StopFrequency {
			get {
				return (Frequency)this["StopFrequency"];
			}
			set {
				this["StopFrequency"] = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDisplayName("StringResolutionBandwidthDisplayName", typeof(Properties.Resources))]
		[LocalizedDescription("StringResolutionBandwidthDescription", typeof(Properties.Resources))]
		[LocalizedCategoryAttribute("StringGeneralCategory", typeof(Resources))]
		[SelectedItemValidator]
		[RefreshProperties(RefreshProperties.All)]
		[Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
		[UserScopedSetting()]
		[Browsable(true)]
		public FrequencyItemCollection ResolutionBandwidths {
			get {
				FrequencyItemCollection fic = (FrequencyItemCollection)this["ResolutionBandwidth"];
				// A null selection in the collection does not wipe an existing cached choice; the
				// cache follows the collection only when it is empty or the collection has a
				// selection.
				if (selectedResolutionBandwidth == null || fic.SelectedItem != null) {
					this.selectedResolutionBandwidth = fic.SelectedItem;
				}

				return fic;
			}
			set {
				// A null cache stays null, so the next SelectedResolutionBandwidth read falls back
				// to the stored hertz value.
				if (this.selectedResolutionBandwidth != null) {
					this.selectedResolutionBandwidth = value.SelectedItem;
				}

				this["ResolutionBandwidth"] = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[RefreshProperties(RefreshProperties.All)]
		[UserScopedSetting()]
		public long SelectedResolutionBandwidth {
			// Persisted hertz value of the chosen resolution bandwidth. The setter writes only the
			// stored value, so while the cache is non-null the getter keeps returning the cached
			// frequency.
			get {
				if (this.selectedResolutionBandwidth == null) {
					this.selectedResolutionBandwidth = new Frequency((long)this["SelectedResolutionBandwidth"]);
				}

				return this.selectedResolutionBandwidth.Hertz.HasValue ? this.selectedResolutionBandwidth.Hertz.Value : -1;

			}
			set {
				this["SelectedResolutionBandwidth"] = value;
			}
		}

		[Browsable(true)]
		[LocalizedDescription("StringBandDirectionDescription", typeof(Properties.Resources))]
		[LocalizedDisplayNameAttribute("StringBandDirectionDisplayName", typeof(Resources))]
		[LocalizedCategoryAttribute("StringGeneralCategory", typeof(Resources))]
		[RefreshProperties(RefreshProperties.All)]
		[UserScopedSetting()]
		public BandDirections BandDirection {
			get {
				// Reads "BandDirection" when that property value exists, else
				// "LastSelectedBandDirection"; the setter always writes
				// "LastSelectedBandDirection".
				if (this.PropertyValues["BandDirection"] != null) {
					return (BandDirections)this["BandDirection"];
				} else {
					return (BandDirections)this["LastSelectedBandDirection"];
				}
			}
			set {
				this["LastSelectedBandDirection"] = value;
			}
		}

		[Browsable(false)]
		public Band SelectedBand {
			get {
				Band band = null;
				// Null unless a technology with bands and a selected band descriptor exist;
				// reading BandDescriptors here also triggers its start/stop adjustment.
				if (SelectedTechnology != null && SelectedTechnology.Bands != null && BandDescriptors.SelectedItem != null) {
					band = SelectedTechnology.Bands.Find(BandDescriptors.SelectedItem);
				}

				return band;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		public Frequency SelectedBandStartFrequency {
			get {
				return GetSelectedBandFrequencyRange().Min;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		public Frequency SelectedBandStopFrequency {
			get {
				return GetSelectedBandFrequencyRange().Max;
			}
		}

		public override ValidationResults Validate() {
			ValidationResults validationResults = base.Validate();

			// Adds an uplink error against BandDirection when a technology is set, uplink is
			// chosen and HasUplinkBands is false.
			if (SelectedTechnology != null && !HasUplinkBands && BandDirection == Business.BandDirections.Uplink) {
				validationResults.AddResult(new ValidationResult(Resources.StringUplinkScanNotSupported, this, "BandDirection", string.Empty, null));
			}

			return validationResults;
		}

		public override ValidationResults Validate(string ruleSet) {
			ValidationResults validationResults = base.Validate(ruleSet);

			// Same uplink check as the parameterless overload, added after the rule-set
			// validation.
			if (SelectedTechnology != null && !HasUplinkBands && BandDirection == Business.BandDirections.Uplink) {
				validationResults.AddResult(new ValidationResult(Resources.StringUplinkScanNotSupported, this, "BandDirection", string.Empty, null));
			}

			return validationResults;
		}

		/// <summary>
		/// False here, so an uplink scan with a selected technology always fails validation unless
		/// a subclass returns true.
		/// </summary>
		protected virtual bool HasUplinkBands {
			get { return false; }
		}

		protected SpectrumScanSettings(SerializationInfo info, StreamingContext context)
			: base(info, context) {
				// Outside cross-domain contexts only the base state is restored, and the table and
				// last band choice keep their defaults.
				if (!PersistentSettingsBase.IsCrossDomainSerialize(context)) {
					return;
				}

				if (info == null) {
					throw new ArgumentNullException("info");
				}

				// The names read here match those written by GetObjectData.
				object allResolutionsBandwidths = info.GetValue("AllResolutionsBandwidths", typeof(SettingsCollection<KeyValuePair<Technology, Frequency>>));
				if (allResolutionsBandwidths != null) {
					this.resolutionsBandwidth = ((SettingsCollection<KeyValuePair<Technology, Frequency>>)allResolutionsBandwidths);
				}

				object band = info.GetValue("LastSelectedBand", typeof(BandDescriptor));
				if (band != null) {
					this.lastSelectedBand = (BandDescriptor)band;
				}

				object direction = info.GetValue("LastSelectedBandDirection", typeof(BandDirections));
				if (direction != null) {
					this.lastSelectedBandDirection = ((BandDirections)direction);
				} else {
					// Falls back to a value stored under "BandDirection" when
					// "LastSelectedBandDirection" yields null.
					direction = info.GetValue("BandDirection", typeof(BandDirections));
					if (direction != null) {
						this.lastSelectedBandDirection = ((BandDirections)direction);
					}
				}
		}

		protected override void GetObjectData(SerializationInfo info, StreamingContext context) {
			// The extra fields are written only for cross-domain contexts, matching the
			// deserialization constructor.
			if (PersistentSettingsBase.IsCrossDomainSerialize(context)) {
				info.AddValue("AllResolutionsBandwidths", this.resolutionsBandwidth);
				info.AddValue("LastSelectedBand", this.lastSelectedBand);
				info.AddValue("LastSelectedBandDirection", this.lastSelectedBandDirection);
			}

			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Child sets come from the identity constructor, so no default technologies are seeded in
		/// them.
		/// </summary>
		protected override ScanBaseSettings OnCreateScanSet(Guid identity) {
			return new SpectrumScanSettings(identity);
		}

		protected override void OnUpdateScanSet(ScanBaseSettings set) {
			SpectrumScanSettings settings = set as SpectrumScanSettings;
			// Copies each pair into the given set; duplicates are skipped there and it recurses
			// into that set's children.
			if (settings != null && this.AllResolutionsBandwidths != null && this.AllResolutionsBandwidths.Count > 0) {
				foreach (KeyValuePair<Technology, Frequency> item in this.AllResolutionsBandwidths) {
					settings.AddResolutionBandwidth(item.Key, item.Value);
				}
			}
		}

		protected override void OnReset() {
			// The collection read before the base reset is written back afterwards, so the reset
			// keeps the resolution bandwidth list.
			FrequencyItemCollection resolutionBandwidths = this.ResolutionBandwidths;
			base.OnReset();
			this.ResolutionBandwidths = resolutionBandwidths;
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		private SettingsCollection<KeyValuePair<Technology, Frequency>> AllResolutionsBandwidths {
			get {
				return this.resolutionsBandwidth;
			}
		}

		private void PopulateResolutionBandwidth(Frequency selected, Technology technology) {
			// With an empty table the current list is left untouched. Table
			// {(GSM,100k),(GSM,300k),(LTE,1M)} with LTE gives the list [1M].
			if (this.AllResolutionsBandwidths.Count > 0) {
				// Pairs are matched by technology descriptor, not by the Technology object.
				IEnumerable<Frequency> resolutions = (from item in this.AllResolutionsBandwidths where item.Key.Descriptor == technology.Descriptor select item.Value).ToList();

				this.ResolutionBandwidths.Clear();
				this.ResolutionBandwidths.Add(resolutions.AsEnumerable());
				if (selected != null) {
					this.ResolutionBandwidths.Select(selected);
				}
			}
		}

		/// <summary>
		/// Same range choice as the BandDescriptors getter but without side effects, since it reads
		/// BandDescriptorCollection instead. It returns a range with invalid bounds when nothing
		/// can be resolved.
		/// </summary>
		private FrequencyRange GetSelectedBandFrequencyRange() {
			FrequencyRange frequencyRange = null;

			BandDescriptor selectedBandDescriptor = BandDescriptorCollection.SelectedItem;
			if (selectedBandDescriptor == null || SelectedTechnology == null) {
				// frequencyRange is still null here, so this always returns the invalid range.
				return frequencyRange ?? new FrequencyRange(Frequency.InvalidValue, Frequency.InvalidValue);
			}

			Band band = SelectedTechnology.Bands.Find(BandDescriptorCollection.SelectedItem);
			if (band != null) {
				frequencyRange = band.FrequencyRange;
				PairedBand pairedBand = band as PairedBand;

				if (pairedBand != null) {
					frequencyRange = BandDirection == BandDirections.Downlink ? pairedBand.DownlinkFrequencyRange : pairedBand.UplinkFrequencyRange;
				}
			}

			return frequencyRange ?? new FrequencyRange(Frequency.InvalidValue, Frequency.InvalidValue);
		}
	}
}
