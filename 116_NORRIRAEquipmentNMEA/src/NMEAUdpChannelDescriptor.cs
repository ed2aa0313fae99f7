/*
 * Channel descriptor holding the UDP endpoint for NMEA input. New instances default to any local
 * address on the port from configuration, which is read once for the type.
 */
namespace NORRIRA.Equipment.NMEA
{
	using System;
	using System.Net;

	[Serializable]
	public class NMEAUdpChannelDescriptor : NMEABaseChannelDescriptor
	{
		#region Fields

		private IPEndPoint ipEndPoint;
		private static readonly NMEAUdpConfigurationSection Configuration;

		#endregion

		#region Constructors

		static NMEAUdpChannelDescriptor()
		{
			Configuration = NMEAUdpConfigurationSection.CreateConfigurationSection();
		}

		public NMEAUdpChannelDescriptor()
		{
			this.ipEndPoint = new IPEndPoint(IPAddress.Any, Configuration.Port);
		}

		#endregion

		#region Properties

		public IPEndPoint Endpoint
		{
			get { return ipEndPoint; }
			set { ipEndPoint = value; }
		}

		#endregion
	}
}
