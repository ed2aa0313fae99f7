/*
 * Holds the user-scoped, persisted settings for a CPICH scan on the ML8720C, storing each value
 * through the base indexer under the name constants at the end of the class. Attributes drive
 * editing and validation: ranges, localized text, and dependencies on ScanType that hide either
 * NumberOfPilots or SelectedNumbers. SelectedNumbers is rebuilt lazily as the full list 0..511
 * with earlier selections kept; a snapshot in m_previouslySelectedNumbers decides when to rebuild,
 * and OnSave clears it. A channel count taken from NumberOfPilots change notifications locks
 * SearchMethod to Sch through IsReadOnly, and both snapshot and count travel through cross-domain
 * serialization.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Rendalor.Messages.Enums;
using NORRIRA.Equipment.Rendalor.Properties;
using NORRIRA.Equipment.Rendalor.Settings.Enums;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Rendalor.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.Rendalor.Properties.Resources;
    /// <summary>
    /// Values are persisted through PersistentSettingsProvider; the class is also serializable,
    /// with extra cross-domain state handled in the ISerializable members below.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class CpichScanContextSettingsML8720C : ContextSettingsSet
    {
        #region Constructors

        /// <summary>
        /// Creates a named instance; OnCreateSet uses this to produce new sets for a given
        /// identity.
        /// </summary>
        public CpichScanContextSettingsML8720C(string instanceIdentity)
            : base(instanceIdentity)
        {            
        }

        // The settings as the executer offers them.
        public CpichScanContextSettingsML8720C()
        {
        }

        #endregion Constructors

        #region Public properties

        /// <summary>
        /// Changing ScanType refreshes all properties, since SelectedNumbers, NumberOfPilots and
        /// SearchMethod declare dependencies on it.
        /// </summary>
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringCpichScanTypeDescription", typeof(Resources))]
        [LocalizedDisplayName("StringCpichScanTypeDisplayName", typeof(Resources))]
        // Dependency node
        public CpichScanType ScanType
        {
            get { return (CpichScanType)this[ScanTypePropertyName]; }
            set { this[ScanTypePropertyName] = value; }
        }

        /// <summary>
        /// The numbers that should be included in the scan request, valid when ScanType is not TopN.
        /// </summary>
        [Browsable(true)]
        [LocalizedDisplayName("StringSelectedNumbersDisplayName", typeof(Resources))]
        [CountSelectedItemValidator(0, RangeBoundaryType.Inclusive, "MaxSelectedNumbers", RangeBoundaryType.Inclusive)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Editor(typeof(MultiSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [UserScopedSetting]
        [LocalizedDescription("StringSelectedNumbersDescription", typeof(Resources))]
        [HiddenDependency("ScanType", CpichScanType.TopN, typeof(EqualityDependencyEvaluator))]
        [ValidatorComposition(CompositionType.Or,
            MessageTemplateResourceName = "StringCountSelectedItemValidation",
            MessageTemplateResourceType = typeof(Resources))]
        [DependencyValidator()]
        public SelectableNumberCollection SelectedNumbers
        {
            get
            {
                // Rebuilds when there is no snapshot (first read, or after OnSave) or when the
                // current selection differs from the snapshot taken at the last rebuild; otherwise
                // the stored collection is returned as is.
                if (m_previouslySelectedNumbers == null || SelectedNumbersCollection.SelectedItems.CollectionHasChanged(m_previouslySelectedNumbers))
                {
                    BuildSelectedNumbersCollection();
                }

                return SelectedNumbersCollection;
            }
            set
            {
                // Setting replaces the stored collection directly; the next read compares its
                // selection against the snapshot and may rebuild it.
                SelectedNumbersCollection = value;
            }
        }

        /// <summary>
        /// Upper bound named by the selection-count validator on SelectedNumbers: 128 selected
        /// numbers out of the 512 offered.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public int MaxSelectedNumbers
        {
            get { return s_maxWcdmaPilots; }
        }

        /// <summary>
        /// Range is 1 to MaxNumberOfPilots, that is 1 to 32, matching the validation tag. Its
        /// hidden dependency on ScanType equal to TopN is negated, the opposite of SelectedNumbers,
        /// so only one of the two applies for a given scan type. Changes to this property are what
        /// OnPropertyChanged watches to refresh the channel count.
        /// </summary>
        [UserScopedSetting]
        [DependencyValidator]
        [RangeDependency(1, RangeBoundaryType.Inclusive, "MaxNumberOfPilots",
            RangeBoundaryType.Inclusive)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringNumberOfPilotsDescription", typeof(Resources))]
        [LocalizedDisplayName("StringNumberOfPilotsDisplayName", typeof(Resources))]
        [HiddenDependency("ScanType", CpichScanType.TopN, typeof(EqualityDependencyEvaluator), Negated = true)]
        [ValidatorComposition(CompositionType.Or,
            MessageTemplateResourceType = typeof (Resources),
            MessageTemplateResourceName = "StringRangeValidation",
            Tag = "1-32")]
        [Browsable(true)]
        // Dependency node
        public int NumberOfPilots
        {
            get { return (int)this[NumberOfPilotsPropertyName]; }
            set { this[NumberOfPilotsPropertyName] = value; }
        }

        /// <summary>
        /// Accepted range is 0 to 20 inclusive, the same as RakeThreshold.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringSelectiveLevelDescription", typeof(Resources))]
        [LocalizedDisplayName("StringSelectiveLevelDisplayName", typeof(Resources))]
        [RangeValidator(0, RangeBoundaryType.Inclusive, 20, RangeBoundaryType.Inclusive)]
        public int SelectiveLevel
        {
            get { return (int)this[SelectiveLevelPropertyName]; }
            set { this[SelectiveLevelPropertyName] = value; }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringRakeThresholdDescription", typeof(Resources))]
        [LocalizedDisplayName("StringRakeThresholdDisplayName", typeof(Resources))]
        [RangeValidator(0, RangeBoundaryType.Inclusive, 20, RangeBoundaryType.Inclusive)]
        public int RakeThreshold
        {
            get { return (int)this[RakeThresholdPropertyName]; }
            set { this[RakeThresholdPropertyName] = value; }
        }

        /// <summary>
        /// The visibility dependency combines the self evaluator, for which IsReadOnly is the
        /// marked method, with ScanType equal to Pilot.
        /// </summary>
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringSearchMethodDescription", typeof(Resources))]
        [LocalizedDisplayName("StringSearchMethodDisplayName", typeof(Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [VisibilityDependency(SearchMethodPropertyName, null, typeof(SelfDependencyEvaluator), ScanTypePropertyName,
            CpichScanType.Pilot, typeof(EqualityDependencyEvaluator))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public SearchMethod SearchMethod
        {
            get
            {
                return (SearchMethod)this[SearchMethodPropertyName];
            }
            set
            {
                this[SearchMethodPropertyName] = value;
            }
        }

        /// <summary>
        /// Upper bound of the NumberOfPilots range dependency: 32.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int MaxNumberOfPilots
        {
            get { return s_maxPilotsTopN; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Factory for new sets: returns a fresh instance bound to the given identity rather than a
        /// copy of this one.
        /// </summary>
        public override ContextSettingsSet OnCreateSet(string identity)
        {
            return new CpichScanContextSettingsML8720C(identity);
        }

        /// <summary>
        /// Shows the localized display name rather than any setting values.
        /// </summary>
        public override string ToString()
        {
            return Resources.StringCPichScanSettingsDisplayName;
        }

        /// <summary>
        /// Evaluator for the SearchMethod dependency: with exactly one channel counted,
        /// SearchMethod becomes read-only and is forced to Sch; otherwise it stays editable. The
        /// arguments other than propertyValue are not used.
        /// </summary>
        [SelfDependencyEvaluatorMethod]
        public bool IsReadOnly(object component, object propertyValue, object value1, object value2)
        {
            bool readOnly = false;

            // Example: m_channelCount 1 with SearchMethod PCpich returns true and switches the
            // value to Sch; m_channelCount 0 or 2 returns false and leaves the value alone.
            if (propertyValue is SearchMethod && m_channelCount == 1)
            {
                readOnly = true;
                // The check avoids writing the same value through the indexer again on every
                // evaluation.
                if (SearchMethod != SearchMethod.Sch)
                {
                    SearchMethod = SearchMethod.Sch;
                }
            }

            return readOnly;
        }

        #endregion

        #region ISerializable members

        /// <summary>
        /// Constructor to support deserialization by .NET
        /// </summary>
        /// <param name="info">Serialization info object</param>
        /// <param name="context">Serialization context</param>
        protected CpichScanContextSettingsML8720C(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Extra state is read only for cross-domain contexts, mirroring GetObjectData, which
            // writes these keys only in that case.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }

                // A restored snapshot means the first SelectedNumbers read compares against it
                // instead of rebuilding at once.
                object selectedNumbers = info.GetValue("CpichScanContextSettingsSelectedNumbersBacking", typeof(SelectableNumberCollection));

                if (selectedNumbers != null)
                {
                    m_previouslySelectedNumbers = (SelectableNumberCollection)selectedNumbers;
                }

                // Custom serialization
                object channelCount = info.GetValue("CpichScanContextSettingsChannelCount", typeof(int));

                if (channelCount != null)
                {
                    m_channelCount = (int)channelCount;
                }
            }
        }

        /// <summary>
        /// Writes the snapshot and channel count under fixed keys for cross-domain serialization
        /// only, then lets the base add its own data in every case.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags=SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }

                info.AddValue("CpichScanContextSettingsSelectedNumbersBacking", m_previouslySelectedNumbers);
                info.AddValue("CpichScanContextSettingsChannelCount", m_channelCount, typeof(int));
            }

            base.GetObjectData(info, context);
        }

        #endregion
        

        #region Protected methods

        /// <summary>
        /// Persists only the selected items as the stored collection, then clears the snapshot so
        /// the next SelectedNumbers read rebuilds the full 0..511 list around them. The
        /// SelectedNumbers getter runs first here and may itself rebuild before the selection is
        /// taken.
        /// </summary>
        protected override void OnSave(bool saveAll = true)
        {
            SelectedNumbersCollection = SelectedNumbers.SelectedItems;
            m_previouslySelectedNumbers = null;

            base.OnSave(saveAll);
        }

        /// <summary>
        /// When NumberOfPilots changes and the sender is a CpichScanSettings, copies its
        /// NumberOfSelectedBandChannels into m_channelCount, which IsReadOnly uses to lock
        /// SearchMethod. m_suspendNotify blocks re-entry while this runs, so a nested
        /// NumberOfPilots notification skips the update; the base handler still runs for every
        /// notification.
        /// </summary>
        protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == NumberOfPilotsPropertyName && !m_suspendNotify)
            {
                m_suspendNotify = true;

                // Any other sender leaves m_channelCount unchanged.
                CpichScanSettings settings = sender as CpichScanSettings;
                if (settings != null)
                {
                    m_channelCount = settings.NumberOfSelectedBandChannels;
                }

                m_suspendNotify = false;
            }

            base.OnPropertyChanged(sender, e);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Keeps the current selection, swaps in a fresh list of all 512 numbers, selects the kept
        /// items again, and stores the resulting selection as the snapshot the getter compares
        /// against. Example: with 5 and 40 selected, the new list holds 0..511 with 5 and 40
        /// selected, and the snapshot holds 5 and 40.
        /// </summary>
        private void BuildSelectedNumbersCollection()
        {
            // Backup current collection
            SelectableNumberCollection selectedItems = SelectedNumbersCollection.SelectedItems;

            // Build fresh collection
            SelectedNumbersCollection = GetWcdmaScramblingCodes();

            // Preserve selections
            foreach (SelectableItem<int> selectableItem in selectedItems)
            {
                SelectedNumbersCollection.Select(selectableItem.Item);
            }

            m_previouslySelectedNumbers = SelectedNumbersCollection.SelectedItems;
        }

        /// <summary>
        /// Produces 0 through MaxPilots - 1, that is 512 numbers.
        /// </summary>
        private static SelectableNumberCollection GetWcdmaScramblingCodes()
        {
            SelectableNumberCollection allNumbers = new SelectableNumberCollection();

            for (int scramblingCode = 0; scramblingCode < MaxPilots; scramblingCode++)
            {
                allNumbers.Add(scramblingCode);
            }

            return allNumbers;
        }

        #endregion

        #region Private properties

        /// <summary>
        /// Raw stored value behind SelectedNumbers; reading it never triggers a rebuild.
        /// </summary>
        [Browsable(false)]
        [RefreshProperties(RefreshProperties.All)]
        private SelectableNumberCollection SelectedNumbersCollection
        {
            get { return (SelectableNumberCollection)this[SelectedNumbersPropertyName]; }

            set { this[SelectedNumbersPropertyName] = value; }
        }

        #endregion

        #region Private data

        /// <summary>
        /// Keys used with the base indexer, each equal to the name of the property it backs.
        /// </summary>
        private const string ScanTypePropertyName = "ScanType";
        private const string SelectiveLevelPropertyName = "SelectiveLevel";
        private const string RakeThresholdPropertyName = "RakeThreshold";
        private const string SearchMethodPropertyName = "SearchMethod";
        private const string NumberOfPilotsPropertyName = "NumberOfPilots";
        private const string SelectedNumbersPropertyName = "SelectedNumbers";        

        /// <summary>
        /// Range bound for NumberOfPilots (32), selection-count bound for SelectedNumbers (128),
        /// and size of the offered number list (512).
        /// </summary>
        private const int s_maxPilotsTopN = 32;
        private const int s_maxWcdmaPilots = 128;
        private const int MaxPilots = 512;
                
        /// <summary>
        /// Selection taken at the last rebuild or restored by deserialization; null makes the next
        /// SelectedNumbers read rebuild.
        /// </summary>
        private SelectableNumberCollection m_previouslySelectedNumbers;
        /// <summary>
        /// Set while OnPropertyChanged reads the channel count, to skip nested NumberOfPilots
        /// notifications.
        /// </summary>
        private bool m_suspendNotify;
        /// <summary>
        /// Channel count from the last NumberOfPilots notification; 0 until one arrives, and
        /// exactly 1 locks SearchMethod to Sch.
        /// </summary>
        private int m_channelCount;

        #endregion
    }
}
