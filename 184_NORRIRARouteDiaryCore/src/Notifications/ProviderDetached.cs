/*
 * Warning-level notification that a provider was detached, carrying manufacturer, model and
 * equipment number through ProviderBase.
 */
using NORRIRA.RouteDiary.Core.Contracts;
using NORRIRA.RouteDiary.Core.Properties;
using System.Globalization;

namespace NORRIRA.RouteDiary.Core.Notifications
{
    public class ProviderDetached : ProviderBase
    {
        public ProviderDetached(string manufacturer, string model, string equipmentNumber)
            : base(NotificationType.ProviderDetached, NotificationSeverity.Warning, manufacturer, model, equipmentNumber)
        {
        }

        public static Notification Parse(string serialized)
        {
            var parameters = GetParameters(serialized);
            // Fewer than three semicolon-separated parts make indexing throw
            // IndexOutOfRangeException; anything after the third part is not used.
            return new ProviderDetached(parameters[ManufacturerIndex], parameters[ModelIndex], parameters[EquipmentNumberIndex]);
        }

        public override string ToString()
        {
            // Displays the equipment number first and then manufacturer and model, not the stored
            // order.
            return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3}",
                Resources.Detached, EquipmentNumber, Manufacturer, Model);
        }
    }
}
