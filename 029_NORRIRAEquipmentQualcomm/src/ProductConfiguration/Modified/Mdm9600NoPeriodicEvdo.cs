using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.ProductConfiguration;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
    /// <summary>
    /// Configures Qualcomm MDM9600 chipset without periodic 1X EVDO and EVDO Rev-A reports
    /// </summary>
    public class Mdm9600NoPeriodicEvdo : Mdm9600
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="notificationBroker">Notification broker</param>
        /// <param name="adbWrapper">ADB wrapper</param>
        public Mdm9600NoPeriodicEvdo(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        #region Override base implementation

        protected override void AirInterfaceRequests(AirInterfaceChannel channel)
        {
            // Cleared before the base call so the flag is already false while the base issues the
            // air interface requests for this channel.
            IsPeriodicEvdoReportsActivated = false;
            base.AirInterfaceRequests(channel);
        }

        #endregion
    }
}
