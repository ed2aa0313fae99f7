/*
 * Exposes the switches for one log mask as typed properties, each a LogState read from and written
 * to the keyed indexer inherited from LogMaskSettingsBase, with a LogMaskResourceName member as
 * the key. No property keeps its own field, so the base indexer's storage is the only state, and
 * all the properties share it. The attributes on each property feed a property-grid style
 * designer: display name, description and category come from resource keys in LocalResources,
 * EnumDescriptionConverter controls how the value is shown as text, and UserScopedSetting marks
 * the value as per-user configuration. Reads and writes may come in any order, and no property
 * checks the value it is given.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System.Configuration;
    using System.ComponentModel;
    using NORRIRA.Configuration;
    using NORRIRA.Services;
    using NORRIRA.Equipment.Qualcomm.Properties;
    using LocalResources = NORRIRA.Equipment.Qualcomm.Properties.Resources;

    #region LogMaskSettingsLogMaskB

    /// <summary>
    /// Log mask settings information for LogMaskB.
    /// </summary>
    public partial class LogMaskSettingsLogMaskB : LogMaskSettingsBase
    {
        #region Public properties

        /// <summary>
        /// Gets or sets the state of the log packet.
        /// </summary>
        [LocalizedDisplayName("LteMl1PucchPowerControlName", typeof(LocalResources))]
        [LocalizedDescription("LteMl1PucchPowerControlDescription", typeof(LocalResources))]
        [LocalizedCategory("LogsCategory", typeof(LocalResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public LogState LteMl1PucchPowerControl
        {
            // The getter keeps no cached copy, so every read goes back to the base indexer, and a
            // value written through the indexer directly with the same key shows up here at once.
            get 
            {
                // Reads the slot keyed by LteMl1PucchPowerControl and casts the result to
                // LogState; if the stored value cannot be cast, the cast throws at runtime instead
                // of yielding a default.
                return (LogState)this[LogMaskResourceName.LteMl1PucchPowerControl];
            }

            // Any LogState value is accepted without a check and passed to the indexer under the
            // same key the getter reads, so setting a value and then reading it returns that
            // value.
            set
            {
                // This key must match the getter's key exactly; if the two differed, writes would
                // land in another property's slot while reads kept returning that slot's old
                // value.
                this[LogMaskResourceName.LteMl1PucchPowerControl] = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the log packet.
        /// </summary>
        [LocalizedDisplayName("LteMl1PbchDecodeLogPacketName", typeof(LocalResources))]
        [LocalizedDescription("LteMl1PbchDecodeLogPacketDescription", typeof(LocalResources))]
        [LocalizedCategory("LogsCategory", typeof(LocalResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public LogState LteMl1PbchDecodeLogPacket
        {
            get 
            {
                // All properties in this class share one indexer, so each key has to be unique
                // among them; reusing LteMl1PbchDecodeLogPacket elsewhere would make two
                // properties alias a single setting.
                return (LogState)this[LogMaskResourceName.LteMl1PbchDecodeLogPacket];
            }

            set
            {
                // Stored under the same key the getter above reads, which keeps the PBCH decode
                // switch a simple pass-through to the base storage.
                this[LogMaskResourceName.LteMl1PbchDecodeLogPacket] = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the log packet.
        /// </summary>
        [LocalizedDisplayName("LteMl1CdmaNeighborMeasurementsLogPacketName", typeof(LocalResources))]
        [LocalizedDescription("LteMl1CdmaNeighborMeasurementsLogPacketDescription", typeof(LocalResources))]
        [LocalizedCategory("LogsCategory", typeof(LocalResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState LteMl1CdmaNeighborMeasurementsLogPacket
        {
            // This property and the measurement properties after it, up to LteMacDlTransportBlock,
            // carry no NotifyParentProperty attribute, so a designer is not told to refresh the
            // parent entry when one of them changes, unlike the other properties here.
            get 
            {
                return (LogState)this[LogMaskResourceName.LteMl1CdmaNeighborMeasurementsLogPacket];
            }

            set
            {
                // Writes the CDMA neighbour measurement switch straight to the base slot; nothing
                // here raises a change event of its own, so any notification has to come from the
                // indexer.
                this[LogMaskResourceName.LteMl1CdmaNeighborMeasurementsLogPacket] = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the log packet.
        /// </summary>
        [LocalizedDisplayName("QualcommLTEMl1IratMeasurementRequestName", typeof(LocalResources))]
        [LocalizedDescription("QualcommLTEMl1IratMeasurementRequestDescription", typeof(LocalResources))]
        [LocalizedCategory("LogsCategory", typeof(LocalResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState QualcommLTEMl1IratMeasurementRequest
        {
            get 
            {
                // The key, the property and its resource keys all use the QualcommLTE spelling
                // with upper-case LTE, while the neighbouring members use QualcommLte; a rename
                // must change the key member, both accessors and both resource keys together.
                return (LogState)this[LogMaskResourceName.QualcommLTEMl1IratMeasurementRequest];
            }

            set
            {
                // Uses the same QualcommLTEMl1IratMeasurementRequest key as the getter, so the two
                // accessors read and write one slot.
                this[LogMaskResourceName.QualcommLTEMl1IratMeasurementRequest] = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the log packet.
        /// </summary>
        [LocalizedDisplayName("QualcommLteMl1IratMdbName", typeof(LocalResources))]
        [LocalizedDescription("QualcommLteMl1IratMdbDescription", typeof(LocalResources))]
        [LocalizedCategory("LogsCategory", typeof(LocalResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState QualcommLteMl1IratMdb
        {
            get 
            {
                // Reads the IRAT slot keyed by QualcommLteMl1IratMdb; as with the other getters, a
                // value of another type in that slot makes the cast throw.
                return (LogState)this[LogMaskResourceName.QualcommLteMl1IratMdb];
            }

            set
            {
                // Assigns through the indexer with no range check, so a numeric value cast to
                // LogState that matches no named member would still be stored.
                this[LogMaskResourceName.QualcommLteMl1IratMdb] = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the log packet.
        /// </summary>
        [LocalizedDisplayName("QualcommLteMl1ConnectedModeWCDMAMeasurementResultsName", typeof(LocalResources))]
        [LocalizedDescription("QualcommLteMl1ConnectedModeWCDMAMeasurementResultsDescription", typeof(LocalResources))]
        [LocalizedCategory("LogsCategory", typeof(LocalResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState QualcommLteMl1ConnectedModeWCDMAMeasurementResults
        {
            get 
            {
                // The WCDMA connected-mode results switch reads the slot named by its own
                // LogMaskResourceName member, which keeps it separate from the GSM and TDS
                // switches that follow.
                return (LogState)this[LogMaskResourceName.QualcommLteMl1ConnectedModeWCDMAMeasurementResults];
            }

            set
            {
                // Writes under the WCDMA key the getter reads; changing only one of the two keys
                // would split this property across two slots.
                this[LogMaskResourceName.QualcommLteMl1ConnectedModeWCDMAMeasurementResults] = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the log packet.
        /// </summary>
        [LocalizedDisplayName("QualcommLteMl1GsmMeasurementsName", typeof(LocalResources))]
        [LocalizedDescription("QualcommLteMl1GsmMeasurementsDescription", typeof(LocalResources))]
        [LocalizedCategory("LogsCategory", typeof(LocalResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState QualcommLteMl1GsmMeasurements
        {
            get 
            {
                // Reads the GSM measurement slot; the property name and key member have the same
                // name, which makes a copy-and-paste mismatch easy to spot.
                return (LogState)this[LogMaskResourceName.QualcommLteMl1GsmMeasurements];
            }

            set
            {
                // Stores the GSM switch under the key the getter reads, with nothing to check or
                // convert the value.
                this[LogMaskResourceName.QualcommLteMl1GsmMeasurements] = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the log packet.
        /// </summary>
        [LocalizedDisplayName("QualcommLteMl1TdsMeasurementResultsName", typeof(LocalResources))]
        [LocalizedDescription("QualcommLteMl1TdsMeasurementResultsDescription", typeof(LocalResources))]
        [LocalizedCategory("LogsCategory", typeof(LocalResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState QualcommLteMl1TdsMeasurementResults
        {
            get 
            {
                // Reads the TDS measurement results slot; the TDS connected-mode request below has
                // its own key, so the two switches are independent of each other.
                return (LogState)this[LogMaskResourceName.QualcommLteMl1TdsMeasurementResults];
            }

            set
            {
                // Writes under QualcommLteMl1TdsMeasurementResults, the key the getter above
                // reads.
                this[LogMaskResourceName.QualcommLteMl1TdsMeasurementResults] = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the log packet.
        /// </summary>
        [LocalizedDisplayName("QualcommLteMl1TdsConnectedModeMeasurementRequestName", typeof(LocalResources))]
        [LocalizedDescription("QualcommLteMl1TdsConnectedModeMeasurementRequestDescription", typeof(LocalResources))]
        [LocalizedCategory("LogsCategory", typeof(LocalResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        public LogState QualcommLteMl1TdsConnectedModeMeasurementRequest
        {
            get 
            {
                // Reads the TDS connected-mode request slot and casts it to LogState like every
                // other getter in the class.
                return (LogState)this[LogMaskResourceName.QualcommLteMl1TdsConnectedModeMeasurementRequest];
            }

            set
            {
                // Last of the measurement properties that lack NotifyParentProperty; its setter,
                // like theirs, passes the value straight through.
                this[LogMaskResourceName.QualcommLteMl1TdsConnectedModeMeasurementRequest] = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the log packet.
        /// </summary>
        [LocalizedDisplayName("LteMacDlTransportBlockName", typeof(LocalResources))]
        [LocalizedDescription("LteMacDlTransportBlockDescription", typeof(LocalResources))]
        [LocalizedCategory("LogsCategory", typeof(LocalResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public LogState LteMacDlTransportBlock
        {
            // NotifyParentProperty(true) returns here and is kept on each remaining MAC and LL1
            // property, so a designer refreshes the parent entry when any of them changes.
            get 
            {
                return (LogState)this[LogMaskResourceName.LteMacDlTransportBlock];
            }

            set
            {
                // Writes the MAC downlink transport block switch under its own key; the indexer
                // decides whether and when the value is saved.
                this[LogMaskResourceName.LteMacDlTransportBlock] = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the log packet.
        /// </summary>
        [LocalizedDisplayName("LteDorbeTraTransportBlockName", typeof(LocalResources))]
        [LocalizedDescription("LteDorbeTraTransportBlockDescription", typeof(LocalResources))]
        [LocalizedCategory("LogsCategory", typeof(LocalResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public LogState LteDorbeTraTransportBlock
        {
            get 
            {
                // Uses the LteDorbeTraTransportBlock key, which the resource keys and property
                // name spell the same way.
                return (LogState)this[LogMaskResourceName.LteDorbeTraTransportBlock];
            }

            set
            {
                // Stores under LteDorbeTraTransportBlock, the key the getter reads, which keeps
                // this switch separate from LteDorbeTraTxStatistics.
                this[LogMaskResourceName.LteDorbeTraTransportBlock] = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the log packet.
        /// </summary>
        [LocalizedDisplayName("LteDorbeTraTxStatisticsName", typeof(LocalResources))]
        [LocalizedDescription("LteDorbeTraTxStatisticsDescription", typeof(LocalResources))]
        [LocalizedCategory("LogsCategory", typeof(LocalResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public LogState LteDorbeTraTxStatistics
        {
            get 
            {
                // Reads the Tx statistics slot; it is a different key from the transport block
                // property just above, although the two names share a prefix.
                return (LogState)this[LogMaskResourceName.LteDorbeTraTxStatistics];
            }

            set
            {
                this[LogMaskResourceName.LteDorbeTraTxStatistics] = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the log packet.
        /// </summary>
        [LocalizedDisplayName("LteMacRachTriggerName", typeof(LocalResources))]
        [LocalizedDescription("LteMacRachTriggerDescription", typeof(LocalResources))]
        [LocalizedCategory("LogsCategory", typeof(LocalResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public LogState LteMacRachTrigger
        {
            get 
            {
                // Reads the RACH trigger slot; the RACH attempt switch below uses a separate key,
                // so each can be set on its own.
                return (LogState)this[LogMaskResourceName.LteMacRachTrigger];
            }

            set
            {
                this[LogMaskResourceName.LteMacRachTrigger] = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the log packet.
        /// </summary>
        [LocalizedDisplayName("LteMacRachAttemptName", typeof(LocalResources))]
        [LocalizedDescription("LteMacRachAttemptDescription", typeof(LocalResources))]
        [LocalizedCategory("LogsCategory", typeof(LocalResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public LogState LteMacRachAttempt
        {
            get 
            {
                return (LogState)this[LogMaskResourceName.LteMacRachAttempt];
            }

            set
            {
                // Writes the RACH attempt switch under the key its getter reads.
                this[LogMaskResourceName.LteMacRachAttempt] = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the log packet.
        /// </summary>
        [LocalizedDisplayName("LteLl1AgcReportName", typeof(LocalResources))]
        [LocalizedDescription("LteLl1AgcReportDescription", typeof(LocalResources))]
        [LocalizedCategory("LogsCategory", typeof(LocalResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public LogState LteLl1AgcReport
        {
            get 
            {
                // Reads the LL1 AGC report slot, which is separate from the RXFE AGC report slot
                // read by the last property.
                return (LogState)this[LogMaskResourceName.LteLl1AgcReport];
            }

            set
            {
                this[LogMaskResourceName.LteLl1AgcReport] = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the log packet.
        /// </summary>
        [LocalizedDisplayName("LteLl1RxfeAgcReportName", typeof(LocalResources))]
        [LocalizedDescription("LteLl1RxfeAgcReportDescription", typeof(LocalResources))]
        [LocalizedCategory("LogsCategory", typeof(LocalResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public LogState LteLl1RxfeAgcReport
        {
            get 
            {
                // Reads the RXFE AGC report slot under LteLl1RxfeAgcReport; a slot holding a value
                // of another type makes the cast throw here as well.
                return (LogState)this[LogMaskResourceName.LteLl1RxfeAgcReport];
            }

            set
            {
                // Writes the last switch in this class through the same indexer and key as its
                // getter, which ends the pattern shared by every property here.
                this[LogMaskResourceName.LteLl1RxfeAgcReport] = value;
            }
        }

        #endregion Public properties
    }

    #endregion LogMaskSettingsLogMaskB
}
