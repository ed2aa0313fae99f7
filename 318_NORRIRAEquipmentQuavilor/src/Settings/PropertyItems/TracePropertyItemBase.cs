/*
 * Gives trace data-out items a base that files them under ItemCommandType.Trace and reads their id
 * back as a TraceDataOutCommandType. The four LTE trace items each pass their own command id and
 * EventBased to it, and each parameterless constructor yields a disabled item through the bool
 * overload.
 */
namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Configuration;
    using Messages.Ipc.DM.Enum;
    using Messages.Ipc.DM.Trace;

    [Serializable]
    public abstract class TracePropertyItemBase : QuavilorPropertyItemBase, ITraceItem
    {
        /// <summary>
        /// Declared with new, so a caller holding a QuavilorPropertyItemBase reference gets the
        /// base Id instead; the getter casts the stored base id to the trace enum, and XmlIgnore
        /// leaves it out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public new TraceDataOutCommandType Id
        {
            get { return (TraceDataOutCommandType)base.Id; }
        }

        /// <summary>
        /// Protected so only subclasses choose the id; the command category is fixed to Trace here
        /// rather than passed in.
        /// </summary>
        protected TracePropertyItemBase(bool enabled, TraceDataOutCommandType id, ItemMessageType messageType)
            : base(ItemCommandType.Trace, enabled, id, messageType)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<LteL1>))]
    public class LteL1 : TracePropertyItemBase
    {
        public LteL1() 
            : this(false) { }

        public LteL1(bool enabled)
            : base(enabled, TraceDataOutCommandType.LteL1, ItemMessageType.EventBased)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<LteL2>))]
    public class LteL2 : TracePropertyItemBase
    {
        public LteL2() 
            : this(false) { }

        public LteL2(bool enabled)
            : base(enabled, TraceDataOutCommandType.LteL2, ItemMessageType.EventBased)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<LteRrc>))]
    public class LteRrc : TracePropertyItemBase
    {
        public LteRrc() 
            : this(false) { }

        public LteRrc(bool enabled)
            : base(enabled, TraceDataOutCommandType.LteRrc, ItemMessageType.EventBased)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<LteSmc>))]
    public class LteSmc : TracePropertyItemBase
    {
        public LteSmc() 
            : this(false) { }

        public LteSmc(bool enabled)
            : base(enabled, TraceDataOutCommandType.LteSmc, ItemMessageType.EventBased)
        { }
    }
}
