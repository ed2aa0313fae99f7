/*
 * Defines one serializable LTE settings item per LTE data-out message, each a thin subclass of an
 * abstract base that fixes the command family to LTE. A subclass passes three things up through
 * LtePropertyItemBase to QuavilorPropertyItemBase, which holds the state: an enabled flag, its own
 * LteDataOutCommandType id, and whether the item is timer-based or event-based. Every
 * parameterless constructor chains to the bool constructor with false, so items built by default
 * or by XML deserialization start disabled. Every item's TypeConverter attribute names that same
 * class as the converter's type argument.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Lte;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    #region LTE
    #region LTE Abstract
    // Shared base for all LTE items. Warning 659 (Equals overridden without GetHashCode) is
    // switched off only around this class declaration and restored straight after it.
    [Serializable]
    #pragma warning disable 659
    public abstract class LtePropertyItemBase: QuavilorPropertyItemBase, ILteItem
    #pragma warning restore 659
	{
	    /// <summary>
	    /// Excluded from XML serialization, so only the base class state is written. The id is
	    /// recreated by the subclass constructor on load rather than read from the file.
	    /// </summary>
	    [System.Xml.Serialization.XmlIgnore]
	    public LteDataOutCommandType Id
	    {
	        // Casts the id stored by the base back to the LTE enum. The value is always the one
	        // the subclass constructor passed in.
	        get { return (LteDataOutCommandType)base.Id; }
	    }

		/// <summary>
		/// Fixes the command type to ItemCommandType.Lte, so a subclass only chooses its enabled
		/// flag, its LTE id and its message type.
		/// </summary>
		protected LtePropertyItemBase(bool enabled, LteDataOutCommandType id, ItemMessageType messageType)
			: base(ItemCommandType.Lte, enabled, id, messageType)
		{}

	}

    #endregion
    #region Physical Layer
    /// <summary>
    /// Timer-based item. For example, new PhyPhyStatusInfo() gives enabled false, id
    /// PhyPhyStatusInfo, TimerBased and command type Lte.
    /// </summary>
    [Serializable]    
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhyPhyStatusInfo>))]
    public class PhyPhyStatusInfo : LtePropertyItemBase
    {
		/// <summary>
		/// XML serialization needs a public parameterless constructor; this one yields a disabled
		/// item.
		/// </summary>
		public PhyPhyStatusInfo()
			: this(false)
        {
		}

        /// <summary>
        /// The enabled flag is the only input; the id and TimerBased are fixed here.
        /// </summary>
        public PhyPhyStatusInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.PhyPhyStatusInfo, ItemMessageType.TimerBased)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhyCellSearchMeasInfo>))]
    public partial class PhyCellSearchMeasInfo : LtePropertyItemBase
    {
		/// <summary>
		/// Chains with false to the class's single-argument constructor. That constructor supplies
		/// the id and message type.
		/// </summary>
		public PhyCellSearchMeasInfo()
			: this(false)
        { }
    }

    /// <summary>
    /// Event-based, unlike the status and quality items around it that use TimerBased.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhySystemInfo>))]
    public class PhySystemInfo : LtePropertyItemBase
    {
        public PhySystemInfo()
            : this(false)
        {}

        /// <summary>
        /// The enabled value passes straight through to the base; nothing here checks or changes
        /// it.
        /// </summary>
        public PhySystemInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.PhySystemInfo, ItemMessageType.EventBased)
        {
        }
    }

    /// <summary>
    /// Timer-based physical layer item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhyChanQualInfo>))]
    public class PhyChanQualInfo : LtePropertyItemBase
    {
		public PhyChanQualInfo()
			: this(false)
        {
		}

        /// <summary>
        /// If the message type is changed here, the item moves between timer-based and event-based
        /// handling wherever ItemMessageType is read.
        /// </summary>
        public PhyChanQualInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.PhyChanQualInfo, ItemMessageType.TimerBased)
        {          
        }
    }

    /// <summary>
    /// Timer-based item with its own LTE id.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhyParameterInfo>))]
    public class PhyParameterInfo : LtePropertyItemBase
    {
		public PhyParameterInfo()
			: this(false)
        {
		}

        public PhyParameterInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.PhyParameterInfo, ItemMessageType.TimerBased)
        { }
    }

    /// <summary>
    /// Event-based item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<PhyPhichInfo>))]
    public class PhyPhichInfo : LtePropertyItemBase
    {
        /// <summary>
        /// The parameterless constructor is written on one line but behaves the same as in the
        /// other items: it starts disabled.
        /// </summary>
        public PhyPhichInfo() : this(false) {}

        public PhyPhichInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.PhyPhichInfo, ItemMessageType.EventBased)
        { }
    }
    #endregion
    #region Layer 1
    /// <summary>
    /// Layer 1 items mix types: RF and uplink info are TimerBased, while sync and measurement
    /// config are EventBased.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L1RfInfo>))]
    public class L1RfInfo : LtePropertyItemBase
	{
		public L1RfInfo()
			: this(false)
        {
		}

        /// <summary>
        /// The id must match this class. The converter attribute and the Id property both identify
        /// the item through it.
        /// </summary>
        public L1RfInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.L1RfInfo, ItemMessageType.TimerBased)
        { }
    }

    /// <summary>
    /// Event-based Layer 1 item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L1SyncInfo>))]
    public class L1SyncInfo : LtePropertyItemBase
    {
		public L1SyncInfo()
			: this(false)
        {
		}

        public L1SyncInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.L1SyncInfo, ItemMessageType.EventBased)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L1DownlinkInfo>))]
    public partial class L1DownlinkInfo : LtePropertyItemBase
    {
		/// <summary>
		/// Starts disabled by chaining to the single-argument constructor with false.
		/// </summary>
		public L1DownlinkInfo()
			: this(false)
        {		    
		}
    }

    /// <summary>
    /// Timer-based Layer 1 item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L1UplinkInfo>))]
    public class L1UplinkInfo : LtePropertyItemBase
    {
		public L1UplinkInfo()
			: this(false)
        {
		}

        public L1UplinkInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.L1UplinkInfo, ItemMessageType.TimerBased)
        {
        }
    }


    /// <summary>
    /// Event-based item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L1MeasurementConfig>))]
    public class L1MeasurementConfig : LtePropertyItemBase
    {
		public L1MeasurementConfig()
			: this(false)
        {}

        public L1MeasurementConfig(bool enabled)
            : base(enabled, LteDataOutCommandType.L1MeasurementConfig, ItemMessageType.EventBased)
        {
        }
    }
    #endregion
    #region Layer2 Mac

    #region Layer2 Mac Uplink
    /// <summary>
    /// Every class in the MAC uplink and random access regions passes EventBased.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L2UlSpecificParam>))]
    public class L2UlSpecificParam : LtePropertyItemBase
    {
		public L2UlSpecificParam()
			: this(false)
        {
		}

        /// <summary>
        /// Copying this class as a template for a new item means updating three places: the class
        /// name, the TypeConverter type argument and this id.
        /// </summary>
        public L2UlSpecificParam(bool enabled)
            : base(enabled, LteDataOutCommandType.L2UlSpecificParam, ItemMessageType.EventBased)
        {
		}
    }


    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L2DlSchConfig>))]
    public partial class L2DlSchConfig : LtePropertyItemBase
    {
		/// <summary>
		/// Starts disabled by chaining to the single-argument constructor with false.
		/// </summary>
		public L2DlSchConfig()
			: this(false)
        { }
    }


    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L2UlSchConfig>))]
    public class L2UlSchConfig : LtePropertyItemBase
    {
		public L2UlSchConfig()
			: this(false)
        {
		}

        public L2UlSchConfig(bool enabled)
            : base(enabled, LteDataOutCommandType.L2UlSchConfig, ItemMessageType.EventBased)
        {
        }
    }

    /// <summary>
    /// Event-based MAC item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L2TimeAlignmentTimer>))]
    public class L2TimeAlignmentTimer : LtePropertyItemBase
    {
		public L2TimeAlignmentTimer()
			: this(false)
        {
		}

        public L2TimeAlignmentTimer(bool enabled)
            : base(enabled, LteDataOutCommandType.L2TimeAlignmentTimer, ItemMessageType.EventBased)
        {
        }
    }

    /// <summary>
    /// Event-based MAC item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L2PhrConfig>))]
    public class L2PhrConfig : LtePropertyItemBase
    {
		public L2PhrConfig()
			: this(false)
        {
		}

        public L2PhrConfig(bool enabled)
            : base(enabled, LteDataOutCommandType.L2PhrConfig, ItemMessageType.EventBased)
        {
        }
    }
    #endregion
    #region Layer2 Mac Random Access

    /// <summary>
    /// Random access items: all six in this region are EventBased with their own ids.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L2PreambleInfo>))]
    public class L2PreambleInfo : LtePropertyItemBase
    {
		public L2PreambleInfo()
			: this(false)
        {
		}

        public L2PreambleInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.L2PreambleInfo, ItemMessageType.EventBased)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L2PowerRampingStep>))]
    public class L2PowerRampingStep : LtePropertyItemBase
    {
		public L2PowerRampingStep()
			: this(false)
        {
		}

        public L2PowerRampingStep(bool enabled)
            : base(enabled, LteDataOutCommandType.L2PowerRampingStep, ItemMessageType.EventBased)
        {
        }
    }

    /// <summary>
    /// Event-based random access item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L2RaSupervisionInfo>))]
    public class L2RaSupervisionInfo : LtePropertyItemBase
    {
		public L2RaSupervisionInfo()
			: this(false)
        {
		}

        public L2RaSupervisionInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.L2RaSupervisionInfo, ItemMessageType.EventBased)
        {
        }
    }

    /// <summary>
    /// Event-based random access item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L2MaxHarqMsg3Tx>))]
    public class L2MaxHarqMsg3Tx : LtePropertyItemBase
    {
		public L2MaxHarqMsg3Tx()
			: this(false)
        { }

        public L2MaxHarqMsg3Tx(bool enabled)
            : base(enabled, LteDataOutCommandType.L2MaxHarqMsg3Tx, ItemMessageType.EventBased)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L2RachInfo>))]
    public class L2RachInfo : LtePropertyItemBase
    {
		public L2RachInfo()
			: this(false)
        {
		}

        public L2RachInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.L2RachInfo, ItemMessageType.EventBased)
        {
        }
    }

    /// <summary>
    /// Event-based random access item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L2RntiInfo>))]
    public class L2RntiInfo : LtePropertyItemBase
    {
		public L2RntiInfo()
			: this(false)
        {
		}

        public L2RntiInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.L2RntiInfo, ItemMessageType.EventBased)
        {
        }
    }
    #endregion
    #endregion
    #region Layer2
    #region Layer2 Rlc
    /// <summary>
    /// The class name and the id differ here: this item reports LteDataOutCommandType.L2RbInfo, so
    /// any lookup by id finds it under L2RbInfo.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L2RlcInfoMessage>))]
    public class L2RlcInfoMessage : LtePropertyItemBase
    {
		public L2RlcInfoMessage()
			: this(false)
        {
		}

        public L2RlcInfoMessage(bool enabled)
            : base(enabled, LteDataOutCommandType.L2RbInfo, ItemMessageType.EventBased)
        {
        }
    }

    /// <summary>
    /// The only timer-based item among the Layer 2 RLC and PDCP classes.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L2RlcStatusInfo>))]
    public class L2RlcStatusInfo : LtePropertyItemBase
    {
		public L2RlcStatusInfo()
			: this(false)
        {
		}

        /// <summary>
        /// TimerBased here, unlike the event-based RLC info item above.
        /// </summary>
        public L2RlcStatusInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.L2RlcStatusInfo, ItemMessageType.TimerBased)
        {
        }
    }
    #endregion
    #region Layer2 Pdcp

    /// <summary>
    /// The PDCP uplink and downlink items are separate classes, so each can be enabled on its own.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L2PdcpUlInfo>))]
    public class L2PdcpUlInfo : LtePropertyItemBase
    {
		public L2PdcpUlInfo()
			: this(false)
        {
		}

        public L2PdcpUlInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.L2PdcpUlInfo, ItemMessageType.EventBased)
        {
        }
    }
    
    /// <summary>
    /// Downlink counterpart of L2PdcpUlInfo; same shape, different id.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<L2PdcpDlInfo>))]
    public class L2PdcpDlInfo : LtePropertyItemBase
    {
		public L2PdcpDlInfo()
			: this(false)
        {
		}

        public L2PdcpDlInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.L2PdcpDlInfo, ItemMessageType.EventBased)
        {
        }
    }
    #endregion

    #endregion
    #region Rrc

    /// <summary>
    /// Every RRC item in this region passes EventBased.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<RrcServingCellInfo>))]
    public class RrcServingCellInfo : LtePropertyItemBase
    {
		public RrcServingCellInfo()
			: this(false)
        {
		}

        public RrcServingCellInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.RrcServingCellInfo, ItemMessageType.EventBased)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<RrcStatusVariableInfo>))]
    public class RrcStatusVariableInfo : LtePropertyItemBase
    {
		public RrcStatusVariableInfo()
			: this(false)
        {
		}

        public RrcStatusVariableInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.RrcStatusVariableInfo, ItemMessageType.EventBased)
        {
        }
    }

    /// <summary>
    /// Event-based RRC item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<RrcPeerMsgInfo>))]
    public class RrcPeerMsgInfo : LtePropertyItemBase
    {
		public RrcPeerMsgInfo()
			: this(false)
        {
		}

        public RrcPeerMsgInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.RrcPeerMsgInfo, ItemMessageType.EventBased)
        {
        }
    }

    /// <summary>
    /// Event-based RRC item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<RrcTimerInfo>))]
    public class RrcTimerInfo : LtePropertyItemBase
    {
		public RrcTimerInfo()
			: this(false)
        {
		}

        public RrcTimerInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.RrcTimerInfo, ItemMessageType.EventBased)
        {
        }
    }

    /// <summary>
    /// The class name and the id differ: this item uses LteDataOutCommandType.RrcAsnVerInfo.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<RrcAsnVersionInfo>))]
    public class RrcAsnVersionInfo : LtePropertyItemBase
    {
		public RrcAsnVersionInfo()
			: this(false)
        {
		}

        public RrcAsnVersionInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.RrcAsnVerInfo, ItemMessageType.EventBased)
        {
        }
    }
    #endregion
    #region Nas

    /// <summary>
    /// Every NAS item in this region passes EventBased and its own id.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<NasSimDataInfo>))]
    public class NasSimDataInfo : LtePropertyItemBase
    {
		public NasSimDataInfo()
			: this(false)
        {
		}

        public NasSimDataInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.NasSimDataInfo, ItemMessageType.EventBased)
        {
        }
    }

    /// <summary>
    /// Event-based NAS item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<NasStateVariableInfo>))]
    public class NasStateVariableInfo : LtePropertyItemBase
    {
		public NasStateVariableInfo()
			: this(false)
        {
		}

        public NasStateVariableInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.NasStateVariableInfo, ItemMessageType.EventBased)
        {
        }
    }

    /// <summary>
    /// Event-based NAS item.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<NasL3MmMsgInfo>))]
    public class NasL3MmMsgInfo : LtePropertyItemBase
    {
		public NasL3MmMsgInfo()
			: this(false)
        {
		}

        public NasL3MmMsgInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.NasL3MmMsgInfo, ItemMessageType.EventBased)
        {
        }
    }

    /// <summary>
    /// Last LTE item. As with the others, new NasPlmnSelectionInfo(true) gives an enabled,
    /// event-based item with id NasPlmnSelectionInfo under command type Lte.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<NasPlmnSelectionInfo>))]
    public class NasPlmnSelectionInfo : LtePropertyItemBase
    {
		public NasPlmnSelectionInfo()
			: this(false)
        {
		}

        public NasPlmnSelectionInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.NasPlmnSelectionInfo, ItemMessageType.EventBased)
        {
        }
    }




    #endregion
    #endregion
}
