/*
 * Exposes report on/off settings for a property browser, each one a pass-through to a nested group
 * inside the EMPSettings object given at construction: GPS reports, WCDMA layer-1 and layer-2
 * reports, and PHY probe settings. Every property carries the same converter, editor, category and
 * user-scope attributes, so they are grouped under one localized category. Some also carry a
 * HiddenDependency on the read-only EmpPlatformVersion, which comes from the same EMPSettings.
 * Serialization writes and restores the EMPSettings object only when the streaming context is
 * cross-domain; otherwise only the base class data is carried.
 */
namespace NORRIRA.Equipment.EMP.Settings
{
    using System;
    using System.Drawing.Design;
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Configuration;
    using System.Runtime.Serialization;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.Settings.PropertyItem;
	using NORRIRA.Equipment.EMP.Properties;

    /// <summary>
    /// Serializable works together with the protected serialization constructor and the
    /// GetObjectData override below, and SettingsProviderAttribute names PersistentSettingsProvider
    /// as the provider for the UserScopedSetting properties.
    /// </summary>
    [CLSCompliant(false), Serializable()]
    [SettingsProviderAttribute(typeof(PersistentSettingsProvider))]
    public class TvpExtendedReports : ProbeSettingsBase
    {
        /// <summary>
        /// Backing object for every report property and for EmpPlatformVersion; this class stores
        /// no setting values of its own, so a null here makes each accessor throw
        /// NullReferenceException.
        /// </summary>
        EMPSettings m_empSettings;
        /// <summary>
        /// instanceIdentity goes to ProbeSettingsBase unchanged, and empSettings is kept without a
        /// null check.
        /// </summary>
        public TvpExtendedReports(string instanceIdentity, EMPSettings empSettings)
            : base(instanceIdentity)
        {
            m_empSettings = empSettings;
        }

