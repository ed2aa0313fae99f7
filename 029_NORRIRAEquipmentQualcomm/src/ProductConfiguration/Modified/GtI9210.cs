namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.Qualcomm.Message;
    using NORRIRA.Equipment.Qualcomm.Requests;

    /// <summary>
    /// Product configuration for GT-I9210.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "This is the correct name")]
    public class GtI9210 : Mdm9200
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GtI9210"/> class.
        /// </summary>
        /// <param name="notificationBroker"> The notification broker. </param>
        /// <param name="adbWrapper"> The ADB wrapper. </param>
        public GtI9210(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        /// <summary>
        /// Adds requests.
        /// </summary>
        /// <param name="channel">The channel</param>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "GprsLogPacketRequest is disposed in AirInterfaceChannel")]
        protected override void AirInterfaceRequests(AirInterfaceChannel channel)
        {
            // Base requests are kept. The GPRS log packet request is added on top without a
            // licence demand, unlike in Msm6275 and HtcPH39100.
            base.AirInterfaceRequests(channel);
            channel.AddChannelModule(new GprsLogPacketRequest());
        }
    }
}
