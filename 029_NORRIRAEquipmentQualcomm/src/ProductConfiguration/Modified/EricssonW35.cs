namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.Port;

    /// <summary>
    /// Product configuration for Ericsson W35.
    /// </summary>
    public class EricssonW35 : Msm7200
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EricssonW35"/> class.
        /// </summary>
        /// <param name="notificationBroker"> The notification broker. </param>
        /// <param name="adbWrapper"> The ADB wrapper. </param>
        public EricssonW35(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        /// <summary>
        /// Configures the air interface port.
        /// </summary>
        /// <param name="channel">The channel</param>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        protected override void AirInterfacePort(AirInterfaceChannel channel)
        {
            // This port is network HDLC over IP instead of the base port, so the channel
            // descriptor must be an AirInterfaceDescriptor carrying an IP host and port. Any other
            // descriptor type throws ArgumentException.
            AirInterfaceDescriptor descriptor = channel.ChannelDescriptor as AirInterfaceDescriptor;
            if (descriptor == null)
            {
                throw new ArgumentException("descriptor");
            }

            channel.SetPort(new HdlcNetworkPort(descriptor.IPHost, descriptor.IPPort));
        }

        /// <summary>
        /// Constructs the data factory capabilities.
        /// </summary>
        /// <param name="dataFactory">A DataFactory object</param>
        protected override void DataFactoryCapabilities(DataFactory dataFactory)
        {
            // The capabilities are replaced outright with FourGUplink, not combined with others,
            // and the base method is not called.
            dataFactory.Capabilities = DataServiceCapabilities.FourGUplink;
        }
    }
}
