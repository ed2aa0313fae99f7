/*
 * Base for items in the Common command group. It fixes ItemCommandType.Common and exposes Id typed
 * as CommonDataOutCommandType.
 */
using System;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Common;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;
using System.Xml.Serialization;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    public abstract class CommonPropertyItemBase : QuavilorPropertyItemBase, ICommonItem
    {

        /// <summary>
        /// Hides the base Id with a typed view. The cast cannot fail because the constructor only
        /// accepts a CommonDataOutCommandType.
        /// </summary>
        [XmlIgnore]
        public new CommonDataOutCommandType Id { get { return (CommonDataOutCommandType)base.Id; } }

        protected CommonPropertyItemBase(bool enabled, CommonDataOutCommandType id, ItemMessageType messageType) : base(ItemCommandType.Common, enabled, id, messageType) { }
    }
}
