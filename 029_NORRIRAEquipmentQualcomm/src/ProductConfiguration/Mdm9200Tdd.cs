/*
 * Defines the TDD variant of the Mdm9200 product, which differs only in using the TDD log mask B
 * settings.
 */
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.Domain.Notification;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    public class Mdm9200Tdd : Mdm9200<LogMaskSettingsLogMaskBTdd>
    {
        public Mdm9200Tdd(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }
    }
}
