namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.Qualcomm.Message.VendorSpecific;
    using NORRIRA.Equipment.Qualcomm.Requests;

    /// <summary>
    /// Product configuration for LG-U960.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "This is the correct name")]
    public class LgU960 : Msm6275
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LgU960"/> class.
        /// </summary>
        /// <param name="notificationBroker"> The notification broker. </param>
        /// <param name="adbWrapper"> The ADB wrapper. </param>
        public LgU960(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        /// <summary>
        /// Adds requests.
        /// </summary>
        /// <param name="channel"> The channel. </param>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "PeriodicRequest is disposed in AirInterfaceChannel")]
        protected override void AirInterfaceRequests(AirInterfaceChannel channel)
        {
            // The base adds the GSM-licensed GPRS request. The LgDvbH poll every 2 s is added on
            // top with no licence demand.
            base.AirInterfaceRequests(channel);
            channel.AddChannelModule(new PeriodicRequest(new LgDvbH(), System.TimeSpan.FromSeconds(2)));
        }
    }
}
