/*
 * Gives TCP/IP data-out items a base that files them under ItemCommandType.TcpIp and reads their
 * id back as a TcpIpDataOutCommandType, with TcpIpPacketDumpMessage as its single event-based
 * item, disabled by default.
 */
namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Configuration;
    using Messages.Ipc.DM.Enum;
    using Messages.Ipc.DM.TcpIp;

    [Serializable]
    public abstract class TcpIpPropertyItemBase : QuavilorPropertyItemBase, ITcpIpItem
    {
        /// <summary>
        /// Hides rather than overrides the base Id, so only references typed as this class or a
        /// subclass see the enum; XmlIgnore keeps this read-only view out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public new TcpIpDataOutCommandType Id
        {
            get { return (TcpIpDataOutCommandType)base.Id; }
        }

        protected TcpIpPropertyItemBase(bool enabled, TcpIpDataOutCommandType id, ItemMessageType messageType)
            : base(ItemCommandType.TcpIp, enabled, id, messageType)
        { }
    }
    
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TcpIpPacketDumpMessage>))]
    public class TcpIpPacketDumpMessage : TcpIpPropertyItemBase
    {
        public TcpIpPacketDumpMessage() 
            : this(false) { }

        public TcpIpPacketDumpMessage(bool enabled)
            : base(enabled, TcpIpDataOutCommandType.TcpIpPacketDumpMessage, ItemMessageType.EventBased)
        { }
    }
}
