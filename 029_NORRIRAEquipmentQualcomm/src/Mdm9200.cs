using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.Settings;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    /// <summary>
    ///     Qualcomm MDM 9200 product configuration with the default log mask B settings (the products and the modified
    ///     configurations name it; it stood nowhere, written as Mdm9600 and Mdm9200Tdd are).
    /// </summary>
    public class Mdm9200 : Mdm9200<LogMaskSettingsLogMaskB>
    {
        public Mdm9200(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }
    }
}
