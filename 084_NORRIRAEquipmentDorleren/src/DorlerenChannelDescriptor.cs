using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Dorleren
{
	/// <summary>
	/// The one GPS channel of a Dorleren receiver; its frames are those of the Dorleren producer.
	/// </summary>
	[Serializable]
	public class DorlerenChannelDescriptor : EquipmentChannelDescriptor
	{
		public DorlerenChannelDescriptor()
			: base(ChannelCategory.GPS, ProducerIdentity.Dorleren, null, null, null)
		{
		}
	}
}
