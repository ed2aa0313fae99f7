/*
 * Abstract base for edge settings entries: it fixes the command category to Edge and re-exposes
 * the base id as EdgeDataOutCommandType.
 */
using System;
using System.Xml.Serialization;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Edge;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
	[Serializable]
	public abstract class EdgePropertyItemBase : QuavilorPropertyItemBase, IEdgeItem
	{
		#region svc-hidden properties

		[XmlIgnore]
		public EdgeDataOutCommandType Id
		{
			// Casts back the id that subclasses pass through the constructor.
			get { return (EdgeDataOutCommandType)base.Id; }
		}

		#endregion
		#region constructors

		protected EdgePropertyItemBase(bool enabled, EdgeDataOutCommandType id, ItemMessageType messageType)
			: base(ItemCommandType.Edge, enabled, id, messageType) {}

		#endregion
	}
}
