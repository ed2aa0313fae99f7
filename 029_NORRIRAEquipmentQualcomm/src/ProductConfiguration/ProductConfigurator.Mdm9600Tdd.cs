/*
 * Binds the Mdm9600 configuration to LogMaskSettingsLogMaskBTdd for LogMaskB; all behavior is
 * inherited.
 */
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    public class Mdm9600Tdd : Mdm9600<Settings.LogMaskSettingsLogMaskBTdd>
    {
        public Mdm9600Tdd(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }
    }
}
