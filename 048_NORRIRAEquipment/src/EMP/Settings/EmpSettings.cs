using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using System.Security.Permissions;
using System.Runtime.Serialization;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Equipment.EMP.Settings
{
	[CLSCompliant(false)]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	[Serializable]
	public class EMPSettings : EmpSettingsBase
	{
		// Written from its caller (the equipment makes its settings before it knows the phone's IMEI): settings of no instance.
		public EMPSettings()
		    : this(string.Empty)
		{
		}

		#region Fields
		private TvpPhyProbesSettings m_tvpPhyProbes;
		private TvpCasProbesSettings m_tvpCasProbes;
		private TvpModeReportsSettings m_tvpModeReports;
		private TvpLayer1ReportsSettings m_tvpLayer1Reports;
		private TvpLayer2ReportsSettings m_tvpLayer2Reports;
		private TvpLayer3ReportsSettings m_tvpLayer3Reports;
		private TvpExtendedReports m_tvpExtendedReports;
		private CommonControlSettingsBaseCollection m_commonControl;
		private MruSettings m_mruSettings;
		private AdvancedSettings m_advancedSettings;
		private TvpGpsReportsSettings m_tvpGpsReports;
		private Dictionary<string, PersistentSettingsBase> m_childSettings;
		private EmpPlatformVersion m_empPlatformVersion;
		#endregion

		#region Constructors and Destructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EMPSettings"/> class.
		/// </summary>
		/// <param name="instanceIdentity">The instance identity.</param>
		public EMPSettings( string instanceIdentity ) : base(instanceIdentity)
		{
			m_commonControl = new CommonControlSettingsBaseCollection();
			m_tvpPhyProbes = new TvpPhyProbesSettings(instanceIdentity);
			m_tvpCasProbes = new TvpCasProbesSettings(instanceIdentity);
			m_tvpModeReports = new TvpModeReportsSettings(instanceIdentity);
			m_tvpLayer1Reports = new TvpLayer1ReportsSettings(instanceIdentity);
			m_tvpLayer2Reports = new TvpLayer2ReportsSettings(instanceIdentity);
			m_tvpLayer3Reports = new TvpLayer3ReportsSettings(instanceIdentity);
			m_tvpExtendedReports = new TvpExtendedReports(instanceIdentity, this);
			m_mruSettings = new MruSettings(instanceIdentity);
			m_advancedSettings = new AdvancedSettings(instanceIdentity);
			m_tvpGpsReports = new TvpGpsReportsSettings(instanceIdentity);
		}
		#endregion

		#region Overriden Methods
		/// <summary>
		/// Saves the settings for a particular instance
		/// </summary>
		/// <remarks>
		/// Saves the settings for this instance as follows:
		/// for each child setting call Save,
		/// for each common control call Save,
		/// call base.Save().
		/// </remarks>
		public override void Save( )
		{
			foreach (var childSetting in ChildSettings)
			{
				childSetting.Value.Save();
			}

			foreach ( var commonControl in CommonControl )
			{
				commonControl.Save();
			}

			base.Save();
		}

		/// <summary>
		/// Reload this setting instance from the persisted storage.
		/// </summary>
		public override void Reload( )
		{
			foreach (var childSetting in ChildSettings)
			{
				childSetting.Value.Reload();
			}

			foreach ( var commonControl in CommonControl )
			{
				commonControl.Reload();
			}

			base.Reload();
		}

		/// <summary>
		/// Resets the settings for an instance to the default values.
		/// </summary>
		/// <remarks>
		/// <para>Resets the settings for this instance as follows:
		/// for each child settings call reset,
		/// for each common control call reset,
		/// call base.Reset().</para>
		/// </remarks>
		public override void Reset( )
		{
			foreach (var childSetting in ChildSettings)
			{
				childSetting.Value.Reset();
			}

			foreach ( var commonControl in CommonControl )
			{
				commonControl.Reset();
			}

			base.Reset();
		}

		/// <summary>
		/// Upgrades this instance from a previous version.
		/// </summary>
		/// <remarks>
		/// Calls Upgrade on any child settings and common controls and calls base.Upgrade.
		/// </remarks>
		public override void Upgrade( )
		{
			foreach ( var childsetting in ChildSettings)
			{
				childsetting.Value.Upgrade();
			}

			foreach ( var commonControl in CommonControl )
			{
				commonControl.Upgrade();
			}

			base.Upgrade();
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns>The combined validation results of the child settings, the common controls and the base settings.</returns>
		public override ValidationResults Validate( )
		{
			ValidationResults results = new ValidationResults();

			foreach (var childSetting in ChildSettings )
			{
				results.AddAllResults(childSetting.Value.Validate());
			}

			foreach ( var commonControl in CommonControl )
			{
				results.AddAllResults(commonControl.Validate());
			}

			results.AddAllResults(base.Validate() );

			return results;
		}
		#endregion

		#region Non-Browsable Properties

		[Browsable(false)]
		public EmpPlatformVersion EmpPlatformVersion
		{
			get
			{
				return m_empPlatformVersion;
			}
			set
			{
				m_empPlatformVersion = value;
			}
		}

		#endregion

		#region Browsable Properties

		/// <summary>
		///    Gets advanced settings
		/// </summary>
		[LocalizedDisplayName("AdvancedSettingsName", typeof(Properties.Resources))]
		[LocalizedDescription("AdvancedSettingsDescription", typeof(Properties.Resources))]
		[CategoryGridCategory("AdvancedSettingsName", typeof(Properties.Resources))]
		[UserScopedSetting]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Browsable(true)]
		[HiddenDependency("IsPhoneVerification", false, typeof(EqualityDependencyEvaluator))]
		public AdvancedSettings AdvancedSettings
		{
			get
			{
				return m_advancedSettings;
			}
		}

		/// <summary>
		///    Gets MruSettings
		/// </summary>
		[LocalizedDisplayName("MruSettingsName", typeof(Properties.Resources))]
		[LocalizedDescription("MruSettingsName", typeof(Properties.Resources))]
		[CategoryGridCategory("MruSettingsName", typeof(Properties.Resources))]
		[UserScopedSetting]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Browsable(true)]
		[HiddenDependency("IsMruSupported", false, typeof(EqualityDependencyEvaluator))]
		public MruSettings Mru
		{
			get
			{
				return m_mruSettings;
			}
		}

		/// <summary>
		/// Gets a value indicating whether MRU is supported.
		/// </summary>
		/// <value>
		/// <c>true</c> if MRU is supported; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public bool IsMruSupported
		{
			get
			{
				return m_mruSettings.IsMruSupported;
			}
		}

		/// <summary>
		/// Gets the EMP PHY probe settings.
		/// </summary>
		/// <value>
		/// The EMP PHY probe.
		/// </value>
		[LocalizedDisplayName("EmpTvpPhyProbesName", typeof(Properties.Resources))]
		[LocalizedDescription("EmpTvpPhyProbesDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EmpTvpProbesCategory", typeof(Properties.Resources))]
		[CategoryGridCategory("EmpTvpPhyProbesName", typeof(Properties.Resources))]
		[UserScopedSetting]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Browsable(false)]
		[HiddenDependency("EmpPlatformVersion", EmpPlatformVersion.A2, typeof(EqualityDependencyEvaluator))]
		public TvpPhyProbesSettings PhyProbeSettings
		{
			get
			{
				return m_tvpPhyProbes;
			}
		}

		/// <summary>
		/// Gets the CAS probe settings.
		/// </summary>
		/// <value>
		/// The CAS probe settings.
		/// </value>
		[LocalizedDisplayName("EmpTvpCasProbesName", typeof(Properties.Resources))]
		[LocalizedDescription("EmpTvpCasProbesDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EmpTvpProbesCategory", typeof(Properties.Resources))]
		[CategoryGridCategory("EmpTvpCasProbesName", typeof(Properties.Resources))]
		[UserScopedSetting]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[BrowsableDependency("IsPhoneVerification", false, typeof(EqualityDependencyEvaluator))]
		public TvpCasProbesSettings CasProbeSettings
		{
			get
			{
				return m_tvpCasProbes;
			}
		}

		/// <summary>
		/// Gets the mode reports EMP TVP settings.
		/// </summary>
		/// <value>
		/// The mode reports EMP TVP settings.
		/// </value>
		[LocalizedDisplayName("EmpTvpModeReportsName", typeof(Properties.Resources))]
		[LocalizedDescription("EmpTvpModeReportsDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EmpTvpProbesCategory", typeof(Properties.Resources))]
		[CategoryGridCategory("EmpTvpModeReportsName", typeof(Properties.Resources))]
		[UserScopedSetting]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[BrowsableDependency("IsPhoneVerification", false, typeof(EqualityDependencyEvaluator))]
		public TvpModeReportsSettings ModeReportsSettings
		{
			get
			{
				return m_tvpModeReports;
			}
		}

		/// <summary>
		/// Gets the layer1 (CIO) EMP PHY TVP settings.
		/// </summary>
		/// <value>
		/// The CIO EMP PHY TVP.
		/// </value>
		[LocalizedDisplayName("EmpTvpLayer1ReportsName", typeof(Properties.Resources))]
		[LocalizedDescription("EmpTvpLayer1ReportsDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EmpTvpProbesCategory", typeof(Properties.Resources))]
		[CategoryGridCategory("EmpTvpLayer1ReportsName", typeof(Properties.Resources))]
		[UserScopedSetting]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[BrowsableDependency("IsLayer1Visible", false, typeof(EqualityDependencyEvaluator))]
		public TvpLayer1ReportsSettings Layer1ReportsSettings
		{
			get
			{
				return m_tvpLayer1Reports;
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool IsLayer1Visible
		{
			get
			{
				if ( IsPhoneVerification )
				{
					return EmpPlatformVersion == EmpPlatformVersion.A2;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Gets the layer2 (DIO) EMP PHY TVP.
		/// </summary>
		/// <value>
		/// The DIO EMP PHY TVP.
		/// </value>
		[LocalizedDisplayName("EmpTvpLayer2ReportsName", typeof(Properties.Resources))]
		[LocalizedDescription("EmpTvpLayer2ReportsDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EmpTvpProbesCategory", typeof(Properties.Resources))]
		[CategoryGridCategory("EmpTvpLayer2ReportsName", typeof(Properties.Resources))]
		[UserScopedSetting]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[BrowsableDependency("IsPhoneVerification", false, typeof(EqualityDependencyEvaluator))]
		public TvpLayer2ReportsSettings Layer2ReportsSettings
		{
			get
			{
				return m_tvpLayer2Reports;
			}
		}

		/// <summary>
		/// Gets the layer3 (IP) EMP PHY TVP.
		/// </summary>
		/// <value>
		/// The IP EMP PHY TVP.
		/// </value>
		[LocalizedDisplayName("EmpTvpLayer3ReportsName", typeof(Properties.Resources))]
		[LocalizedDescription("EmpTvpLayer3ReportsDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EmpTvpProbesCategory", typeof(Properties.Resources))]
		[CategoryGridCategory("EmpTvpLayer3ReportsName", typeof(Properties.Resources))]
		[UserScopedSetting]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[BrowsableDependency("IsPhoneVerification", false, typeof(EqualityDependencyEvaluator))]
		public TvpLayer3ReportsSettings Layer3ReportsSettings
		{
			get
			{
				return m_tvpLayer3Reports;
			}
		}

		/// <summary>
		/// Gets the GPS EMP PHY TVP.
		/// </summary>
		[LocalizedDisplayName("EmpTvpGpsReportsName", typeof(Properties.Resources))]
		[LocalizedDescription("EmpTvpGpsReportsDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EmpTvpProbesCategory", typeof(Properties.Resources))]
		[CategoryGridCategory("EmpTvpGpsReportsName", typeof(Properties.Resources))]
		[UserScopedSetting]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[BrowsableDependency("IsPhoneVerification", false, typeof(EqualityDependencyEvaluator))]
		public TvpGpsReportsSettings GpsReportsSettings
		{
			get
			{
				return m_tvpGpsReports;
			}
		}

		/// <summary>
		/// Gets the extended reports EMP TVP settings.
		/// </summary>
		/// <value>
		/// The extended reports EMP TVP settings.
		/// </value>
		[LocalizedDisplayName("EmpTvpExtendedReportsName", typeof(Properties.Resources))]
		[LocalizedDescription("EmpTvpExtendedReportsDescription", typeof(Properties.Resources))]
		[LocalizedCategory("EmpTvpProbesCategory", typeof(Properties.Resources))]
		[CategoryGridCategory("EmpTvpExtendedReportsName", typeof(Properties.Resources))]
		[UserScopedSetting]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Browsable( true )]
		[HiddenDependency("IsPhoneVerification", true, typeof(EqualityDependencyEvaluator))]
		public TvpExtendedReports ExtendedReports
		{
			get
			{
				return m_tvpExtendedReports;
			}
		}

		/// <summary>
		/// Gets the common control.
		/// </summary>
		/// <value>
		/// The common control.
		/// </value>
		[LocalizedDisplayName("EmpTvpCommonControlName", typeof(Properties.Resources))]
		[LocalizedDescription("EmpTvpCommonControlDescription", typeof(Properties.Resources))]
		[LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[CategoryGridCategory("EmpTvpCommonControlName", typeof(Properties.Resources))]
		[UserScopedSetting]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Browsable( true )]
		[Editor( typeof( NoEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
		public CommonControlSettingsBaseCollection CommonControl
		{
			get
			{
				return m_commonControl;
			}
		}

		#endregion

		#region Private Properties

		/// <summary>
		/// Gets the child settings.
		/// </summary>
		/// <value>The child settings.</value>
		private Dictionary<string, PersistentSettingsBase> ChildSettings
		{
			get
			{
				if (m_childSettings == null)
				{
					m_childSettings = new Dictionary<string, PersistentSettingsBase>();
					m_childSettings.Add(typeof(TvpPhyProbesSettings).FullName, m_tvpPhyProbes);
					m_childSettings.Add(typeof(TvpCasProbesSettings).FullName, m_tvpCasProbes);
					m_childSettings.Add(typeof(TvpModeReportsSettings).FullName, m_tvpModeReports);
					m_childSettings.Add(typeof(TvpLayer1ReportsSettings).FullName, m_tvpLayer1Reports);
					m_childSettings.Add(typeof(TvpLayer2ReportsSettings).FullName, m_tvpLayer2Reports);
					m_childSettings.Add(typeof(TvpLayer3ReportsSettings).FullName, m_tvpLayer3Reports);
					m_childSettings.Add(typeof(MruSettings).FullName, m_mruSettings);
					m_childSettings.Add(typeof(AdvancedSettings).FullName, m_advancedSettings);
					m_childSettings.Add(typeof(TvpGpsReportsSettings).FullName, m_tvpGpsReports);
				}
				return m_childSettings;
			}
		}

		#endregion
		#region Serialization
		/// <summary>
		/// Initializes a new instance of the <see cref="EMPSettings"/> class.
		/// </summary>
		/// <param name="info">The SerializationInfo.</param>
		/// <param name="context">The StreamingContext.</param>
		protected EMPSettings(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_commonControl = new CommonControlSettingsBaseCollection();

			if (PersistentSettingsBase.IsCrossDomainSerialize(context))
			{
				if (info == null)
				{
					throw new ArgumentNullException("info");
				}

				object phyProbeObject = info.GetValue(typeof(TvpPhyProbesSettings).FullName, typeof(TvpPhyProbesSettings));
				object casProbeObject = info.GetValue(typeof(TvpCasProbesSettings).FullName, typeof(TvpCasProbesSettings));
				object modeReportObject = info.GetValue(typeof(TvpModeReportsSettings).FullName, typeof(TvpModeReportsSettings));
				object layer1ReportObject = info.GetValue(typeof(TvpLayer1ReportsSettings).FullName, typeof(TvpLayer1ReportsSettings));
				object layer2ReportObject = info.GetValue(typeof(TvpLayer2ReportsSettings).FullName, typeof(TvpLayer2ReportsSettings));
				object layer3ReportObject = info.GetValue(typeof(TvpLayer3ReportsSettings).FullName, typeof(TvpLayer3ReportsSettings));
				object extendedReportObject = info.GetValue(typeof(TvpExtendedReports).FullName, typeof(TvpExtendedReports));
				object empPlatformVersion = info.GetValue(typeof( EmpPlatformVersion ).FullName, typeof( EmpPlatformVersion ) );
				object commonControlObject = info.GetValue(typeof(CommonControlSettingsBaseCollection).FullName, typeof(CommonControlSettingsBaseCollection));
				object mruObject = info.GetValue("NORRIRA.Equipment.EMP.MruSettings", typeof(MruSettings));
				object advObject = info.GetValue("NORRIRA.Equipment.EMP.AdvancedSettings", typeof(AdvancedSettings));
				object gpsObject = info.GetValue("NORRIRA.Equipment.EMP.TvpGpsReportsSettings", typeof(TvpGpsReportsSettings));

				if (phyProbeObject != null)
				{
					m_tvpPhyProbes = (TvpPhyProbesSettings)phyProbeObject;
				}
				if (casProbeObject != null)
				{
					m_tvpCasProbes = (TvpCasProbesSettings)casProbeObject;
				}
				if (modeReportObject != null)
				{
					m_tvpModeReports = (TvpModeReportsSettings)modeReportObject;
				}
				if (layer1ReportObject != null)
				{
					m_tvpLayer1Reports = (TvpLayer1ReportsSettings)layer1ReportObject;
				}
				if (layer2ReportObject != null)
				{
					m_tvpLayer2Reports = (TvpLayer2ReportsSettings)layer2ReportObject;
				}
				if (layer3ReportObject != null)
				{
					m_tvpLayer3Reports = (TvpLayer3ReportsSettings)layer3ReportObject;
				}
				if ( extendedReportObject != null )
				{
					m_tvpExtendedReports = (TvpExtendedReports)extendedReportObject;
				}
				if ( empPlatformVersion != null )
				{
					m_empPlatformVersion = (EmpPlatformVersion)empPlatformVersion;
				}
				if ( commonControlObject != null )
				{
					m_commonControl = (CommonControlSettingsBaseCollection)commonControlObject;
				}
				if ( mruObject != null )
				{
					m_mruSettings = (MruSettings) mruObject;
				}
				if ( advObject != null )
				{
					m_advancedSettings = (AdvancedSettings)advObject;
				}
				if ( gpsObject != null )
				{
					m_tvpGpsReports = (TvpGpsReportsSettings)gpsObject;
				}
			}
		}

		/// <summary>
		/// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the data needed to serialize the target object.
		/// </summary>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
		[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (PersistentSettingsBase.IsCrossDomainSerialize(context))
			{
				info.AddValue(m_tvpPhyProbes.GetType().FullName, m_tvpPhyProbes);
				info.AddValue(m_tvpCasProbes.GetType().FullName, m_tvpCasProbes);
				info.AddValue(m_tvpModeReports.GetType().FullName, m_tvpModeReports);
				info.AddValue(m_tvpLayer1Reports.GetType().FullName, m_tvpLayer1Reports);
				info.AddValue(m_tvpLayer2Reports.GetType().FullName, m_tvpLayer2Reports);
				info.AddValue(m_tvpLayer3Reports.GetType().FullName, m_tvpLayer3Reports);
				info.AddValue(m_tvpExtendedReports.GetType().FullName, m_tvpExtendedReports);
				info.AddValue(m_empPlatformVersion.GetType().FullName, m_empPlatformVersion);
				info.AddValue(m_commonControl.GetType().FullName, m_commonControl);
				info.AddValue("NORRIRA.Equipment.EMP.MruSettings", m_mruSettings);
				info.AddValue("NORRIRA.Equipment.EMP.AdvancedSettings", m_advancedSettings);
				info.AddValue("NORRIRA.Equipment.EMP.TvpGpsReportsSettings", m_tvpGpsReports);
			}

			base.GetObjectData(info, context);
		}
		#endregion
	}
}
