/*
 * Exposes a flat set of EV-DO log switches as persisted user settings: each public property reads
 * or writes one LogState value in the base class's string-keyed store through this[...], unboxing
 * it on read and boxing it on write. The class attributes route persistence through
 * PersistentSettingsProvider and tie the type to the EVDO radio technology license check. Each
 * property's attributes mark it user-scoped, decide whether a PropertyGrid lists it, and take its
 * label, category and description from Resources. Construction, serialization and deserialization
 * all pass straight to LogMaskSettingsLogMask1, so every value lives in the base's store and this
 * class declares no fields.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using NORRIRA.Configuration;
    using NORRIRA.Domain.License;
    using NORRIRA.Equipment.Qualcomm.Properties;

    /// <summary>
    /// Log mask settings for Msm6800LogMask1;
    /// </summary>
    [Serializable]
    [RadioTechnologyLicense(NORRIRA.IdentityRepository.RadioTechnology.EVDO)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class LogMaskSettingsMsm6800LogMask1 : LogMaskSettingsLogMask1
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LogMaskSettingsMsm6800LogMask1"/> class.
        /// </summary>
        public LogMaskSettingsMsm6800LogMask1() 
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LogMaskSettingsMsm6800LogMask1"/> class.
        /// </summary>
        /// <param name="instanceIdentity">
        /// The instance Identity.
        /// </param>
        public LogMaskSettingsMsm6800LogMask1(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Protected constructor for building serialized into using 
        /// avalanche serialization.
        /// </summary>
        /// <param name="info">
        /// The serialization info.
        /// </param>
        /// <param name="context">
        /// The streaming context.
        /// </param>
        protected LogMaskSettingsMsm6800LogMask1(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Public Methods

        #region ToString
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Returns an empty string whatever the stored switches hold, so logging or
            // concatenating an instance shows no setting values, and no entry is read to build the
            // result.
            return string.Empty;
        }
        #endregion
        #endregion

        #region Protected Methods
        #region GetObjectData
        /// <summary>
        /// Sets the object data.
        /// </summary>
        /// <param name="info">The informartion.</param>
        /// <param name="context">The context.</param>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Adds nothing of its own to info: the class declares no fields and every property
            // value sits in the base's indexer store, so what the base writes here is all that the
            // protected (SerializationInfo, StreamingContext) constructor hands back to the base.
            // A field added to this class would have to be written here and read back in that
            // constructor under the same name.
            base.GetObjectData(info, context);
        }
        #endregion
        #endregion

        #region Properties
        #region EvDo1xSearcher
        /// <summary>
        /// Gets or sets the evdo1x searcher.
        /// </summary>
        /// <value>The evdo1x searcher.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xSearcherName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xSearcherDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xSearcher
        {
            // Reads the entry stored under "EvDo1xSearcher" and unboxes it to LogState. The unbox
            // throws NullReferenceException if the entry holds null, and InvalidCastException if
            // it holds a boxed object of another type, such as a string.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xSearcher"];
            }

            // Boxes the LogState into the same "EvDo1xSearcher" entry the getter reads, so the two
            // literals must stay identical. This key is separate from EvDo1xSearcherdataType1 and
            // Searcher4evDo1x, and writing it leaves those two unchanged.
            set
            {
                this["EvDo1xSearcher"] = value;
            }
        }
        #endregion

        #region EvDo1xHandoffState
        /// <summary>
        /// Gets or sets the EvDo1xHandoffState.
        /// </summary>
        /// <value>The evdo1x handoff state.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xHandoffStateName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xHandoffStateDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xHandoffState
        {
            // No property in this class declares a default value attribute, so what the first read
            // returns before any write is decided by the base class and
            // PersistentSettingsProvider, not by this getter.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xHandoffState"];
            }

            // The setter does no range check. C# lets a caller pass
            // (LogMaskSettingsBase.LogState)99 even if no member has that number, and 99 is stored
            // and read back unchanged.
            set
            {
                this["EvDo1xHandoffState"] = value;
            }
        }
        #endregion

        #region EvDo1xActiveSetPilot
        /// <summary>
        /// Gets or sets the evdo1x active set pilot.
        /// </summary>
        /// <value>The evdo1x active set pilot.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xActiveSetPilotName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xActiveSetPilotDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xActiveSetPilot
        {
            // Each read goes to the indexer again and nothing is cached here, so a value written
            // to this["EvDo1xActiveSetPilot"] by other code is seen on the next get.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xActiveSetPilot"];
            }

            // Writes only this one key, so toggling it does not change EvDo1xPilotSets or
            // EvDo1xPilotSetsVer2, which are stored separately.
            set
            {
                this["EvDo1xActiveSetPilot"] = value;
            }
        }
        #endregion

        #region EvDo1xReverseLinkPacketSummary
        /// <summary>
        /// Gets or sets the evdo1x reverse link packet summary.
        /// </summary>
        /// <value>The evdo1x reverse link packet summary.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xReverseLinkPacketSummaryName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xReverseLinkPacketSummaryDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xReverseLinkPacketSummary
        {
            // Browsable(true) lets a PropertyGrid list this switch under the LogsCategory text.
            // EvDo1xReverseLinkPacketSnapshot further down is stored the same way but is hidden
            // from the grid.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xReverseLinkPacketSummary"];
            }

            // The resource keys on this property follow the pattern property name plus "Name" or
            // "Description". Renaming the property without renaming those keys and the indexer
            // literal leaves them pointing at the old names.
            set
            {
                this["EvDo1xReverseLinkPacketSummary"] = value;
            }
        }
        #endregion

        #region EvDo1xReverseTrafficRateCount
        /// <summary>
        /// Gets or sets the evdo1x reverse traffic rate count.
        /// </summary>
        /// <value>The evdo1x reverse traffic rate count.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xReverseTrafficRateCountName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xReverseTrafficRateCountDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xReverseTrafficRateCount
        {
            // The cast is an unboxing conversion, not a parse. A stored string such as "On" throws
            // InvalidCastException here rather than being converted, and the TypeConverter
            // attribute plays no part in this cast.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xReverseTrafficRateCount"];
            }

            // value arrives already typed as LogState, so this setter can only put a boxed
            // LogState into the entry, which is what keeps the getter's cast valid.
            set
            {
                this["EvDo1xReverseTrafficRateCount"] = value;
            }
        }
        #endregion

        #region EvDo1xReversePowerControl
        /// <summary>
        /// Gets or sets the evdo1x reverse power control.
        /// </summary>
        /// <value>The evdo1x reverse power control.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xReversePowerControlName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xReversePowerControlDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xReversePowerControl
        {
            // Returns the LogState held under "EvDo1xReversePowerControl". As with every property
            // in this class, the key literal is the same text as the property name.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xReversePowerControl"];
            }

            // Assigning a value equal to the current one still goes through the indexer, because
            // this setter makes no comparison first.
            set
            {
                this["EvDo1xReversePowerControl"] = value;
            }
        }
        #endregion

        #region EvDo1xDebugHexDump
        /// <summary>
        /// Gets or sets the evdo1x debug hex dump.
        /// </summary>
        /// <value>The evdo1x debug hex dump.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xDebugHexDumpName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xDebugHexDumpDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xDebugHexDump
        {
            // Browsable(false) keeps this switch out of a PropertyGrid. It still carries
            // UserScopedSetting and is read through the same store, so code can read and set it
            // like any listed switch.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xDebugHexDump"];
            }

            // Shares its hidden status with EvDo1xDebugDisplay, and neither is listed by a
            // PropertyGrid. Writing one does not touch the other.
            set
            {
                this["EvDo1xDebugHexDump"] = value;
            }
        }
        #endregion

        #region EvDo1xArqEffectiveReceiveRate
        /// <summary>
        /// Gets or sets the evdo1x arq effective receive rate.
        /// </summary>
        /// <value>The evdo1x arq effective receive rate.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xArqEffectiveReceiveRateName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xArqEffectiveReceiveRateDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xArqEffectiveReceiveRate
        {
            // Unboxing yields a copy of the enum value. Changing the returned variable does not
            // alter the stored entry until the new value is written back through the setter.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xArqEffectiveReceiveRate"];
            }

            // Replaces whatever object the entry held before, including an object of the wrong
            // type that would have made the getter throw.
            set
            {
                this["EvDo1xArqEffectiveReceiveRate"] = value;
            }
        }
        #endregion
        
        #region EvDo1xAirLinkSummary
        /// <summary>
        /// Gets or sets the evdo1x air link summary.
        /// </summary>
        /// <value>The evdo1x air link summary.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xAirLinkSummaryName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xAirLinkSummaryDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xAirLinkSummary
        {
            // Like every getter here, this one cannot return null, because LogState is a value
            // type. An empty entry shows up as a NullReferenceException from the unbox, not as a
            // null result.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xAirLinkSummary"];
            }

            // A PropertyGrid uses EnumDescriptionConverter, named in the TypeConverter attribute,
            // for the text it shows. This setter receives the LogState that conversion produced
            // and stores it as it is.
            set
            {
                this["EvDo1xAirLinkSummary"] = value;
            }
        }
        #endregion

        #region EvDo1xPower
        /// <summary>
        /// Gets or sets the evdo1x power.
        /// </summary>
        /// <value>The evdo1x power level.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xPowerName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xPowerDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xPower
        {
            // The value is a LogState like every other switch here, not a number, so callers
            // always get an enum member or an unnamed enum value back.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xPower"];
            }

            // Writes the boxed LogState under "EvDo1xPower", replacing whatever the entry held.
            set
            {
                this["EvDo1xPower"] = value;
            }
        }
        #endregion

        #region EvDo1xForwardLinkPacketSnapshot
        /// <summary>
        /// Gets or sets the evdo1x forward link packet snapshot.
        /// </summary>
        /// <value>The evdo1x forward link packet snapshot.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xForwardLinkPacketSnapshotName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xForwardLinkPacketSnapshotDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xForwardLinkPacketSnapshot
        {
            // Hidden from the grid by Browsable(false), as is EvDo1xReverseLinkPacketSnapshot.
            // Apart from that, the getter behaves exactly like those of the listed switches.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xForwardLinkPacketSnapshot"];
            }

            // Writing here affects only "EvDo1xForwardLinkPacketSnapshot". The visible
            // EvDo1xReverseLinkPacketSummary and EvDo1xForwardStatisticsSummary entries have their
            // own keys.
            set
            {
                this["EvDo1xForwardLinkPacketSnapshot"] = value;
            }
        }
        #endregion

        #region EvDo1xSessionAttempt
        /// <summary>
        /// Gets or sets the evdo1x session attempt.
        /// </summary>
        /// <value>The evdo1x session attempt.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xSessionAttemptName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xSessionAttemptDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xSessionAttempt
        {
            // Asks the store only for "EvDo1xSessionAttempt". "EvDo1xSessionAttemptVer2" is a
            // separate entry that this getter never reads.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xSessionAttempt"];
            }

            // Setting this does not carry over to EvDo1xSessionAttemptVer2. A caller that wants
            // both entries in the same state must set both properties.
            set
            {
                this["EvDo1xSessionAttempt"] = value;
            }
        }
        #endregion

        #region EvDo1xAccessAttempt
        /// <summary>
        /// Gets or sets the evdo1x access attempt.
        /// </summary>
        /// <value>The evdo1x access attempt.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xAccessAttemptName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xAccessAttemptDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xAccessAttempt
        {
            // This switch is visible in the grid, while EvDo1xEnhancedaccessattempt and
            // EvDo1xAccessprobe are hidden. All three read separate keys.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xAccessAttempt"];
            }

            // Getter and setter share one literal, so a typo in just one of them would split the
            // key: writes would go to one entry while reads came from another.
            set
            {
                this["EvDo1xAccessAttempt"] = value;
            }
        }
        #endregion

        #region EvDo1xReverseActivityBitsBuffer
        /// <summary>
        /// Gets or sets the evdo1x reverse activity bits buffer.
        /// </summary>
        /// <value>The evdo1x reverse activity bits buffer.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xReverseActivityBitsBufferName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xReverseActivityBitsBufferDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xReverseActivityBitsBuffer
        {
            // "EvDo1xReverseActivityBitsBuffer" and "EvDo1xReverseActivityBits" are different
            // strings, so the buffer switch and the plain one are stored and read independently.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xReverseActivityBitsBuffer"];
            }

            // Each write boxes the enum into a new object. The store keeps that object, and the
            // next get unboxes it back to the same LogState.
            set
            {
                this["EvDo1xReverseActivityBitsBuffer"] = value;
            }
        }
        #endregion

        #region EvDo1xConnectionAttempt
        /// <summary>
        /// Gets or sets the evdo1x connection attempt.
        /// </summary>
        /// <value>The evdo1x connection attempt.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xConnectionAttemptName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xConnectionAttemptDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xConnectionAttempt
        {
            // Returns the LogState last written under "EvDo1xConnectionAttempt", or whatever the
            // base supplies if nothing has been written yet.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xConnectionAttempt"];
            }

            // Independent of EvDo1xConnectionRelease and EvDo1xConnectionTerminationStatistics.
            // Each of these switches has its own key and its own setter.
            set
            {
                this["EvDo1xConnectionAttempt"] = value;
            }
        }
        #endregion

        #region EvDo1xPageMessage
        /// <summary>
        /// Gets or sets the evdo1x page message.
        /// </summary>
        /// <value>The evdo1x page message.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xPageMessageName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xPageMessageDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xPageMessage
        {
            // Plain read of "EvDo1xPageMessage" with the same unbox rules as the other getters:
            // null throws NullReferenceException, and a non-LogState object throws
            // InvalidCastException.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xPageMessage"];
            }

            // Listed in the grid under the LogsCategory text. A change made there arrives through
            // this setter, like an assignment from code.
            set
            {
                this["EvDo1xPageMessage"] = value;
            }
        }
        #endregion

        #region EvDo1xRlpStatistics
        /// <summary>
        /// Gets or sets the evdo1x rlp statistics.
        /// </summary>
        /// <value>The evdo1x RLP statistics.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xRlpStatisticsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xRlpStatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xRlpStatistics
        {
            // Reads "EvDo1xRlpStatistics". The multi-link and enhanced statistics switches further
            // down, such as EvDo1xMultirlprevstatistics and EvDo1xEnhmrlpfwdstats, are separate
            // keys and not views of this one.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xRlpStatistics"];
            }

            // Writes this key only. For example, after setting this, a read of
            // EvDo1xMultirlpfwdstatistics still returns that property's own stored value.
            set
            {
                this["EvDo1xRlpStatistics"] = value;
            }
        }
        #endregion

        #region EvDo1xConnectionRelease
        /// <summary>
        /// Gets or sets the evdo1x connection release.
        /// </summary>
        /// <value>The evdo1x connection release.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xConnectionReleaseName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xConnectionReleaseDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xConnectionRelease
        {
            // Each getter is just an indexer read plus a cast, and nothing here locks. Concurrent
            // reads and writes depend entirely on how the base store handles them.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xConnectionRelease"];
            }

            // Replaces the stored object for "EvDo1xConnectionRelease". This class raises no event
            // of its own, so any change notification would have to come from the base indexer.
            set
            {
                this["EvDo1xConnectionRelease"] = value;
            }
        }
        #endregion

        #region EvDo1xReverseActivityBits
        /// <summary>
        /// Gets or sets the evdo1x reverse activity bits.
        /// </summary>
        /// <value>The evdo1x reverse activity bits.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xReverseActivityBitsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xReverseActivityBitsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xReverseActivityBits
        {
            // Reads the plain entry. The separate EvDo1xReverseActivityBitsBuffer key merely
            // extends this name and is not consulted.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xReverseActivityBits"];
            }

            // Writing here leaves "EvDo1xReverseActivityBitsBuffer" as it was, so the two switches
            // can hold different LogState values at the same time.
            set
            {
                this["EvDo1xReverseActivityBits"] = value;
            }
        }
        #endregion

        #region EvDo1xHighResolutionTemporalAnalyzer
        /// <summary>
        /// Gets or sets the evdo1x high resolution temporal analyzer.
        /// </summary>
        /// <value>The evdo1x high resolution temporal analyzer.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xHighResolutionTemporalAnalyzerName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xHighResolutionTemporalAnalyzerDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xHighResolutionTemporalAnalyzer
        {
            // Hidden from a PropertyGrid by Browsable(false). Reads work exactly as they do for
            // the listed switches.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xHighResolutionTemporalAnalyzer"];
            }

            // Nothing in this setter checks Browsable, so hidden switches are written the same way
            // as visible ones.
            set
            {
                this["EvDo1xHighResolutionTemporalAnalyzer"] = value;
            }
        }
        #endregion
        
        #region EvDo1xReverseLinkPacketSnapshot
        /// <summary>
        /// Gets or sets the evdo1x reverse link packet snapshot.
        /// </summary>
        /// <value>The evdo1x reverse link packet snapshot.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xReverseLinkPacketSnapshotName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xReverseLinkPacketSnapshotDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xReverseLinkPacketSnapshot
        {
            // The key differs from "EvDo1xReverseLinkPacketSummary" only in its last word, so
            // copying code between these two properties needs care with the literal.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xReverseLinkPacketSnapshot"];
            }

            // Writes the snapshot key. The visible summary switch keeps its own value.
            set
            {
                this["EvDo1xReverseLinkPacketSnapshot"] = value;
            }
        }
        #endregion

        #region EvDo1xSignalingAccessChannel
        /// <summary>
        /// Gets or sets the EvDo1xSignalingAccessChannel.
        /// </summary>
        /// <value>
        /// The evdo1x signaling access channel.
        /// </value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xSignalingAccessChannelName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xSignalingAccessChannelDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xSignalingAccessChannel
        {
            // One of five EvDo1xSignaling properties, all marked Browsable(true). Each reads its
            // own key.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xSignalingAccessChannel"];
            }

            // Stores the LogState for the access channel switch. The other four signaling switches
            // are unaffected.
            set
            {
                this["EvDo1xSignalingAccessChannel"] = value;
            }
        }
        #endregion

        #region EvDo1xSignalingReverseTrafficChannel
        /// <summary>
        /// Gets or sets the EvDo1xSignalingReverseTrafficChannel.
        /// </summary>
        /// <value>
        /// The evdo1x signaling reverse traffic channel.
        /// </value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xSignalingReverseTrafficChannelName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xSignalingReverseTrafficChannelDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xSignalingReverseTrafficChannel
        {
            // UserScopedSetting places this value in the user-scoped settings, like every switch
            // in the class, rather than in application-scoped ones.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xSignalingReverseTrafficChannel"];
            }

            // Whatever writes this key must store a LogState, because the getter's unbox accepts
            // no other type.
            set
            {
                this["EvDo1xSignalingReverseTrafficChannel"] = value;
            }
        }
        #endregion

        #region EvDo1xSignalingControlChannelDirected
        /// <summary>
        /// Gets or sets the EvDo1xSignalingControlChannelDirected.
        /// </summary>
        /// <value>
        /// The evdo1x signaling control channel directed.
        /// </value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xSignalingControlChannelDirectedName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xSignalingControlChannelDirectedDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xSignalingControlChannelDirected
        {
            // Read through the literal "EvDo1xSignalingControlChannelDirected", which is distinct
            // from the broadcast entry further down.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xSignalingControlChannelDirected"];
            }

            // Setting the directed switch leaves EvDo1xSignalingControlChannelBroadcast unchanged;
            // the two control channel switches are independent.
            set
            {
                this["EvDo1xSignalingControlChannelDirected"] = value;
            }
        }
        #endregion

        #region EvDo1xSignalingForwardTrafficChannel
        /// <summary>
        /// Gets or sets the EvDo1xSignalingForwardTrafficChannel.
        /// </summary>
        /// <value>
        /// The evdo1x signaling forward traffic channel.
        /// </value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xSignalingForwardTrafficChannelName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xSignalingForwardTrafficChannelDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xSignalingForwardTrafficChannel
        {
            // Because the cast sits in the getter, a bad stored object only causes an exception
            // when this property is read, not when the bad object was stored.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xSignalingForwardTrafficChannel"];
            }

            // Accepts any LogState, including numeric values outside the declared members, and
            // stores it without checks.
            set
            {
                this["EvDo1xSignalingForwardTrafficChannel"] = value;
            }
        }
        #endregion

        #region EvDo1xPilotSets
        /// <summary>
        /// Gets or sets the EvDo1xPilotSets.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xPilotSetsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xPilotSetsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xPilotSets
        {
            // Reads "EvDo1xPilotSets", which is separate from "EvDo1xPilotSetsVer2" and
            // "EvDo1xActiveSetPilot". This getter reads only its own key.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xPilotSets"];
            }

            // Writing this switch does not write its Ver2 counterpart, so each pilot sets key must
            // be assigned on its own.
            set
            {
                this["EvDo1xPilotSets"] = value;
            }
        }
        #endregion

        #region EvDo1xTrafficChannelAssignment
        /// <summary>
        /// Gets or sets the evdo1x traffic channel assignment.
        /// </summary>
        /// <value>The evdo1x traffic channel assignment.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xTrafficChannelAssignmentName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xTrafficChannelAssignmentDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xTrafficChannelAssignment
        {
            // Returns the stored LogState. A grid lists this switch and shows the text
            // EnumDescriptionConverter gives for the value.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xTrafficChannelAssignment"];
            }

            // The boxed object stored here is what the getter later unboxes, so a write followed
            // by a read returns exactly the value written.
            set
            {
                this["EvDo1xTrafficChannelAssignment"] = value;
            }
        }
        #endregion

        #region EvDo1xSignalingControlChannelBroadcast
        /// <summary>
        /// Gets or sets the evdo1x signaling control channel broadcast.
        /// </summary>
        /// <value>The evdo1x signaling control channel broadcast.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xSignalingControlChannelBroadcastName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xSignalingControlChannelBroadcastDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xSignalingControlChannelBroadcast
        {
            // Last of the five visible signaling switches, read from its own key.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xSignalingControlChannelBroadcast"];
            }

            // Stores under "EvDo1xSignalingControlChannelBroadcast". The directed variant is not
            // touched.
            set
            {
                this["EvDo1xSignalingControlChannelBroadcast"] = value;
            }
        }
        #endregion

        #region EvDo1xState
        /// <summary>
        /// Gets or sets the state of the evdo1x.
        /// </summary>
        /// <value>The state of the evdo1x.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xStateName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xStateDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xState
        {
            // Reads the single LogState stored under "EvDo1xState". It does not combine or
            // summarize any other switch.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xState"];
            }

            // Writes only "EvDo1xState"; setting it does not turn the other EvDo1x switches on or
            // off.
            set
            {
                this["EvDo1xState"] = value;
            }
        }
        #endregion

        #region EvDo1xSector
        /// <summary>
        /// Gets or sets the evdo1x sector.
        /// </summary>
        /// <value>The evdo1x sector.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xSectorName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xSectorDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xSector
        {
            // Reads the switch stored under "EvDo1xSector" and unboxes it, with no conversion to
            // or from a number.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xSector"];
            }

            // A grid edit and an assignment from code both go through this path to store the boxed
            // LogState.
            set
            {
                this["EvDo1xSector"] = value;
            }
        }
        #endregion

        #region EvDo1xRxPartialRlp
        /// <summary>
        /// Gets or sets the evdo1x rx partial rlp.
        /// </summary>
        /// <value>The evdo1x rx partial RLP.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xRxPartialRlpName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xRxPartialRlpDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xRxPartialRlp
        {
            // Partner of EvDo1xTxPartialRlp. The keys differ only in the Rx/Tx part, so each can
            // hold its own LogState.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xRxPartialRlp"];
            }

            // Writes only the Rx key.
            set
            {
                this["EvDo1xRxPartialRlp"] = value;
            }
        }
        #endregion

        #region EvDo1xTxPartialRlp
        /// <summary>
        /// Gets or sets the EvDo1xTxPartialRlp.
        /// </summary>
        /// <value>The Evdo1x tx partial RLP.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xTxPartialRlpName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xTxPartialRlpDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xTxPartialRlp
        {
            // Reads the Tx key, not the one used by EvDo1xRxPartialRlp.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xTxPartialRlp"];
            }

            // Writing here does not update EvDo1xRxPartialRlp, EvDo1xTxPartialMultirlpPacket or
            // EvDo1xRxPartialMultirlpPacket, which all have their own keys.
            set
            {
                this["EvDo1xTxPartialRlp"] = value;
            }
        }
        #endregion

        #region EvDo1xForwardStatisticsSummary
        /// <summary>
        /// Gets or sets the evdo1x forward statistics summary.
        /// </summary>
        /// <value>The evdo1x forward statistics summary.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xForwardStatisticsSummaryName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xForwardStatisticsSummaryDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xForwardStatisticsSummary
        {
            // Reads "EvDo1xForwardStatisticsSummary". As no default attribute is declared, the
            // value of an unset entry comes from the base.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xForwardStatisticsSummary"];
            }

            // Replaces the stored value. It is not combined with EvDo1xRevasufwdstats or
            // EvDo1xRevamufwdstats, which are stored separately.
            set
            {
                this["EvDo1xForwardStatisticsSummary"] = value;
            }
        }
        #endregion

        #region EvDo1xAccessChannelMacCapsule
        /// <summary>
        /// Gets or sets the evdo1x access channel mac capsule.
        /// </summary>
        /// <value>The evdo1x access channel mac capsule.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xAccessChannelMacCapsuleName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xAccessChannelMacCapsuleDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xAccessChannelMacCapsule
        {
            // Hidden from the grid, like EvDo1xControlChannelMacPackets below; both are
            // Browsable(false).
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xAccessChannelMacCapsule"];
            }

            // Stores under "EvDo1xAccessChannelMacCapsule" only.
            set
            {
                this["EvDo1xAccessChannelMacCapsule"] = value;
            }
        }
        #endregion

        #region EvDo1xControlChannelMacPackets
        /// <summary>
        /// Gets or sets the evdo1x control channel mac packets.
        /// </summary>
        /// <value>The evdo1x control channel mac packets.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xControlChannelMacPacketsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xControlChannelMacPacketsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xControlChannelMacPackets
        {
            // Hidden like EvDo1xAccessChannelMacCapsule. Reads behave the same as for the visible
            // switches.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xControlChannelMacPackets"];
            }

            // Writes its own key and has no link to the signaling control channel switches above.
            set
            {
                this["EvDo1xControlChannelMacPackets"] = value;
            }
        }
        #endregion

        #region EvDo1xReceiveAtiList
        /// <summary>
        /// Gets or sets the evdo1x receive ati list.
        /// </summary>
        /// <value>The evdo1x receive ati list.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xReceiveAtiListName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xReceiveAtiListDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xReceiveAtiList
        {
            // Reads "EvDo1xReceiveAtiList" and unboxes it. The switch is shown in the grid.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xReceiveAtiList"];
            }

            // Stores the boxed value under the same literal the getter uses.
            set
            {
                this["EvDo1xReceiveAtiList"] = value;
            }
        }
        #endregion

        #region EvDo1xSessionAttemptVer2
        /// <summary>
        /// Gets or sets the evdo1x session attempt ver2.
        /// </summary>
        /// <value>The evdo1x session attempt ver2.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xSessionAttemptVer2Name", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xSessionAttemptVer2Description", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xSessionAttemptVer2
        {
            // Asks the store only for "EvDo1xSessionAttemptVer2", not for "EvDo1xSessionAttempt".
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xSessionAttemptVer2"];
            }

            // Both session attempt switches are visible, so a grid shows them as two separate
            // rows, each with its own resource name.
            set
            {
                this["EvDo1xSessionAttemptVer2"] = value;
            }
        }
        #endregion

        #region EvDo1xSearcherdataType1
        /// <summary>
        /// Gets or sets the evdo1x searcherdata type1.
        /// </summary>
        /// <value>The evdo1x searcherdata type1.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xSearcherdataType1Name", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xSearcherdataType1Description", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xSearcherdataType1
        {
            // One of three searcher keys, with "EvDo1xSearcher" (visible) and "Searcher4evDo1x"
            // (hidden). This one is visible.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xSearcherdataType1"];
            }

            // Stores only this key. The lowercase d in "Searcherdata" is repeated exactly by the
            // getter literal and must stay that way.
            set
            {
                this["EvDo1xSearcherdataType1"] = value;
            }
        }
        #endregion

        #region EvDo1xFingerVer2
        /// <summary>
        /// Gets or sets the evdo1x finger ver2.
        /// </summary>
        /// <value>The evdo1x finger ver2.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xFingerVer2Name", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xFingerVer2Description", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xFingerVer2
        {
            // Reads "EvDo1xFingerVer2". No property in this class reads any other finger key.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xFingerVer2"];
            }

            // Stores the boxed LogState under the same key.
            set
            {
                this["EvDo1xFingerVer2"] = value;
            }
        }
        #endregion

        #region EvDo1xPilotSetsVer2
        /// <summary>
        /// Gets or sets the evdo1x pilot sets ver2.
        /// </summary>
        /// <value>The evdo1x pilot sets ver2.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xPilotSetsVer2Name", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xPilotSetsVer2Description", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xPilotSetsVer2
        {
            // Ver2 partner of EvDo1xPilotSets, read from its own key.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xPilotSetsVer2"];
            }

            // Writes the Ver2 key only; "EvDo1xPilotSets" keeps its value.
            set
            {
                this["EvDo1xPilotSetsVer2"] = value;
            }
        }
        #endregion

        #region EvDo1xDataRateControlChannelArqBufferVer2
        /// <summary>
        /// Gets or sets the evdo1x data rate control channel arq buffer ver2.
        /// </summary>
        /// <value>The evdo1x data rate control channel arq buffer ver2.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xDataRateControlChannelArqBufferVer2Name", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xDataRateControlChannelArqBufferVer2Description", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xDataRateControlChannelArqBufferVer2
        {
            // Reads "EvDo1xDataRateControlChannelArqBufferVer2", a separate key from the visible
            // EvDo1xDrcArqDscbuffer switch further down.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xDataRateControlChannelArqBufferVer2"];
            }

            // Long literals like this are easy to mistype, and a getter literal that differs from
            // the setter literal would separate reads from writes.
            set
            {
                this["EvDo1xDataRateControlChannelArqBufferVer2"] = value;
            }
        }
        #endregion

        #region EvDo1xAcquisitionInformation
        /// <summary>
        /// Gets or sets the evdo1x acquisition information.
        /// </summary>
        /// <value>The evdo1x acquisition information.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xAcquisitionInformationName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xAcquisitionInformationDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xAcquisitionInformation
        {
            // "EvDo1xAcquisitionInformation" differs from "EvDo1xReacquisitionInformation" only by
            // the "Re" prefix, and each is its own entry.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xAcquisitionInformation"];
            }

            // Writes only the acquisition key; the reacquisition switch stays as it was.
            set
            {
                this["EvDo1xAcquisitionInformation"] = value;
            }
        }
        #endregion

        #region EvDo1xReacquisitionInformation
        /// <summary>
        /// Gets or sets the evdo1x reacquisition information.
        /// </summary>
        /// <value>The evdo1x reacquisition information.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xReacquisitionInformationName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xReacquisitionInformationDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xReacquisitionInformation
        {
            // Reads its own key; this switch is listed in the grid.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xReacquisitionInformation"];
            }

            // Replaces the stored object, and the getter returns it unchanged on the next read.
            set
            {
                this["EvDo1xReacquisitionInformation"] = value;
            }
        }
        #endregion

        #region EvDo1xSleepInformation
        /// <summary>
        /// Gets or sets the evdo1x sleep information.
        /// </summary>
        /// <value>The evdo1x sleep information.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xSleepInformationName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xSleepInformationDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xSleepInformation
        {
            // Does nothing but the lookup and the unbox of "EvDo1xSleepInformation".
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xSleepInformation"];
            }

            // Boxing a LogState cannot fail in this class, so any exception raised during this
            // assignment comes from the base indexer.
            set
            {
                this["EvDo1xSleepInformation"] = value;
            }
        }
        #endregion

        #region Searcher4evDo1x
        /// <summary>
        /// Gets or sets the searcher4ev-do1x.
        /// </summary>
        /// <value>The searcher4ev-do1x.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("Searcher4evDo1xName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("Searcher4evDo1xDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState Searcher4evDo1x
        {
            // The only property here whose name and key do not start with "EvDo1x", so code that
            // collects these switches by that prefix would miss it.
            get
            {
                return (LogMaskSettingsBase.LogState)this["Searcher4evDo1x"];
            }

            // Writes "Searcher4evDo1x". Because of Browsable(false), a PropertyGrid does not offer
            // this setter.
            set
            {
                this["Searcher4evDo1x"] = value;
            }
        }
        #endregion

        #region EvDo1xMulticastPacketRateMetrics
        /// <summary>
        /// Gets or sets the evdo1x multicast packet rate metrics.
        /// </summary>
        /// <value>The evdo1x multicast packet rate metrics.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xMulticastPacketRateMetricsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xMulticastPacketRateMetricsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xMulticastPacketRateMetrics
        {
            // First of four multicast switches, all four marked Browsable(false). Each reads its
            // own key.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xMulticastPacketRateMetrics"];
            }

            // Stores under "EvDo1xMulticastPacketRateMetrics" only.
            set
            {
                this["EvDo1xMulticastPacketRateMetrics"] = value;
            }
        }
        #endregion

        #region EvDo1xMulticastPhysicalChannelMetrics
        /// <summary>
        /// Gets or sets the evdo1x multicast physical channel metrics.
        /// </summary>
        /// <value>The evdo1xmulticast physical channel metrics.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xMulticastPhysicalChannelMetricsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xMulticastPhysicalChannelMetricsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xMulticastPhysicalChannelMetrics
        {
            // Hidden multicast switch; the read path is the same as for the others.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xMulticastPhysicalChannelMetrics"];
            }

            // Writes this key only. The packet rate, ECB status and logical channel multicast
            // entries are untouched.
            set
            {
                this["EvDo1xMulticastPhysicalChannelMetrics"] = value;
            }
        }
        #endregion

        #region EvDo1xMulticastEcbStatus
        /// <summary>
        /// Gets or sets the evdo1x multicast ecb status.
        /// </summary>
        /// <value>The evdo1x multicast ecb status.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xMulticastEcbStatusName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xMulticastEcbStatusDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xMulticastEcbStatus
        {
            // Reads "EvDo1xMulticastEcbStatus" with the same unbox rules as every getter here.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xMulticastEcbStatus"];
            }

            // Stores the boxed LogState under the ECB status key.
            set
            {
                this["EvDo1xMulticastEcbStatus"] = value;
            }
        }
        #endregion

        #region EvDo1xMulticastLogicalChannelMetrics
        /// <summary>
        /// Gets or sets the evdo1x multicast logical channel metrics.
        /// </summary>
        /// <value>The evdo1x multicast logical channel metrics.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xMulticastLogicalChannelMetricsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xMulticastLogicalChannelMetricsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xMulticastLogicalChannelMetrics
        {
            // Last of the four hidden multicast switches.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xMulticastLogicalChannelMetrics"];
            }

            // Writes its own key. Nothing here groups the multicast switches, so setting all four
            // takes four assignments.
            set
            {
                this["EvDo1xMulticastLogicalChannelMetrics"] = value;
            }
        }
        #endregion

        #region EvDo1xDebugDisplay
        /// <summary>
        /// Gets or sets the EvDo1xDebugDisplay.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xDebugDisplayName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xDebugDisplayDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xDebugDisplay
        {
            // Hidden like EvDo1xDebugHexDump; reads "EvDo1xDebugDisplay".
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xDebugDisplay"];
            }

            // Stores the value without linking it to EvDo1xDebugHexDump.
            set
            {
                this["EvDo1xDebugDisplay"] = value;
            }
        }
        #endregion

        #region EvDo1xTuneawayInformation
        /// <summary>
        /// Gets or sets the evdo1x tuneaway information.
        /// </summary>
        /// <value>The evdo1x tuneaway information.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xTuneawayInformationName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xTuneawayInformationDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xTuneawayInformation
        {
            // This switch is visible, while "EvDo1xTuneawayRriInformation" just below is hidden.
            // Each has its own key.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xTuneawayInformation"];
            }

            // Writes only this tuneaway key.
            set
            {
                this["EvDo1xTuneawayInformation"] = value;
            }
        }
        #endregion

        #region EvDo1xTuneawayRriInformation
        /// <summary>
        /// Gets or sets the evdo1x tuneaway RRI information.
        /// </summary>
        /// <value>The evdo1x tuneaway RRI information.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xTuneawayRriInformationName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xTuneawayRriInformationDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xTuneawayRriInformation
        {
            // Hidden partner of EvDo1xTuneawayInformation, read from its own key.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xTuneawayRriInformation"];
            }

            // Turning on the visible tuneaway switch in a grid does not change this entry, which
            // only code reaching this setter can alter.
            set
            {
                this["EvDo1xTuneawayRriInformation"] = value;
            }
        }
        #endregion

        #region EvDo1xConnectionTerminationStatistics
        /// <summary>
        /// Gets or sets the evdo1x connection termination statistics.
        /// </summary>
        /// <value>The evdo1x connection termination statistics.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xConnectionTerminationStatisticsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xConnectionTerminationStatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xConnectionTerminationStatistics
        {
            // Hidden switch, distinct from the visible EvDo1xConnectionRelease and
            // EvDo1xConnectionAttempt entries.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xConnectionTerminationStatistics"];
            }

            // Writes "EvDo1xConnectionTerminationStatistics" and nothing else.
            set
            {
                this["EvDo1xConnectionTerminationStatistics"] = value;
            }
        }
        #endregion

        #region EvDo1xConnectedStateProtocolStackStatistics
        /// <summary>
        /// Gets or sets the evdo1x connected state protocol stack statistics.
        /// </summary>
        /// <value>The evdo1x connected state protocol stack statistics.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xConnectedStateProtocolStackStatisticsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xConnectedStateProtocolStackStatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xConnectedStateProtocolStackStatistics
        {
            // The only visible one of the four EvDo1xConnectedState switches. The transmit, RMAC
            // and search switches below are Browsable(false).
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xConnectedStateProtocolStackStatistics"];
            }

            // Stores under its own key; the three hidden connected state switches keep their
            // values.
            set
            {
                this["EvDo1xConnectedStateProtocolStackStatistics"] = value;
            }
        }
        #endregion

        #region EvDo1xConnectedStateTransmitStatistics
        /// <summary>
        /// Gets or sets the evdo1x connected state transmit statistics.
        /// </summary>
        /// <value>The evdo1x connected state transmit statistics.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xConnectedStateTransmitStatisticsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xConnectedStateTransmitStatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xConnectedStateTransmitStatistics
        {
            // Hidden connected state switch with its own key.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xConnectedStateTransmitStatistics"];
            }

            // Writes "EvDo1xConnectedStateTransmitStatistics" only.
            set
            {
                this["EvDo1xConnectedStateTransmitStatistics"] = value;
            }
        }
        #endregion

        #region EvDo1xConnectedStateRmacStatistics
        /// <summary>
        /// Gets or sets the evdo1x connected state RMAC statistics.
        /// </summary>
        /// <value>The evdo1x connected state RMAC statistics.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xConnectedStateRmacStatisticsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xConnectedStateRmacStatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xConnectedStateRmacStatistics
        {
            // Hidden connected state switch; unboxes "EvDo1xConnectedStateRmacStatistics".
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xConnectedStateRmacStatistics"];
            }

            // Stores the boxed value; the other connected state entries are unaffected.
            set
            {
                this["EvDo1xConnectedStateRmacStatistics"] = value;
            }
        }
        #endregion

        #region EvDo1xConnectedStateSearchStatistics
        /// <summary>
        /// Gets or sets the evdo1x connected state search statistics.
        /// </summary>
        /// <value>The evdo1x connected state search statistics.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xConnectedStateSearchStatisticsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xConnectedStateSearchStatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xConnectedStateSearchStatistics
        {
            // Last of the three hidden connected state switches.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xConnectedStateSearchStatistics"];
            }

            // Writes the search statistics key only.
            set
            {
                this["EvDo1xConnectedStateSearchStatistics"] = value;
            }
        }
        #endregion

        #region EvDo1xFtcPhysicalLayerPacket
        /// <summary>
        /// Gets or sets the evdo1x FTC physical layer packet.
        /// </summary>
        /// <value>The evdo1x FTC physical layer packet.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xFtcPhysicalLayerPacketName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xFtcPhysicalLayerPacketDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xFtcPhysicalLayerPacket
        {
            // Hidden. The key differs from "EvDo1xRtcPhysicalLayerPacket" only in the Ftc/Rtc
            // part.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xFtcPhysicalLayerPacket"];
            }

            // Writes the Ftc key and leaves the Rtc entry as it was.
            set
            {
                this["EvDo1xFtcPhysicalLayerPacket"] = value;
            }
        }
        #endregion

        #region EvDo1xRtcPhysicalLayerPacket
        /// <summary>
        /// Gets or sets the evdo1x RTC physical layer packet.
        /// </summary>
        /// <value>The evdo1x RTC physical layer packet.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xRtcPhysicalLayerPacketName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xRtcPhysicalLayerPacketDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xRtcPhysicalLayerPacket
        {
            // Hidden partner of EvDo1xFtcPhysicalLayerPacket.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xRtcPhysicalLayerPacket"];
            }

            // Writes the Rtc key only.
            set
            {
                this["EvDo1xRtcPhysicalLayerPacket"] = value;
            }
        }
        #endregion

        #region EvDo1xRevasufwdstats
        /// <summary>
        /// Gets or sets the EvDo1xRevasufwdstats.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xRevasufwdstatsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xRevasufwdstatsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xRevasufwdstats
        {
            // Differs from "EvDo1xRevamufwdstats" by one letter, s versus m. A slip in that letter
            // in either literal would read or write the other switch's entry.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xRevasufwdstats"];
            }

            // Stores under "EvDo1xRevasufwdstats"; the m variant is untouched.
            set
            {
                this["EvDo1xRevasufwdstats"] = value;
            }
        }
        #endregion

        #region EvDo1xRevamufwdstats
        /// <summary>
        /// Gets or sets the evdo1x revamufwdstats.
        /// </summary>
        /// <value>The evdo1x revamufwdstats.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xRevamufwdstatsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xRevamufwdstatsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xRevamufwdstats
        {
            // Visible partner of EvDo1xRevasufwdstats, read from its own key.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xRevamufwdstats"];
            }

            // Writes "EvDo1xRevamufwdstats" only.
            set
            {
                this["EvDo1xRevamufwdstats"] = value;
            }
        }
        #endregion

        #region EvDo1xMultirlprevstatistics
        /// <summary>
        /// Gets or sets the evdo1x multirlprevstatistics.
        /// </summary>
        /// <value>The evdo1x multirlprevstatistics.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xMultirlprevstatisticsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xMultirlprevstatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xMultirlprevstatistics
        {
            // Reads "EvDo1xMultirlprevstatistics", which differs from the forward entry below only
            // in rev versus fwd.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xMultirlprevstatistics"];
            }

            // Stores this key; EvDo1xMultirlpfwdstatistics keeps its own value.
            set
            {
                this["EvDo1xMultirlprevstatistics"] = value;
            }
        }
        #endregion

        #region EvDo1xMultirlpfwdstatistics
        /// <summary>
        /// Gets or sets the evdo1x multirlpfwdstatistics.
        /// </summary>
        /// <value>The evdo1x multirlpfwdstatistics.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xMultirlpfwdstatisticsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xMultirlpfwdstatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xMultirlpfwdstatistics
        {
            // Visible forward partner of EvDo1xMultirlprevstatistics.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xMultirlpfwdstatistics"];
            }

            // Writes the fwd key only.
            set
            {
                this["EvDo1xMultirlpfwdstatistics"] = value;
            }
        }
        #endregion

        #region EvDo1xRxPartialMultirlpPacket
        /// <summary>
        /// Gets or sets the evdo1x rx partial multirlp packet.
        /// </summary>
        /// <value>The evdo1x rx partial multirlp packet.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xRxPartialMultirlpPacketName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xRxPartialMultirlpPacketDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xRxPartialMultirlpPacket
        {
            // Hidden, as is EvDo1xTxPartialMultirlpPacket, unlike the visible EvDo1xRxPartialRlp
            // and EvDo1xTxPartialRlp switches.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xRxPartialMultirlpPacket"];
            }

            // Stores under the Rx multi-link key only.
            set
            {
                this["EvDo1xRxPartialMultirlpPacket"] = value;
            }
        }
        #endregion

        #region EvDo1xTxPartialMultirlpPacket
        /// <summary>
        /// Gets or sets the evdo1x tx partial multirlp packet.
        /// </summary>
        /// <value>The evdo1x tx partial multirlp packet.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xTxPartialMultirlpPacketName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xTxPartialMultirlpPacketDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xTxPartialMultirlpPacket
        {
            // Hidden Tx partner of EvDo1xRxPartialMultirlpPacket.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xTxPartialMultirlpPacket"];
            }

            // Writes the Tx multi-link key; the Rx entry is unaffected.
            set
            {
                this["EvDo1xTxPartialMultirlpPacket"] = value;
            }
        }
        #endregion

        #region EvDo1xEqualizerdata
        /// <summary>
        /// Gets or sets the evdo1x equalizerdata.
        /// </summary>
        /// <value>The evdo1x equalizerdata.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xEqualizerdataName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xEqualizerdataDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xEqualizerdata
        {
            // Hidden; one of two equalizer switches, both Browsable(false).
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xEqualizerdata"];
            }

            // Stores under "EvDo1xEqualizerdata" only.
            set
            {
                this["EvDo1xEqualizerdata"] = value;
            }
        }
        #endregion

        #region EvDo1xEqualizerc2ibuffer
        /// <summary>
        /// Gets or sets the evdo1x equalizerc2ibuffer.
        /// </summary>
        /// <value>The evdo1x equalizerc2ibuffer.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xEqualizerc2ibufferName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xEqualizerc2ibufferDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xEqualizerc2ibuffer
        {
            // Hidden equalizer switch with its own key, separate from "EvDo1xEqualizerdata".
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xEqualizerc2ibuffer"];
            }

            // Writes "EvDo1xEqualizerc2ibuffer"; the other equalizer entry is untouched.
            set
            {
                this["EvDo1xEqualizerc2ibuffer"] = value;
            }
        }
        #endregion

        #region EvDo1xRevarlgains
        /// <summary>
        /// Gets or sets the evdo1x revarlgains.
        /// </summary>
        /// <value>The evdo1x revarlgains.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xRevarlgainsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xRevarlgainsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xRevarlgains
        {
            // Visible; one of four Revarl switches (gains, metrics, arqstatus, pktstatus), all
            // listed in the grid.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xRevarlgains"];
            }

            // Stores under "EvDo1xRevarlgains" only.
            set
            {
                this["EvDo1xRevarlgains"] = value;
            }
        }
        #endregion

        #region EvDo1xRevarlmetrics
        /// <summary>
        /// Gets or sets the evdo1x revarlmetrics.
        /// </summary>
        /// <value>The evdo1x revarlmetrics.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xRevarlmetricsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xRevarlmetricsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xRevarlmetrics
        {
            // Reads "EvDo1xRevarlmetrics", separate from the gains entry above.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xRevarlmetrics"];
            }

            // Writes the metrics key only.
            set
            {
                this["EvDo1xRevarlmetrics"] = value;
            }
        }
        #endregion

        #region EvDo1xRevarmac3t2presource
        /// <summary>
        /// Gets or sets the evdo1x revarmac3t2presource.
        /// </summary>
        /// <value>The evdo1x revarmac3t2presource.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xRevarmac3t2presourceName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xRevarmac3t2presourceDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xRevarmac3t2presource
        {
            // Hidden, while EvDo1xRevarmac3packetinfo below is visible, although both names begin
            // with Revarmac3.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xRevarmac3t2presource"];
            }

            // Stores under "EvDo1xRevarmac3t2presource" only.
            set
            {
                this["EvDo1xRevarmac3t2presource"] = value;
            }
        }
        #endregion

        #region EvDo1xRevarmac3packetinfo
        /// <summary>
        /// Gets or sets the evdo1x revarmac3packetinfo.
        /// </summary>
        /// <value>The evdo1x revarmac3packetinfo.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xRevarmac3packetinfoName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xRevarmac3packetinfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xRevarmac3packetinfo
        {
            // Visible Revarmac3 switch with its own key.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xRevarmac3packetinfo"];
            }

            // Writes this key; the hidden t2presource entry keeps its value.
            set
            {
                this["EvDo1xRevarmac3packetinfo"] = value;
            }
        }
        #endregion

        #region EvDo1xRevarabupdateinfo
        /// <summary>
        /// Gets or sets the evdo1x revarabupdateinfo.
        /// </summary>
        /// <value>The evdo1x revarabupdateinfo.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xRevarabupdateinfoName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xRevarabupdateinfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xRevarabupdateinfo
        {
            // Reads "EvDo1xRevarabupdateinfo"; listed in the grid.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xRevarabupdateinfo"];
            }

            // Stores the boxed LogState under the same key.
            set
            {
                this["EvDo1xRevarabupdateinfo"] = value;
            }
        }
        #endregion

        #region EvDo1xDrcArqDscbuffer
        /// <summary>
        /// Gets or sets the evdo1x drcarqdscbuffer.
        /// </summary>
        /// <value>The evdo1x drcarqdscbuffer.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xDrcArqDscbufferName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xDrcArqDscbufferDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xDrcArqDscbuffer
        {
            // Reads "EvDo1xDrcArqDscbuffer", which is not the key used by
            // EvDo1xDataRateControlChannelArqBufferVer2.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xDrcArqDscbuffer"];
            }

            // Writes only this key; the Ver2 buffer switch is separate.
            set
            {
                this["EvDo1xDrcArqDscbuffer"] = value;
            }
        }
        #endregion

        #region EvDo1xRevamupuserstats
        /// <summary>
        /// Gets or sets the evdo1x revamupuserstats.
        /// </summary>
        /// <value>The evdo1x revamupuserstats.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xRevamupuserstatsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xRevamupuserstatsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xRevamupuserstats
        {
            // Reads "EvDo1xRevamupuserstats"; a visible switch.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xRevamupuserstats"];
            }

            // Stores under the same key, separate from EvDo1xRevamufwdstats.
            set
            {
                this["EvDo1xRevamupuserstats"] = value;
            }
        }
        #endregion

        #region EvDo1xFwdlinkpktheaderinfo
        /// <summary>
        /// Gets or sets the evdo1x fwdlinkpktheaderinfo.
        /// </summary>
        /// <value>The evdo1x fwdlinkpktheaderinfo.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xFwdlinkpktheaderinfoName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xFwdlinkpktheaderinfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xFwdlinkpktheaderinfo
        {
            // Hidden by Browsable(false); reads "EvDo1xFwdlinkpktheaderinfo".
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xFwdlinkpktheaderinfo"];
            }

            // Writes this key only.
            set
            {
                this["EvDo1xFwdlinkpktheaderinfo"] = value;
            }
        }
        #endregion

        #region EvDo1xRevarlarqstatus
        /// <summary>
        /// Gets or sets the evdo1x revarlarqstatus.
        /// </summary>
        /// <value>The evdo1x revarlarqstatus.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xRevarlarqstatusName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xRevarlarqstatusDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xRevarlarqstatus
        {
            // Differs from "EvDo1xRevarlpktstatus" below only in arq versus pkt; both are visible.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xRevarlarqstatus"];
            }

            // Stores the arq status key only.
            set
            {
                this["EvDo1xRevarlarqstatus"] = value;
            }
        }
        #endregion

        #region EvDo1xRevarlpktstatus
        /// <summary>
        /// Gets or sets the evdo1x revarlpktstatus.
        /// </summary>
        /// <value>The evdo1x revarlpktstatus.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xRevarlpktstatusName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xRevarlpktstatusDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xRevarlpktstatus
        {
            // Reads the pkt status key, separate from the arq one above.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xRevarlpktstatus"];
            }

            // Writes "EvDo1xRevarlpktstatus" only.
            set
            {
                this["EvDo1xRevarlpktstatus"] = value;
            }
        }
        #endregion

        #region EvDo1xRevapcppktstats
        /// <summary>
        /// Gets or sets the evdo1x revapcppktstats.
        /// </summary>
        /// <value>The evdo1x revapcppktstats.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xRevapcppktstatsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xRevapcppktstatsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xRevapcppktstats
        {
            // Reads "EvDo1xRevapcppktstats"; listed in the grid.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xRevapcppktstats"];
            }

            // Stores the boxed value under the same key.
            set
            {
                this["EvDo1xRevapcppktstats"] = value;
            }
        }
        #endregion

        #region EvDo1xSubtypestreamconfig
        /// <summary>
        /// Gets or sets the evdo1x subtypestreamconfig.
        /// </summary>
        /// <value>The evdo1x subtypestreamconfig.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xSubtypestreamconfigName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xSubtypestreamconfigDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xSubtypestreamconfig
        {
            // Hidden; reads "EvDo1xSubtypestreamconfig".
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xSubtypestreamconfig"];
            }

            // Writes this key only.
            set
            {
                this["EvDo1xSubtypestreamconfig"] = value;
            }
        }
        #endregion

        #region EvDo1xRevaruptclist
        /// <summary>
        /// Gets or sets the evdo1x revaruptclist.
        /// </summary>
        /// <value>The evdo1x revaruptclist.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xRevaruptclistName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xRevaruptclistDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xRevaruptclist
        {
            // Hidden; reads "EvDo1xRevaruptclist".
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xRevaruptclist"];
            }

            // Stores under the same key; no Revar entry besides this one is touched.
            set
            {
                this["EvDo1xRevaruptclist"] = value;
            }
        }
        #endregion

        #region EvDo1xEnhmrlpfwdstats
        /// <summary>
        /// Gets or sets the evdo1x enhmrlpfwdstats.
        /// </summary>
        /// <value>The evdo1x enhmrlpfwdstats.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xEnhmrlpfwdstatsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xEnhmrlpfwdstatsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xEnhmrlpfwdstats
        {
            // First of four Enhmrlp switches. The fwd and rev ones are visible, and rxpkts and
            // txpkts are hidden.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xEnhmrlpfwdstats"];
            }

            // Writes "EvDo1xEnhmrlpfwdstats" only.
            set
            {
                this["EvDo1xEnhmrlpfwdstats"] = value;
            }
        }
        #endregion

        #region EvDo1xEnhmrlprevstats
        /// <summary>
        /// Gets or sets the evdo1x enhmrlprevstats.
        /// </summary>
        /// <value>The evdo1x enhmrlprevstats.</value>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("EvDo1xEnhmrlprevstatsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xEnhmrlprevstatsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xEnhmrlprevstats
        {
            // Visible rev partner of EvDo1xEnhmrlpfwdstats.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xEnhmrlprevstats"];
            }

            // Stores the rev key; the fwd entry keeps its value.
            set
            {
                this["EvDo1xEnhmrlprevstats"] = value;
            }
        }
        #endregion

        #region EvDo1xEnhmrlprxpkts
        /// <summary>
        /// Gets or sets the evdo1x enhmrlprxpkts.
        /// </summary>
        /// <value>The evdo1x enhmrlprxpkts.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xEnhmrlprxpktsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xEnhmrlprxpktsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xEnhmrlprxpkts
        {
            // Hidden Enhmrlp switch; reads "EvDo1xEnhmrlprxpkts".
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xEnhmrlprxpkts"];
            }

            // Writes the rx key only.
            set
            {
                this["EvDo1xEnhmrlprxpkts"] = value;
            }
        }
        #endregion

        #region EvDo1xEnhmrlptxpkts
        /// <summary>
        /// Gets or sets the evdo1x enhmrlptxpkts.
        /// </summary>
        /// <value>The evdo1x enhmrlptxpkts.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xEnhmrlptxpktsName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xEnhmrlptxpktsDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xEnhmrlptxpkts
        {
            // Hidden tx partner of EvDo1xEnhmrlprxpkts.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xEnhmrlptxpkts"];
            }

            // Stores "EvDo1xEnhmrlptxpkts" without touching the rx entry.
            set
            {
                this["EvDo1xEnhmrlptxpkts"] = value;
            }
        }
        #endregion

        #region EvDo1xEnhancedaccessattempt
        /// <summary>
        /// Gets or sets the evdo1x enhancedaccessattempt.
        /// </summary>
        /// <value>The evdo1x enhancedaccessattempt.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xEnhancedaccessattemptName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xEnhancedaccessattemptDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xEnhancedaccessattempt
        {
            // Hidden, while EvDo1xAccessAttempt above is visible. Each has its own key.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xEnhancedaccessattempt"];
            }

            // Writes "EvDo1xEnhancedaccessattempt" only.
            set
            {
                this["EvDo1xEnhancedaccessattempt"] = value;
            }
        }
        #endregion

        #region EvDo1xAccessprobe
        /// <summary>
        /// Gets or sets the evdo1x accessprobe.
        /// </summary>
        /// <value>The evdo1x accessprobe.</value>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName("EvDo1xAccessprobeName", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("EvDo1xAccessprobeDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public LogMaskSettingsBase.LogState EvDo1xAccessprobe
        {
            // Hidden; reads "EvDo1xAccessprobe" with the same unbox rules as every other getter in
            // the class.
            get
            {
                return (LogMaskSettingsBase.LogState)this["EvDo1xAccessprobe"];
            }

            // Stores the boxed LogState. The access attempt switches keep their own values.
            set
            {
                this["EvDo1xAccessprobe"] = value;
            }
        }
        #endregion

        #endregion
    }
}
