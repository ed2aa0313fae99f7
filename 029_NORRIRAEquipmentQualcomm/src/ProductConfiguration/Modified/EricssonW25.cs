/*
 * Builds on the Msm6275 configuration by replacing two hooks. The air-interface port becomes an
 * HDLC network port made from the descriptor's host and port, and the data factory is limited to
 * ping.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Port;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
	public class EricssonW25 : Msm6275
	{
		public EricssonW25(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
			: base(notificationBroker, adbWrapper)
		{
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
		protected override void AirInterfacePort(AirInterfaceChannel channel)
		{
			// Only an AirInterfaceDescriptor carries the host and port, so any other descriptor
			// type throws and the channel gets no port.
			if (channel.ChannelDescriptor is AirInterfaceDescriptor adesc)
			{
				channel.SetPort(new HdlcNetworkPort(adesc.IPHost, adesc.IPPort));
				return;
			}
			throw new ArgumentException("Invalid channel descriptor");
		}

		/// <inheritdoc/>
		protected override void DataFactoryCapabilities(DataFactory dataFactory)
		{
			dataFactory.Capabilities = DataServiceCapabilities.Ping;
		}
	}
}
