/*
 * Warning-level notification that a provider was deactivated, carrying manufacturer, model and
 * equipment number through ProviderBase.
 */
using NORRIRA.RouteDiary.Core.Contracts;
using NORRIRA.RouteDiary.Core.Properties;
using System.Globalization;

namespace NORRIRA.RouteDiary.Core.Notifications
{
    public class ProviderDeactivated : ProviderBase
    {
        public ProviderDeactivated(string manufacturer, string model, string equipmentNumber)
            : base(NotificationType.ProviderDeactivated, NotificationSeverity.Warning, manufacturer, model, equipmentNumber)
        {
        }

        public static Notification Parse(string serialized)
        {
            var parameters = GetParameters(serialized);
            // At least three semicolon-separated parts are required, otherwise
            // IndexOutOfRangeException is thrown; further parts are ignored.
            return new ProviderDeactivated(parameters[ManufacturerIndex], parameters[ModelIndex], parameters[EquipmentNumberIndex]);
        }

        public override string ToString()
        {
            // Lists the equipment number ahead of manufacturer and model, which differs from the
            // order they are stored in.
            return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3}",
                Resources.Deactivated, EquipmentNumber, Manufacturer, Model);
        }
    }
}
