/*
 * Shared base for provider notifications. It packs manufacturer, model and equipment number into
 * the serialized value in that order and exposes them as lazily cached properties.
 */
using NORRIRA.DataModel;
using NORRIRA.RouteDiary.Core.Contracts;

namespace NORRIRA.RouteDiary.Core.Notifications
{
    public abstract class ProviderBase : Notification
    {
        /// <summary>
        /// Positions in the serialized value; they must match the array order in the constructor
        /// and in the Parse methods of the subclasses.
        /// </summary>
        protected const int ManufacturerIndex = 0;
        protected const int ModelIndex = 1;
        protected const int EquipmentNumberIndex = 2;
        private string manufacturer;
        private string model;
        private string equipmentNumber;

        protected ProviderBase(NotificationType notificationType, NotificationSeverity notificationSeverity, string manufacturer, string model, string equipmentNumber)
            : base(notificationType, notificationSeverity, ToSerializedValue(new[] { manufacturer, model, equipmentNumber }), UtcTime.Now)
        {
        }

        public string Manufacturer
        {
            // Each getter fills its cache from the serialized value on first read; a missing or
            // empty part gives an empty string.
            get { if (string.IsNullOrEmpty(manufacturer)) manufacturer = TryGetParameterFromSerializedValue(ManufacturerIndex); return manufacturer; }
        }

        public string Model
        {
            get { if (string.IsNullOrEmpty(model)) model = TryGetParameterFromSerializedValue(ModelIndex); return model; }
        } 

        public string EquipmentNumber { get { if (string.IsNullOrEmpty(equipmentNumber)) equipmentNumber = TryGetParameterFromSerializedValue(EquipmentNumberIndex); return equipmentNumber; } }
    }
}
