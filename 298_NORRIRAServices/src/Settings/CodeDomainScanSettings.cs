using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Scan;
using NORRIRA.Services.Scan.Enums;

namespace NORRIRA.Services.Settings
{
	/// <summary>
	/// The <see cref="ScanBaseSettings"/> specialized for CodeDomain scans.
	/// </summary>
	[
		Serializable,
		SettingsProvider(typeof (PersistentSettingsProvider))
	]
	public class CodeDomainScanSettings : ScanBaseSettings
	{
		#region Fields

		private SelectableNumberCollection selectedPilotNumbers;
		private SelectableNumberCollection previouslySelectedPilotNumbers;
		private SelectableNumberCollection selectedWalshCodes;
		private SelectableNumberCollection previouslySelectedWalshCodes;
		private Technology previousSelectedTechnology;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CodeDomainScanSettings"/> class.
		/// </summary>
		public CodeDomainScanSettings()
			: this(ServiceIdentity.CodeDomainScan)
		{
			if (Technologies == null || Technologies.Count == 0)
			{
				Technologies = new TechnologyCollection
				{
					new CdmaOne(),
					new Cdma2000()
				};
			}
			this.MaxNumberOfSelectedBandChannels = 1;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CodeDomainScanSettings"/> class.
		/// </summary>
		public CodeDomainScanSettings(ServiceIdentity serviceIdentity)
			: base(serviceIdentity)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CodeDomainScanSettings"/> class.
		/// </summary>
		public CodeDomainScanSettings(Guid instanceIdentity)
			: base(instanceIdentity, ServiceIdentity.CodeDomainScan)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the collection describing the wireless technologies used in the scan.
		/// </summary>
		[
			UserScopedSetting,
			Editor(typeof (SingleSelectableItemEditor), typeof (UITypeEditor)),
			EditorBrowsable(EditorBrowsableState.Advanced),
			SelectedItemValidator,
			Browsable(true),
			RefreshProperties(RefreshProperties.All),
			LocalizedCategory("StringGeneralCategory", typeof (Properties.Resources)),
			LocalizedDescription("StringTechnologyDescription", typeof (Properties.Resources)),
			LocalizedDisplayName("StringTechnologyDisplayName", typeof (Properties.Resources))
		]
		public override TechnologyDescriptorCollection TechnologyDescriptors
		{
			get { return base.TechnologyDescriptors; }
			set { base.TechnologyDescriptors = value; }
		}

		/// <summary>
		/// Gets or sets the collection describing the wireless bands used in the scan.
		/// </summary>
		[
			UserScopedSetting,
			Editor(typeof (SingleSelectableItemEditor), typeof (UITypeEditor)),
			EditorBrowsable(EditorBrowsableState.Advanced),
			SelectedItemValidator,
			ValidatorComposition(CompositionType.And, MessageTemplateResourceName = "BandDescriptorsValidation", MessageTemplateResourceType = typeof (Properties.Resources)),
			DependencyValidator,
			ReadOnlyDependency("TechnologyDescriptors", false, typeof (HasSelectedItemEvaluator), Negated = true),
			Browsable(true),
			RefreshProperties(RefreshProperties.All),
			LocalizedCategory("StringGeneralCategory", typeof (Properties.Resources)),
			LocalizedDescription("StringBandDescription", typeof (Properties.Resources)),
			LocalizedDisplayName("StringBandDisplayName", typeof (Properties.Resources))
		]
		public override BandDescriptorCollection BandDescriptors
		{
			get { return base.BandDescriptors; }
			set { base.BandDescriptors = value; }
		}

		/// <summary>
		/// Gets or sets the collection describing the wireless bands and channels used in the scan.
		/// </summary>
		[
			UserScopedSetting,
			Editor(typeof (SingleSelectableItemEditor), typeof (UITypeEditor)),
			EditorBrowsable(EditorBrowsableState.Advanced),
			TypeConverter(typeof (BandChannelDescriptorCollectionConverter)),
			CountSelectedItemValidator(1, RangeBoundaryType.Inclusive, "MaxNumberOfSelectedBandChannels", RangeBoundaryType.Inclusive),
			ValidatorComposition(CompositionType.And, MessageTemplateResourceName = "BandChannelDescriptorsValidation", MessageTemplateResourceType = typeof (Properties.Resources)),
			DependencyValidator,
			ReadOnlyDependency("BandDescriptors", false, typeof (HasSelectedItemEvaluator), Negated = true),
			Browsable(true),
			RefreshProperties(RefreshProperties.All),
			LocalizedCategory("StringGeneralCategory", typeof (Properties.Resources)),
			LocalizedDescription("StringChannelDescription", typeof (Properties.Resources)),
			LocalizedDisplayName("StringChannelDisplayName", typeof (Properties.Resources))
		]
		public override BandChannelDescriptorCollection BandChannelDescriptors
		{
			get { return base.BandChannelDescriptors; }
			set { base.BandChannelDescriptors = value; }
		}

		/// <summary>
		/// Gets or sets the maximum number of pilot numbers to select to be used in the scan.
		/// </summary>
		/// <value>The maximum number of pilots that can be selected.</value>
		[
			Browsable(false),
			UserScopedSetting,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
		]
		public int MaxNumberOfSelectedPilotNumbers
		{
			get { return (int) this["Tå]\u0007WYK²Á\b&[\'x*v"]; }
			set { this["Tå]\u0007WYK²Á\b&[\'x*v"] = value; }
		}

		/// <summary>
		/// Gets or sets the set of pilot numbers to search for.
		/// </summary>
		/// <value>The code domain scan pilot numbers.</value>
		[
			Browsable(true),
			Editor(typeof (MultiSelectableItemEditor), typeof (UITypeEditor)),
			LocalizedDisplayName("StringPilotNumberDisplayName", typeof (Properties.Resources)),
			LocalizedCategory("StringGeneralCategory", typeof (Properties.Resources)),
			LocalizedDescription("StringPilotNumberDescription", typeof (Properties.Resources)),
			CountSelectedItemValidator(1, RangeBoundaryType.Inclusive, "MaxNumberOfSelectedPilotNumbers", RangeBoundaryType.Inclusive),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			EditorBrowsable(EditorBrowsableState.Never),
			TypeConverter(typeof (SelectableNumberCollectionConverter)),
			ValidatorComposition(CompositionType.And, MessageTemplateResourceName = "PilotNumbersValidation", MessageTemplateResourceType = typeof (Properties.Resources)),
			ReadOnlyDependency("BandChannelDescriptors", false, typeof (HasSelectedItemEvaluator), Negated = true)
		]
		public SelectableNumberCollection SelectedPilotNumbers
		{
			get
			{
				if (this.previouslySelectedPilotNumbers == null || ListHasChanged(this.SelectablePilotNumbersCollections, this.previouslySelectedPilotNumbers.AsCollection(true)))
				{
					this.BuildSelectedItemsCollection(ref this.selectedPilotNumbers, this.SelectablePilotNumbersCollections, this.GetPilotNumbers, ref this.previouslySelectedPilotNumbers);
				}
				return this.selectedPilotNumbers;
			}
			set { this.selectedPilotNumbers = value; }
		}

		/// <summary>
		/// Gets or sets an array of numbers of selected pilot numbers to persist.
		/// </summary>
		[
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
			UserScopedSetting
		]
		public int[] SelectablePilotNumbersCollections
		{
			get
			{
				if (this.selectedPilotNumbers != null)
				{
					this.SelectablePilotNumbersCollections = this.selectedPilotNumbers.AsCollection(true).ToArray();
				}
				return (int[]) this["[\u001eXõh*y¸\u007f,rôb\x000b]&"];
			}
			set { this["[\u001eXõh*y¸\u007f,rôb\x000b]&"] = value; }
		}

		/// <summary>
		/// Gets or sets the the desired length of the walsh codes to scan for.
		/// </summary>
		/// <value>The length of the desired Walsh codes.</value>
		[
			Browsable(true),
			UserScopedSetting,
			MethodDependency("ValidateWalshCodeLength"),
			TypeConverter(typeof (EnumDescriptionConverter)),
			LocalizedCategory("StringGeneralCategory", typeof (Properties.Resources)),
			LocalizedDescription("StringWalshCodeLengthDescription", typeof (Properties.Resources)),
			LocalizedDisplayName("StringWalshCodeLengthDisplayName", typeof (Properties.Resources)),
			ReadOnlyDependency("BandChannelDescriptors", false, typeof (HasSelectedItemEvaluator), Negated = true),
			RefreshProperties(RefreshProperties.All)
		]
		public WalshCodeLength WalshCodeLength
		{
			get { return (WalshCodeLength) this["XùtâZ\x001dh£b$t\x000b-rä"]; }
			set
			{
				this["XùtâZ\x001dh£b$t\x000b-rä"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the set of Walsh codes to search for.
		/// </summary>
		/// <value>The code domain walsh codes.</value>
		[
			Browsable(true),
			Editor(typeof (MultiSelectableItemEditor), typeof (UITypeEditor)),
			LocalizedCategory("StringGeneralCategory", typeof (Properties.Resources)),
			LocalizedDisplayName("StringWalshCodesDisplayName", typeof (Properties.Resources)),
			LocalizedDescription("StringWalshCodesDescription", typeof (Properties.Resources)),
			SelectedItemValidator,
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			EditorBrowsable(EditorBrowsableState.Never),
			TypeConverter(typeof (SelectableNumberCollectionConverter)),
			ReadOnlyDependency("BandChannelDescriptors", false, typeof (HasSelectedItemEvaluator), Negated = true)
		]
		public SelectableNumberCollection SelectedWalshCodes
		{
			get
			{
				if (this.previouslySelectedWalshCodes == null || ListHasChanged(this.SelectableWalshCodesCollections, this.previouslySelectedWalshCodes.AsCollection(true)))
				{
					this.BuildSelectedItemsCollection(ref this.selectedWalshCodes, this.SelectableWalshCodesCollections, this.GetWalshCodes, ref this.previouslySelectedWalshCodes);
				}
				return this.selectedWalshCodes;
			}
			set { this.selectedWalshCodes = value; }
		}

		/// <summary>
		/// Gets or sets an array of selected Walsh codes to persist.
		/// </summary>
		[
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
			UserScopedSetting
		]
		public int[] SelectableWalshCodesCollections
		{
			get
			{
				if (this.selectedWalshCodes != null)
				{
					this.SelectableWalshCodesCollections = this.selectedWalshCodes.AsCollection(true).ToArray();
				}
				return (int[]) this["Xôh,\u007fé7t¢n"];
			}
			set { this["Xôh,\u007fé7t¢n"] = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		///  Validates that the Walsh code length is allowed for the selected technology.
		/// </summary>
		/// <returns>ValidationResult</returns>
		[MethodDependencyValidatorMethod]
		public ValidationResult ValidateWalshCodeLength(bool negated)
		{
			if (this.SelectedTechnology != null)
			{
				if (this.SelectedTechnology != this.previousSelectedTechnology && this.previousSelectedTechnology != null)
				{
					this.previousSelectedTechnology = this.SelectedTechnology;
					if (this.previouslySelectedWalshCodes != null)
					{
						this.previouslySelectedWalshCodes.Clear();
					}
				}
				if (this.previousSelectedTechnology == null)
				{
					this.previousSelectedTechnology = this.SelectedTechnology;
				}
				if (this.SelectedTechnology.Descriptor == CdmaOne.TechnologyDescriptor && WalshCodeLength == WalshCodeLength.Extended)
				{
					return new ValidationResult(NORRIRA.Services.Properties.Resources.StringNotAllowedWalshCodeLength, this, null, null, null);
				}
			}
			return null;
		}

		/// <summary>
		/// When overridden in a derived class, populates a <see cref="SerializationInfo"/> with
		/// the data required to serialize the target object.
		/// </summary>
		/// <param name="info">The <see cref="SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			IsCrossDomainSerialize(context);
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CodeDomainScanSettings"/> class.
		/// </summary>
		/// <param name="info">The <see cref="SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		protected CodeDomainScanSettings(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			IsCrossDomainSerialize(context);
		}

		/// <summary>
		/// This method can be used by derived classes to create instances of the correct
		/// scan settings class for the type of scan that the class represents.
		/// </summary>
		/// <param name="identity">Identity for the scan set to create.</param>
		/// <returns>A new scan set instance for the given identity.</returns>
		protected override ScanBaseSettings OnCreateScanSet(Guid identity)
		{
			return new CodeDomainScanSettings(identity);
		}

		/// <summary>
		/// This method can be used by derived classes to perform actions before the
		/// settings are saved.
		/// </summary>
		/// <param name="saveAll">if set to <c>true</c> save all.</param>
		protected override void OnSave(bool saveAll = true)
		{
			try
			{
				this.SuspendNotifications();
				if (this.SelectedWalshCodes != null && this.SelectedWalshCodes.SelectedItems != null)
				{
					this.SelectableWalshCodesCollections = this.SelectedWalshCodes.AsCollection(true).ToArray();
				}
				if (this.SelectedPilotNumbers != null && this.SelectedPilotNumbers.SelectedItems != null)
				{
					this.SelectablePilotNumbersCollections = this.SelectedPilotNumbers.AsCollection(true).ToArray();
				}
				if (this.previouslySelectedWalshCodes != null)
				{
					this.previouslySelectedWalshCodes.Clear();
					this.previouslySelectedWalshCodes = null;
				}
				if (this.previouslySelectedPilotNumbers != null)
				{
					this.previouslySelectedPilotNumbers.Clear();
					this.previouslySelectedPilotNumbers = null;
				}
				base.OnSave(saveAll);
			}
			finally
			{
				this.ResumeNotifications();
			}
		}

		/// <summary>
		/// Gets the maximum number of pilots.
		/// </summary>
		/// <value>The max number of pilots.</value>
		protected virtual int MaxNumberOfPilots
		{
			get { return 512; }
		}

		/// <summary>
		/// Gets the maximum number of cdmaOne codes.
		/// </summary>
		/// <value>The max number of codes cdma one.</value>
		protected virtual int MaxNumberOfCodesCdmaOne
		{
			get { return 64; }
		}

		/// <summary>
		/// Gets the maximum number of cdma2000 codes.
		/// </summary>
		/// <value>The max number of codes cdma2000.</value>
		protected virtual int MaxNumberOfCodesCdma2000
		{
			get { return 128; }
		}

		#endregion

		#region Helpers

		private void BuildSelectedItemsCollection(ref SelectableNumberCollection selectedNumbersCollection, int[] persistentNumberCollection, Func<SelectableNumberCollection> getItems, ref SelectableNumberCollection previousSelectedItems)
		{
			if (this.SelectedTechnologyDescriptor != null)
			{
				var previous = selectedNumbersCollection != null ? selectedNumbersCollection.SelectedItems : null;
				if (selectedNumbersCollection == null && persistentNumberCollection != null)
				{
					previous = new SelectableNumberCollection();
					int[] array = persistentNumberCollection;
					for (int i = 0; i < persistentNumberCollection.Length; i++)
					{
						int num = array[i];
						previous.Add(new SelectableItem<int>(true, num));
					}
				}
				selectedNumbersCollection = getItems();
				if (previous != null)
				{
					foreach (SelectableItem<int> item in previous)
					{
						selectedNumbersCollection.Select(item.Item);
					}
					previousSelectedItems = selectedNumbersCollection.SelectedItems;
				}
			}
		}

		private SelectableNumberCollection GetPilotNumbers()
		{
			SelectableNumberCollection selectableNumberCollection = new SelectableNumberCollection();
			if (this.SelectedTechnologyDescriptor != null)
			{
				AddCodes(0, this.MaxNumberOfPilots, selectableNumberCollection);
			}
			return selectableNumberCollection;
		}

		private SelectableNumberCollection GetWalshCodes()
		{
			SelectableNumberCollection selectableNumberCollection = new SelectableNumberCollection();
			if (this.SelectedTechnologyDescriptor != null)
			{
				if (this.SelectedTechnologyDescriptor == CdmaOne.TechnologyDescriptor)
				{
					AddCodes(0, this.MaxNumberOfCodesCdmaOne, selectableNumberCollection);
				}
				else
				{
					if (this.SelectedTechnologyDescriptor == Cdma2000.TechnologyDescriptor)
					{
						AddCodes(0, this.MaxNumberOfCodesCdma2000, selectableNumberCollection);
					}
				}
			}
			return selectableNumberCollection;
		}

		private static void AddCodes(int lower, int upper, SelectableNumberCollection collection)
		{
			int i = lower;
			while (i < upper)
			{
				collection.Add(i);
				i++;
			}
		}

		#endregion
    }
}
