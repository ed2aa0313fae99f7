/*
 * Builds on the Msm6800 configuration and changes only how the air-interface port is made: a
 * product-specific serial port is opened on the port name taken from the channel descriptor.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.Port.Modified;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
	public class PritatroV3mMiteren : Msm6800
	{
		public PritatroV3mMiteren(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
			: base(notificationBroker, adbWrapper)
		{
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "The port is disposed in AirInterfaceChannel")]
		protected override void AirInterfacePort(AirInterfaceChannel channel)
		{
			// If PortName holds anything other than a string, the cast throws InvalidCastException
			// before a port is created.
			channel.SetPort(new PritatroV3mMiterenSerialPort((string)channel.ChannelDescriptor.PortName));
		}
	}
}
