/*
 * Describes NMEA equipment with the generic NMEA model identity. The port-and-baud constructors
 * also register one serial channel descriptor, and the protected one lets derived descriptors pass
 * their own equipment type.
 */
namespace NORRIRA.Equipment.NMEA
{
	using System;

	using NORRIRA.DataModel;
	using NORRIRA.Equipment.Framework;
	using NORRIRA.IdentityRepository;

	[Serializable]
	public class NMEADescriptor : EquipmentDescriptor
	{
		public NMEADescriptor()
			: base(typeof(NMEA), default(Identity))
		{
			ModelIdentity = NORRIRA.IdentityRepository.NMEA.Generic;
		}

		public NMEADescriptor(string portName, BaudRate baudRate)
			: this(portName, baudRate, typeof(NMEA))
		{
		}

		protected NMEADescriptor(
			string portName,
			BaudRate baudRate,
			Type type)
			: base(type, default(Identity))
		{
			ModelIdentity = NORRIRA.IdentityRepository.NMEA.Generic;
			// The port name doubles as the recurring identity.
			RecurringIdentity = portName;
			AddChannelDescriptor(new NMEAChannelDescriptor(new PortName(portName), baudRate));
		}
	}
}
