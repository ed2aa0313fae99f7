namespace NORRIRA.Equipment.MIVOTO.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration;
    using System.Drawing.Design;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.MIVOTO.Properties;
    using NORRIRA.Services.Scan.Enums;
    using NORRIRA.Services.Settings;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// Concrete implementation of CpichScanSettings
    /// </summary>
    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    [CLSCompliant(false)]
    public class CpichScanSettings : Services.Settings.CpichScanSettings
    {
        #region Fields

        /// <summary>
        /// Previously selected scrambling codes
        /// </summary>
        private List<int> m_previouslySelectedScramblingCodes;

        /// <summary>
        /// Available scrambling codes
        /// </summary>
        private SelectableComparableItemCollection<ushort> scramblingCodes;

        #endregion

        #region Constructor

        /// <summary>
        /// Create a new instance of CpichScanSettings
        /// </summary>
        public CpichScanSettings()
        {
            // Initialize
            scramblingCodes = GetWcdmaScramblingCodes();
        }

        /// <summary>
        /// Create a new instance of <see cref="CpichScanSettings"/> with a specified identity
        /// </summary>
        /// <param name="instanceIdentity">The identity of the instance</param>
        public CpichScanSettings(Guid instanceIdentity)
            : base(instanceIdentity)
        {
            // Initialize
            scramblingCodes = GetWcdmaScramblingCodes();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get display name of our class
        /// </summary>
        public override string SettingsDisplayName
        {
            get { return NORRIRA.Equipment.EMP.Properties.Resources.StringScannerName; }
        }

        /// <summary>
        ///  Description of our class
        /// </summary>
        public override string SettingsDescription
        {
            get { return Resources.StringScannerDescription; }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets and sets the type of scan to be performed
        /// </summary>
        [LocalizedDisplayName(@"PilotScanTypeName", typeof(Resources)),
         LocalizedCategory(@"StringContextCategory", typeof(Resources)),
         LocalizedDescription(@"PilotScanTypeDescription", typeof(Resources)),
         RefreshProperties(RefreshProperties.All),
         Browsable(true), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting()]
        public Services.Scan.Enums.PilotScanType ScanType
        {
            get { return ((PilotScanType)this[@"ScanType"]); }
            set { this[@"ScanType"] = value; }
        }

        /// <summary>
        /// Gets and sets flag controlling whether system information should be decoded or not
        /// </summary>
        [LocalizedDisplayName(@"PilotScanContextSystemInformationName", typeof(Resources)),
         ReadOnlyDependency(@"ScanType", PilotScanType.TPScanMultiSystemInformation, typeof(EqualityDependencyEvaluator)),
         Browsable(true), TypeConverter(typeof(BoolDescriptionConverter)),
         LocalizedCategory(@"StringContextCategory", typeof(Resources)), UserScopedSetting(),
         LocalizedDescription(@"PilotScanContextSystemInformationDescription", typeof(Resources))]
        public bool SystemInformation
        {
            get
            {
                // Override the selection only when the ScanType is MultiSysInfo since the user is not able to modify this setting
                if (ScanType == PilotScanType.TPScanMultiSystemInformation)
                    this[@"SystemInformation"] = true;
                return (bool)this[@"SystemInformation"];
            }
            set { this[@"SystemInformation"] = value; }
        }

        /// <summary>
        /// Cell noise floor level filter
        /// </summary>
        [DependencyValidator,
         RangeValidator(-31, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "CellNoiseFloorValidation", MessageTemplateResourceType = typeof(Resources)),
         Browsable(true), LocalizedCategory(@"StringContextCategory", typeof(Resources)),
         LocalizedDisplayName(@"PilotScanContextCellNoiseFloorName", typeof(Resources)),
         LocalizedDescription(@"PilotScanContextCellNoiseFloorDescription", typeof(Resources)),
         ReadOnlyDependency(@"ScanType", PilotScanType.TPScanMultiSystemInformation, typeof(EqualityDependencyEvaluator)),
         ValidatorComposition(CompositionType.Or, Tag = "-31 - 0", MessageTemplateResourceName = "RangeValidation", MessageTemplateResourceType = typeof(Resources)),
         UserScopedSetting()]
        public int CellNoiseFloor
        {
            get { return (int)this[@"CellNoiseFloor"]; }
            set
            {
                this[@"CellNoiseFloor"] = value;
            }
        }

        /// <summary>
        /// Maximum number of strongest cells to be scanned
        /// </summary>
        [LocalizedCategory(@"StringContextCategory", typeof(Resources)),
         ValidatorComposition(CompositionType.Or, Tag = "1-40", MessageTemplateResourceName = "RangeValidation", MessageTemplateResourceType = typeof(Resources)),
         DependencyValidator,
         LocalizedDescription(@"PilotScanContextScanStrongestDescription", typeof(Resources)),
         RangeValidator(1, RangeBoundaryType.Inclusive, 40, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ScanStrongestValidation", MessageTemplateResourceType = typeof(Resources)),
         ReadOnlyDependency(@"ScanType", PilotScanType.TPScanTopN, typeof(EqualityDependencyEvaluator), Negated = true),
         LocalizedDisplayName(@"PilotScanContextScanStrongestName", typeof(Resources)),
         UserScopedSetting(), Browsable(true)]
        public int ScanStrongest
        {
            get { return (int)this[@"ScanStrongest"]; }
            set { this[@"ScanStrongest"] = value; }
        }

        /// <summary>
        /// Wcdma scrambling code list
        /// </summary>
        [CountSelectedItemValidator(0, RangeBoundaryType.Inclusive, 40, RangeBoundaryType.Inclusive),
         DependencyValidator, Browsable(true), EditorBrowsable(EditorBrowsableState.Never),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
         Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor)), LocalizedCategory(@"StringContextCategory", typeof(Resources)),
         LocalizedDisplayName(@"PilotScanContextScramblingCodesName", typeof(Resources)),
         LocalizedDescription(@"PilotScanContextScramblingCodesDescription", typeof(Resources)),
         ReadOnlyDependency(@"ScanType", PilotScanType.TPScanTopN, typeof(EqualityDependencyEvaluator)),
         ValidatorComposition(CompositionType.Or, Tag = "0-40", MessageTemplateResourceName = "CountSelectedItemValidation", MessageTemplateResourceType = typeof(Resources))]
        public SelectableComparableItemCollection<ushort> ScramblingCodes
        {
            get
            {
                // Has the list of selected scrambling codes changed?
                if (m_previouslySelectedScramblingCodes == null || ListHasChanged(SelectedScramblingCodes, m_previouslySelectedScramblingCodes))
                {
                    // Our persisted settings list might have changed,
                    // so we query the list of selected scrambling codes
                    var previouslyAvailableScramblingCodes = SelectedScramblingCodes;

                    // Reselect each code
                    scramblingCodes = GetWcdmaScramblingCodes();
                    foreach (var scramblingCode in previouslyAvailableScramblingCodes)
                        scramblingCodes.Select((ushort)scramblingCode);

                    // Note the last list to be selected
                    this.m_previouslySelectedScramblingCodes = scramblingCodes.SelectedItems.OfType<SelectableItem<ushort>>().Select(sc => (int)sc.Item).ToList();
                }

                return scramblingCodes;
            }
            set { scramblingCodes = value; }
        }

        /// <summary>
        /// Scrambling codes collection
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
         UserScopedSetting()]
        public int[] SelectedScramblingCodes
        {
            get { return (int[])this[@"SelectedScramblingCodes"]; }
            set { this[@"SelectedScramblingCodes"] = value; }
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CpichScanSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Initialize ScramblingCodes list
            scramblingCodes = GetWcdmaScramblingCodes();

            // Only deserialize across domains
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                // Deserialize
                if (info == null)
                    throw new ArgumentNullException(Resources.DialogEmptySetName);
                var previouslySelectedScramblingCodes = info.GetValue(@"previouslySelectedScramblingCodes", typeof(List<int>));
                if (previouslySelectedScramblingCodes != null)
                    m_previouslySelectedScramblingCodes = (List<int>)previouslySelectedScramblingCodes;
            }
        }

        /// <summary>
        /// Called to create a new instance of the descendant type
        /// </summary>
        protected override Services.Settings.ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new CpichScanSettings(identity);
        }

        /// <summary>
        /// Serializes the settings to SerializationInfo
        /// </summary>
        /// <param name="info">The SerializationInfo that will contain the settings</param>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Add the previous selection only across domains
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
                info.AddValue(@"previouslySelectedScramblingCodes", m_previouslySelectedScramblingCodes);

            base.GetObjectData(info, context);
        }

        #endregion

        #region Overrides of ScanBaseSettings

        /// <summary>
        /// Called when the settings are being saved.
        /// </summary>
        /// <param name="saveAll">True: we always save all settings regardless of what their values are.</param>
        protected override void OnSave(bool saveAll = true)
        {
            // Update our scrambling codes
            SelectedScramblingCodes = ScramblingCodes.SelectedItems.OfType<SelectableItem<ushort>>().Select(sc => (int)sc.Item).ToArray();

            // Reset the previous selection
            if (m_previouslySelectedScramblingCodes != null)
            {
                m_previouslySelectedScramblingCodes.Clear();
                m_previouslySelectedScramblingCodes = null;
            }

            // Call the base class
            base.OnSave(saveAll);
        }

        /// <summary>
        /// Get the collection of available scrambling codes for WCDMA.
        /// </summary>
        /// <returns>Collection of available codes.</returns>
        private static SelectableComparableItemCollection<ushort> GetWcdmaScramblingCodes()
        {
            // Initialize the list, containing the available scrambling codes as per their definition
            var list = new SelectableComparableItemCollection<ushort>();
            for (var settingScramblingCode = (ushort)0; settingScramblingCode < 512; settingScramblingCode++)
                list.Add(settingScramblingCode);

            // Return the list
            return list;
        }

        #endregion
    }
}