        /// <summary>
        /// Each report property carries this same attribute set: browsable,
        /// BoolDescriptionConverter for its text, BoolToEnumPropertyItemEditor as its UI editor,
        /// and the shared EmpTvpExtendedReportsName category, so they group together; only the
        /// display name, the description and any HiddenDependency differ.
        /// </summary>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
		[LocalizedCategory("EmpTvpExtendedReportsName", typeof(Resources))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [LocalizedDisplayName("GpsPositionName", typeof(TvpGpsReportsResources))]
        [LocalizedDescription("GpsPositionDescription", typeof(TvpGpsReportsResources))]
        [UserScopedSetting()]
        public TvpGpsProbeGpsPositionItem GpsPosition
        {
            get
            {
                // Reads from the GPS reports group, the one property here not taken from a
                // layer-1, layer-2 or PHY group.
                return m_empSettings.GpsReportsSettings.GpsPosition;
            }
            set
            {
                m_empSettings.GpsReportsSettings.GpsPosition = value;
            }
        }
   
		/// <summary>Displays/Hides raw path search results as reported by the A2.</summary>
        [LocalizedDisplayName("PathSearcherReportA2Name", typeof(TvpLayer1ReportsWcdmaResources))]
        [LocalizedDescription("PathSearcherReportA2Description", typeof(TvpLayer1ReportsWcdmaResources))]
        [NotifyParentProperty(true)]
        [HiddenDependency("EmpPlatformVersion", EmpPlatformVersion.A1, typeof(EqualityDependencyEvaluator))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("EmpTvpExtendedReportsName", typeof(Resources))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [UserScopedSetting()]
        [Browsable(true)]
		public TvpLayer1ReportsWcdmaProbePathSearcherReportA2Item PathSearcherReportA2
		{
			// Both accessors reach two levels down, through Layer1ReportsSettings to its WCDMA
			// group, so a null at either level throws on get and set alike. This property and
			// TpcInfoPerCell name A1 in their HiddenDependency, the four PHY properties name A2,
			// and GpsPosition, Prach and the two RLC properties have none.
			get { return m_empSettings.Layer1ReportsSettings.WcdmaLayer1ReportsSettings.PathSearcherReportA2; }
			set { m_empSettings.Layer1ReportsSettings.WcdmaLayer1ReportsSettings.PathSearcherReportA2 = value; }
		}

		/// <summary>Displays/Hides the TXPC and the TFCI Index being used per cell.</summary>
        [LocalizedDisplayName("TpcInfoPerCellName", typeof(TvpLayer1ReportsWcdmaResources))]
        [LocalizedDescription("TpcInfoPerCellDescription", typeof(TvpLayer1ReportsWcdmaResources))]
        [HiddenDependency("EmpPlatformVersion", EmpPlatformVersion.A1, typeof(EqualityDependencyEvaluator))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("EmpTvpExtendedReportsName", typeof(Resources))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [UserScopedSetting()]
		public TvpLayer1ReportsWcdmaProbeTpcInfoPerCellItem TpcInfoPerCell
		{
			// Uses the same WCDMA layer-1 group as PathSearcherReportA2 and Prach.
			get { return m_empSettings.Layer1ReportsSettings.WcdmaLayer1ReportsSettings.TpcInfoPerCell; }
			set { m_empSettings.Layer1ReportsSettings.WcdmaLayer1ReportsSettings.TpcInfoPerCell = value; }
		}

		/// <summary>Displays/Hides the values of the Rach Preamble Control Code (RPCH) in each report</summary>
        [LocalizedDisplayName("PrachName", typeof(TvpLayer1ReportsWcdmaResources))]
        [LocalizedDescription("PrachDescription", typeof(TvpLayer1ReportsWcdmaResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("EmpTvpExtendedReportsName", typeof(Resources))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [UserScopedSetting()]
        [Browsable(true)]
        public TvpLayer1ReportsWcdmaProbePrachItem Prach
		{
			// Prach has no HiddenDependency, so unlike the other two layer-1 items it has no tie
			// to EmpPlatformVersion.
			get { return m_empSettings.Layer1ReportsSettings.WcdmaLayer1ReportsSettings.Prach; }
			set { m_empSettings.Layer1ReportsSettings.WcdmaLayer1ReportsSettings.Prach = value; }
		}

        /// <summary>Displays/Hides whether the RLC-AM header is shown in the Rlc report or not.</summary>
        [LocalizedDisplayName("RlcAmHeaderReportName", typeof(TvpLayer2ReportsWcdmaResources))]
        [LocalizedDescription("RlcAmHeaderReportDescription", typeof(TvpLayer2ReportsWcdmaResources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("EmpTvpExtendedReportsName", typeof(Resources))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [UserScopedSetting()]
        public TvpLayer2ReportsWcdmaProbeRlcAmHeaderReportItem RlcAmHeaderReport
        {
            // Both RLC header properties go through
            // Layer2ReportsSettings.WcdmaLayer2ReportsSettings and carry no HiddenDependency.
            get { return m_empSettings.Layer2ReportsSettings.WcdmaLayer2ReportsSettings.RlcAmHeaderReport; }
            set { m_empSettings.Layer2ReportsSettings.WcdmaLayer2ReportsSettings.RlcAmHeaderReport = value; }
        }

        /// <summary>Displays/Hides whether the RLC-UM header is shown in the Rlc report or not.</summary>
        [LocalizedDisplayName("RlcUmHeaderReportName", typeof(TvpLayer2ReportsWcdmaResources))]
        [LocalizedDescription("RlcUmHeaderReportDescription", typeof(TvpLayer2ReportsWcdmaResources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("EmpTvpExtendedReportsName", typeof(Resources))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [UserScopedSetting()]
        public TvpLayer2ReportsWcdmaProbeRlcUmHeaderReportItem RlcUmHeaderReport
        {
            get { return m_empSettings.Layer2ReportsSettings.WcdmaLayer2ReportsSettings.RlcUmHeaderReport; }
            set { m_empSettings.Layer2ReportsSettings.WcdmaLayer2ReportsSettings.RlcUmHeaderReport = value; }
        }

        /// <summary>Displays/Hides whether both DPCCH and NORRIRA DPCCH is shown in Downlink DPCCH Power report or not.</summary>
        [LocalizedDisplayName("DownlinkDpcchNORRIRAName", typeof(TvpPhyResources))]
        [LocalizedDescription("DownlinkDpcchNORRIRADescription", typeof(TvpPhyResources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("EmpTvpExtendedReportsName", typeof(Resources))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [HiddenDependency("EmpPlatformVersion", EmpPlatformVersion.A2, typeof(EqualityDependencyEvaluator))]
        [UserScopedSetting()]
        public TvpPhyProbeDownlinkDpcchNORRIRAItem DownlinkDpcchNORRIRA
        {
            // The four PHY properties read and write PhyProbeSettings directly, one level below
            // EMPSettings, and each names A2 in its HiddenDependency.
            get { return m_empSettings.PhyProbeSettings.DownlinkDpcchNORRIRA; }
            set { m_empSettings.PhyProbeSettings.DownlinkDpcchNORRIRA = value; }
        }

        /// <summary>Displays/Hides whether both DPCCH and NORRIRA DPCCH is shown in Uplink DPCCH Power report or not.</summary>
        [LocalizedDisplayName("UplinkDpcchNORRIRAName", typeof(TvpPhyResources))]
        [LocalizedDescription("UplinkDpcchNORRIRADescription", typeof(TvpPhyResources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("EmpTvpExtendedReportsName", typeof(Resources))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [HiddenDependency("EmpPlatformVersion", EmpPlatformVersion.A2, typeof(EqualityDependencyEvaluator))]
        [UserScopedSetting()]
        public TvpPhyProbeUplinkDpcchNORRIRAItem UplinkDpcchNORRIRA
        {
            get { return m_empSettings.PhyProbeSettings.UplinkDpcchNORRIRA; }
            set { m_empSettings.PhyProbeSettings.UplinkDpcchNORRIRA = value; }
        }

        /// <summary>Displays/Hides whether both Path Searcher Report and NORRIRA Path Searcher is shown or not.</summary>
        [LocalizedDisplayName("PathSearcherNORRIRAName", typeof(TvpPhyResources))]
        [LocalizedDescription("PathSearcherNORRIRADescription", typeof(TvpPhyResources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("EmpTvpExtendedReportsName", typeof(Resources))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [HiddenDependency("EmpPlatformVersion", EmpPlatformVersion.A2, typeof(EqualityDependencyEvaluator))]
        [UserScopedSetting()]
        public TvpPhyProbePathSearcherNORRIRAItem PathSearcherNORRIRA
        {
            get { return m_empSettings.PhyProbeSettings.PathSearcherNORRIRA; }
            set { m_empSettings.PhyProbeSettings.PathSearcherNORRIRA = value; }
        }

        /// <summary>Displays/Hides whether both Txpower/Tfci index Report and NORRIRA Txpower/Tfci is shown or not.</summary>
        [LocalizedDisplayName("TpcPerCellNORRIRAName", typeof(TvpPhyResources))]
        [LocalizedDescription("TpcPerCellNORRIRADescription", typeof(TvpPhyResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("EmpTvpExtendedReportsName", typeof(Resources))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [HiddenDependency("EmpPlatformVersion", EmpPlatformVersion.A2, typeof(EqualityDependencyEvaluator))]
        [UserScopedSetting()]
        [Browsable(true)]
        public TvpPhyProbeTpcPerCellNORRIRAItem TpcPerCellNORRIRA
        {
            get { return m_empSettings.PhyProbeSettings.TpcPerCellNORRIRA; }
            set { m_empSettings.PhyProbeSettings.TpcPerCellNORRIRA = value; }
        }

        /// <summary>
        /// Replaces the inherited text with an empty string, so wherever this object itself is
        /// shown as text, nothing appears.
        /// </summary>
        public override string ToString()
        {
            return String.Empty;
        }

        /// <summary>
        /// Recreate a serialized object.
        /// </summary>
        /// <param name="info">The SerializationInfo object.</param>
        /// <param name="context">The StreamingContext object.</param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when info is a null reference (Nothing in Visual Basic)
        /// </exception>
        protected TvpExtendedReports(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The EMP settings are read back only for cross-domain contexts, the same test
            // GetObjectData uses; in any other context this constructor leaves m_empSettings
            // unassigned, so it stays null.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                // This check runs after base(info, context) has already received info, so it
                // guards only the read below.
                if (info == null)
                    throw new ArgumentNullException("info");

                // The key must match the name written by AddValue in GetObjectData; a stored null
                // is skipped and leaves the field null.
                object empSettings =  info.GetValue("m_empSettings", typeof(EMPSettings));
                if (empSettings != null)
                    m_empSettings = (EMPSettings)empSettings;
            }
        }
        /// <summary>
        /// LinkDemand requires the immediate caller to hold SerializationFormatter permission
        /// before this override can be called.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes m_empSettings only for cross-domain contexts, mirroring the read in the
            // serialization constructor.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                info.AddValue("m_empSettings", m_empSettings);
            }
            // The base class adds its own values after this class's entry, in every context.
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Hidden from the browser and read-only; the HiddenDependency attributes above name it by
        /// the string EmpPlatformVersion, so renaming it means changing those strings too.
        /// </summary>
        [Browsable(false)]
        public EmpPlatformVersion EmpPlatformVersion
        {
            get
            {
                // Comes straight from EMPSettings, so its value follows that object and not
                // anything set on this class.
                return m_empSettings.EmpPlatformVersion;
            }
        }
    }
}
