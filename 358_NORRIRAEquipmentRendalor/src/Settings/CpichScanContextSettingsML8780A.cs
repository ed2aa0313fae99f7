using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Rendalor.Properties;
using NORRIRA.Equipment.Rendalor.Settings.Enums;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Rendalor.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.Rendalor.Properties.Resources;
	/// <summary>
	/// Settings for the Cpich scanning context.
	/// </summary>
	[Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
	public class CpichScanContextSettingsML8780A : ContextSettingsSet
	{
		/// <summary>
		/// Name of ScanType property.
		/// </summary>
		private const string ScanTypePropertyName = "ScanType";

		/// <summary>
		/// Name of SelectiveLevel property.
		/// </summary>
		private const string SelectiveLevelPropertyName = "SelectiveLevel";

		/// <summary>
		/// Name of RakeThreshold property.
		/// </summary>
		private const string RakeThresholdPropertyName = "RakeThreshold";

		/// <summary>
		/// Name of SearchMethod property.
		/// </summary>
		private const string SearchMethodPropertyName = "SearchMethod";

		/// <summary>
		/// Name of NumberOfPilots property.
		/// </summary>
		private const string NumberOfPilotsPropertyName = "NumberOfPilots";

		/// <summary>
		/// Name of the SelectedNumbers Property.
		/// </summary>
		private const string SelectedNumbersPropertyName = "SelectedNumbers";

		/// <summary>
		/// Name of the BchScan property.
		/// </summary>
		private const string BchScanPropertyName = "BchScan";

		/// <summary>
		/// The equipment supports 40 scrambling code to scan.
		/// </summary>
		private const int MaxNoScramblingCodesToScan = 40;

		/// <summary>
		/// Maximum number of pilot Wcdma.
		/// </summary>
		private const int MaxPilotsWcdma = 128;

		/// <summary>
		/// Maximum number of pilots.
		/// </summary>
		private const int MaxPilots = 512;

		/// <summary>
		/// The current maximum number of pilots.
		/// </summary>
		private int MaxPilotsTopN = MaxNoScramblingCodesToScan;
		private bool m_suspendNotify;

		/// <summary>
		/// The current numberOfSelectedChannel
		/// </summary>
		private int m_channelCount;

		/// <summary>
		/// Creates a new instance of the CpichScanContextSettingsML8780A class.
		/// </summary>
		/// <param name="instanceIdentity">Identity of the created settings instance.</param>
		public CpichScanContextSettingsML8780A(string instanceIdentity)
			: base(instanceIdentity)
		{

		}

		/// <summary>
		/// Creates a new instance of the CpichScanContextSettingsML8780A class, as the executer offers it.
		/// </summary>
		public CpichScanContextSettingsML8780A()
		{
		}

		#region ContextSettingSet Properties
		/// <summary>
		/// Gets and sets Scan Type.
		/// </summary>		
		[UserScopedSetting]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		[LocalizedDisplayName("StringCpichScanTypeDisplayName", typeof(Resources))]
		[LocalizedDescription("StringCpichScanTypeDescription", typeof(Resources))]
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		[ReadOnly(true), Browsable(true), RefreshProperties(RefreshProperties.All)]
		public CpichScanType ScanType
		{
			get { return (CpichScanType)this[ScanTypePropertyName]; }
			set { this[ScanTypePropertyName] = value; }
		}

		/// <summary>
		/// Max SelectedNumbers to override EquipmentScanSettings max.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public int MaxSelectedNumbers
		{
			get
			{
				return MaxPilotsWcdma;
			}
		}

		/// <summary>
		/// Gets and sets number of pilots.
		/// </summary>		
		[UserScopedSetting]
		[RefreshProperties(RefreshProperties.All), Browsable(true)]
		[LocalizedDisplayName("StringNumberOfPilotsDisplayName", typeof(Resources))]
		[LocalizedDescription("StringNumberOfPilotsDescription", typeof(Resources))]
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		[HiddenDependency("ScanType", CpichScanType.TopN, typeof(EqualityDependencyEvaluator), Negated = true)]
		[DependencyValidator, RangeDependency(1, RangeBoundaryType.Inclusive, "MaxNumberOfPilots", RangeBoundaryType.Inclusive)]
		[ValidatorComposition(CompositionType.Or, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "StringRangeValidation", Tag = "1-32")]
		public int NumberOfPilots
		{
			get { return (int)this[NumberOfPilotsPropertyName]; }
			set
			{
				this[NumberOfPilotsPropertyName] = value;
			}
		}

		/// <summary>
		/// Gets and sets the selective level.
		/// </summary>		
		[UserScopedSetting]
		[RangeValidator(0, RangeBoundaryType.Inclusive, 20, RangeBoundaryType.Inclusive)]
		[Browsable(true)]
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		[LocalizedDescription("StringSelectiveLevelDescription", typeof(Resources))]
		[LocalizedDisplayName("StringSelectiveLevelDisplayName", typeof(Resources))]
		public int SelectiveLevel
		{
			get { return (int)this[SelectiveLevelPropertyName]; }
			set { this[SelectiveLevelPropertyName] = value; }
		}

		/// <summary>
		/// Gets and sets the Rake threshold.
		/// </summary>		
		[UserScopedSetting]
		[RangeValidator(0, RangeBoundaryType.Inclusive, 20, RangeBoundaryType.Inclusive)]
		[Browsable(true)]
		[LocalizedCategory("StringContextCategory", typeof(Resources))]
		[LocalizedDescription("StringRakeThresholdDescription", typeof(Resources))]
		[LocalizedDisplayName("StringRakeThresholdDisplayName", typeof(Resources))]
		public int RakeThreshold
		{
			get { return (int)this[RakeThresholdPropertyName]; }
			set { this[RakeThresholdPropertyName] = value; }
		}


		/// <summary>
		/// Gets and sets the Bch scan mode.
		/// </summary>		
		[UserScopedSetting]
		[ReadOnlyDependency("OnlyOneChannelSelected", false, typeof(EqualityDependencyEvaluator))]
		[TypeConverter(typeof(BoolDescriptionConverter))]
		[Browsable(true)]
		[LocalizedCategory("StringGeneralCategory", typeof(Resources))]
		[LocalizedDescription("StringBchScanDescription", typeof(Resources))]
		[LocalizedDisplayName("StringBchScanDisplayName", typeof(Resources))]
		[RefreshProperties(RefreshProperties.All)]
		public bool BchScan
		{
			get { return (bool)this[BchScanPropertyName]; }
			set { this[BchScanPropertyName] = value; }
		}

		/// <summary>
		/// Gets and set the max. number of pilots.
		/// </summary>		
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public int MaxNumberOfPilots
		{
			get { return this.MaxPilotsTopN; }
			set { this.MaxPilotsTopN = value; }
		}

		/// <summary>
		/// Tells if only one Bch channel is selected.
		/// </summary>		
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		[RefreshProperties(RefreshProperties.All)]
		public bool OnlyOneChannelSelected
		{
			get { return m_channelCount == 1; }
		}

		/// <summary>
		/// Bool to determine if > one channels are selected.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public bool MoreThanOneChannelsSelected
		{
			get { return m_channelCount > 1; }
		}
		#endregion

		/// <summary>
		/// Returns a new instance of this derived class type passing only identity parameter to the constructor.
		/// </summary>
		/// <param name="identity">Identity of the to be created class.</param>
		public override ContextSettingsSet OnCreateSet(string identity)
		{
			return new CpichScanContextSettingsML8780A(identity);
		}

        /// <summary>
        /// Text representation of this instance.
        /// </summary>
        public override string ToString()
        {
            return Resources.StringCPichScanSettingsDisplayName;
        }       

		//Serializable Support		
		/// <summary>
		/// Initializes a new instance of the CpichScanContextSettingsML8780A class with serialized data.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		/// <remarks>This constructor is called during deserialization to reconstitute the object graph.</remarks>
		protected CpichScanContextSettingsML8780A(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			MaxPilotsTopN = MaxNoScramblingCodesToScan;

			if (!PersistentSettingsBase.IsCrossDomainSerialize(context))
			{
				return;
			}

			if (info == null)
			{
				throw new ArgumentNullException("info");
			}

			var tmp = info.GetValue("NumberOfSelectedChannels", typeof(int));
			if (tmp == null)
			{
				return;
			}
			this.m_channelCount = (int)tmp;
		}

		/// <summary>
		/// Gets object data for serialization.
		/// </summary>
		/// <param name="info">Data transfer for serialization.</param>
		/// <param name="context">Streaming context for serialization.</param>
		[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (PersistentSettingsBase.IsCrossDomainSerialize(context))
			{
				if (info == null)
				{
					throw new ArgumentNullException("info");
				}

				info.AddValue("NumberOfSelectedChannels", this.m_channelCount, typeof(int));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Triggers an save event.
		/// </summary>
		/// <param name="saveAll">if set to <c>true</c> [save all].</param>
		protected override void OnSave(bool saveAll = true)
		{
			base.OnSave(saveAll);
		}

		/// <summary>
		/// Triggered when the property is changed.
		/// </summary>
		protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "NumberOfSelectedBandChannels"  && !m_suspendNotify)
			{
                m_suspendNotify = true;
                var scanSettings = sender as CpichScanSettings;
                if (scanSettings != null)
                {
                    this.m_channelCount = scanSettings.NumberOfSelectedBandChannels;
                }
                m_suspendNotify = false;
			}
			if (this.m_channelCount > 0)
			{
				this.MaxPilotsTopN = MaxNoScramblingCodesToScan / this.m_channelCount;
			}
			base.OnPropertyChanged(sender, e);
		}
	}
}
