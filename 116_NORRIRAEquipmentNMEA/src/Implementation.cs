/*
 * Defines the serializable descriptors that identify an NMEA channel. The abstract base always
 * sets the category to GPS and a fixed producer identity, and passes the port name plus two nulls
 * to the framework descriptor. The concrete descriptor adds a baud rate, which only its
 * constructor can set.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Equipment.NMEA.Settings;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Equipment.NMEA
{
[Serializable]
	public abstract class NMEABaseChannelDescriptor : EquipmentChannelDescriptor
	{
		protected NMEABaseChannelDescriptor()
			: this(null)
		{
		}

		protected NMEABaseChannelDescriptor(PortName portName)
			: base(ChannelCategory.GPS,
			ProducerIdentity.Jalnovex, portName, null, null)
		{
		}
	}

[Serializable]
	public class NMEAChannelDescriptor : NMEABaseChannelDescriptor
	{
		private BaudRate baudRate;

		/// <summary>
		/// Chains to the base constructor that passes a null port name, and the baud rate keeps its
		/// default value.
		/// </summary>
		public NMEAChannelDescriptor()
		{}

		public NMEAChannelDescriptor(PortName portName, BaudRate baudRate)
			: base(portName)
		{
			BaudRate = baudRate;
		}

		public BaudRate BaudRate
		{
			get { return baudRate; }
			private set { baudRate = value; }
		}
	}

}
