/*
 * Information-level notification that a provider was attached, carrying manufacturer, model and
 * equipment number through ProviderBase.
 */
using NORRIRA.RouteDiary.Core.Contracts;
using NORRIRA.RouteDiary.Core.Properties;
using System.Globalization;

namespace NORRIRA.RouteDiary.Core.Notifications
{
    public class ProviderAttached : ProviderBase
    {
        public ProviderAttached(string manufacturer, string model, string equipmentNumber)
            : base(NotificationType.ProviderAttached, NotificationSeverity.Information, manufacturer, model, equipmentNumber)
        {
        }

        public static Notification Parse(string serialized)
        {
            var parameters = GetParameters(serialized);
            // Requires three semicolon-separated parts; with fewer, indexing throws
            // IndexOutOfRangeException, and parts beyond the third are dropped.
            return new ProviderAttached(parameters[ManufacturerIndex], parameters[ModelIndex], parameters[EquipmentNumberIndex]);
        }

        public override string ToString()
        {
            // Puts the equipment number first, then manufacturer and model, unlike the order in
            // the serialized value.
            return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3}",
                Resources.Attached, EquipmentNumber, Manufacturer, Model);
        }
    }
}
