namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Data;
    using Port;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.Qualcomm.ProductConfiguration;

    /// <summary>
    /// The Qualcomm QSC6270/CDMA based HTC Touch Pro2 Evdo class
    /// </summary>
    public class TouchPro2Evdo : Msm6800
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TouchPro2Evdo"/> class.
        /// </summary>
        /// <param name="notificationBroker">
        /// The notification broker.
        /// </param>
        /// <param name="adbWrapper">
        /// The adb wrapper.
        /// </param>
        public TouchPro2Evdo(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        /// <summary>
        /// Looks up the protocol that the air interface port (TouchPro2 device) supports.
        /// </summary>
        /// <param name="channel">
        /// The channel for the data service.
        /// </param>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Port is disposed in AirinterfaceChannel")]
        protected override void AirInterfacePort(AirInterfaceChannel channel)
        {
            AirInterfaceDescriptor airInterfaceDescriptor = channel.ChannelDescriptor as AirInterfaceDescriptor;
            if (airInterfaceDescriptor != null)
            {
                channel.SetPort(new HdlcNetworkPort(airInterfaceDescriptor.IPHost, airInterfaceDescriptor.IPPort));
            }
            else
            {
                throw new ArgumentException(TouchProStrings.descriptorError);
            }
        }

        /// <summary>
        /// Sets the Data Factory Capabilities
        /// </summary>
        /// <param name="dataFactory">
        /// The data factory.
        /// </param>
        protected override void DataFactoryCapabilities(DataFactory dataFactory)
        {
            dataFactory.Capabilities = DataServiceCapabilities.Evdo;
        }
    }
}
