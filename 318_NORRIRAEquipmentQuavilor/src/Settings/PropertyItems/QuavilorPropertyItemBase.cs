/*
 * Root of the item types here. On top of the base enabled flag and enum id, it records a command
 * group and a message type, both fixed at construction, and derives an on/off status from the
 * flag.
 */
using System;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    public abstract class QuavilorPropertyItemBase : BoolToEnumPropertyItem
    {
        /// <summary>
        /// Excluded from XML and set only by the constructor, so a subclass always restores it
        /// rather than reading it from stored data.
        /// </summary>
        [XmlIgnore]
        internal ItemCommandType CommandType { get; private set; }

        [XmlIgnore]
        internal ItemMessageType MessageType { get; private set; }

        public enum ItemCommandType
        {
            Common = 0,
            Lte,
            Hspa,
            Edge,
            Trace,
            TcpIp
        }

        public enum ItemMessageType
        {
            RequestBased = 0,
            TimerBased,
            EventBased
        }

        /// <summary>
        /// Maps Enabled true to ItemStatus.On and false to ItemStatus.Off.
        /// </summary>
        public ItemStatus Status { get { return Enabled ? ItemStatus.On : ItemStatus.Off; } }

        /// <summary>
        /// The id is passed to the base as System.Enum; the typed Id properties in the subclasses
        /// cast it back.
        /// </summary>
        protected QuavilorPropertyItemBase(ItemCommandType commandType, bool enabled, System.Enum id, ItemMessageType messageType) : base(enabled, id)
        {
            CommandType = commandType;
            MessageType = messageType;
        }
    }
}
