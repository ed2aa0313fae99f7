/*
 * Base for items in the Hspa command group. It fixes ItemCommandType.Hspa and exposes Id typed as
 * HspaDataOutCommandType.
 */
using System;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Hspa;
using System.Xml.Serialization;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    [Serializable]
    public abstract class HspaPropertyItemBase : QuavilorPropertyItemBase, IHspaItem
    {

        /// <summary>
        /// Hides the base Id with a typed view. The cast cannot fail because the constructor only
        /// accepts an HspaDataOutCommandType.
        /// </summary>
        [XmlIgnore]
        public new HspaDataOutCommandType Id { get { return (HspaDataOutCommandType)base.Id; } }

        protected HspaPropertyItemBase(bool enabled, HspaDataOutCommandType id, ItemMessageType messageType) : base(ItemCommandType.Hspa, enabled, id, messageType) { }
    }
}
