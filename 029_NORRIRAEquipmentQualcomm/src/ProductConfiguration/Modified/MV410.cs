/*
 * Configures like Msm6800 but replaces the channel's port with an MV410-specific serial port that
 * has fixed tuning values.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.Port.Modified;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
    public class MV410 : Msm6800
    {
        private const int PortThreshold = 4000;
        private const int PortCapacity = 5000;
        private static readonly TimeSpan PortTimeout = TimeSpan.FromMilliseconds(100);

        public MV410(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Port is disposed in AirInterfaceChannel")]
        protected override void AirInterfacePort(AirInterfaceChannel channel)
        {
            // The base is not called, so this port is the one the channel gets. It uses the
            // descriptor's port name cast to string, 115200 baud, a threshold of 4000, a 100 ms
            // timeout and a capacity of 5000.
            channel.SetPort(new MV410SerialPort((string)channel.ChannelDescriptor.PortName, BaudRate.Baud115200, PortThreshold, PortTimeout, PortCapacity));
        }
    }
}
