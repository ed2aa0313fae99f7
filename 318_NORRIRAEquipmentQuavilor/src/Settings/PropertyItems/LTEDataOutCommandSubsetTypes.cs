/*
 * Defines the LTE data-out items, each an LtePropertyItemBase subclass that fixes its own
 * LteDataOutCommandType and the EventBased message type, so only the enabled flag varies per
 * instance. Every class is Serializable and carries a BoolToEnumPropertyItemConverter typed to
 * itself, and every parameterless constructor yields a disabled item.
 */
namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    using System;
    using System.ComponentModel;
    using Configuration;
    using Messages.Ipc.DM.Enum;

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<NasSecurityInfo>))]
    public class NasSecurityInfo : LtePropertyItemBase
    {
        /// <summary>
        /// Chains to the bool constructor with false, so an item built without arguments starts
        /// disabled.
        /// </summary>
        public NasSecurityInfo() 
            : this(false) { }

        /// <summary>
        /// Hands the caller's flag to the base together with the fixed NasSecurityInfo command id
        /// and the EventBased message type.
        /// </summary>
        public NasSecurityInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.NasSecurityInfo, ItemMessageType.EventBased)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<NasPdpInfo>))]
    public class NasPdpInfo : LtePropertyItemBase
    {
        /// <summary>
        /// Unlike its siblings this class has no bool constructor, so its only constructor always
        /// passes false as the enabled flag.
        /// </summary>
        public NasPdpInfo() 
            : base(false, LteDataOutCommandType.NasPdpInfo, ItemMessageType.EventBased) { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<NasIPInfo>))]
    public class NasIPInfo : LtePropertyItemBase
    {
        public NasIPInfo() 
            : this(false) { }

        public NasIPInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.NasIPInfo, ItemMessageType.EventBased)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<NasL3SmMsgInfo>))]
    public class NasL3SmMsgInfo : LtePropertyItemBase
    {
        public NasL3SmMsgInfo() 
            : this(false) { }

        public NasL3SmMsgInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.NasL3SmMsgInfo, ItemMessageType.EventBased)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<DataThroughputInfo>))]
    public class DataThroughputInfo : LtePropertyItemBase
    {
        public DataThroughputInfo() 
            : this(false) { }

        public DataThroughputInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.DataThroughputInfo, ItemMessageType.EventBased)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<DataTimingInfo>))]
    public class DataTimingInfo : LtePropertyItemBase
    {
        public DataTimingInfo() 
            : this(false) { }

        public DataTimingInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.DataTimingInfo, ItemMessageType.EventBased)
        { }
    }
}
