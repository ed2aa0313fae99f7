using NORRIRA.Domain;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.Settings;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    /// <summary>
    ///     Qualcomm MDM 9600 product configuration
    /// </summary>
    public class Mdm9600 : Mdm9600<LogMaskSettingsLogMaskB>
    {
        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="notificationBroker">Notification broker</param>
        /// <param name="adbWrapper">ADB wrapper</param>
        public Mdm9600(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }
    }
}
