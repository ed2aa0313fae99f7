/*
 * Maps each ConnectionType value to a display string taken from the project resources; the static
 * constructor fills a dictionary once, and StringValue only reads from it.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    using System.Collections.Generic;
    using NORRIRA.Equipment.Frames.Garterio.Properties;

    public static class ExtendsConnectionType
    {
        private static Dictionary<ConnectionType, string> connectionTypeStrings;

        /// <summary>
        /// Unmapped values give string.Empty rather than null, because TryGetValue leaves
        /// stringValue null when the key is missing.
        /// </summary>
        public static string StringValue(this ConnectionType value)
        {
            string stringValue;
            connectionTypeStrings.TryGetValue(value, out stringValue);
            return stringValue ?? string.Empty;
        }

        static ExtendsConnectionType()
        {
            connectionTypeStrings = new Dictionary<ConnectionType, string>
            {
                { ConnectionType.Usb,       Resources.EnumConnectionTypeUsb },
                { ConnectionType.UsbSerial, Resources.EnumConnectionTypeUsbSerial },
                { ConnectionType.Lan,       Resources.EnumConnectionTypeLan },
            };
        }
    }
}
