namespace NORRIRA.Equipment.NMEA
{
	using System;

	using NORRIRA.DataModel;
	using NORRIRA.Equipment.Framework;
	using NORRIRA.IdentityRepository;

	[Serializable]
	public class NMEADescriptor : EquipmentDescriptor
	{
		protected NMEADescriptor(
			string portName,
			BaudRate baudRate,
			Type type)
			: base(type)
		{
			ModelIdentity = NMEA.Generic;
			RecurringIdentity = portName;
			AddChannelDescriptor(new NMEAChannelDescriptor(portName, baudRate));
		}
	}
}
