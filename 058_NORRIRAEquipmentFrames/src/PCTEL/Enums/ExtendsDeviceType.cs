/*
 * Looks up a fixed text label for a DeviceType through an extension method on the enum.
 */
using System.Collections.Generic;

namespace NORRIRA.Equipment.Frames.PCTEL.Enums
{
    public static class ExtendsDeviceType
    {
        private static readonly Dictionary<DeviceType, string> DeviceTypeStrings = new Dictionary<DeviceType, string>
        {
            {DeviceType.EX, "Trinity"},
            {DeviceType.LX, "Merlin"},
            {DeviceType.MX, "Harry"},
            {DeviceType.IBFlex, "Voldemort"},
        };

        public static string StringValue(this DeviceType value)
        {
            // Values absent from the table, such as any other integer cast to DeviceType, return
            // an empty string instead of throwing.
            return DeviceTypeStrings.TryGetValue(value, out string textValue) ? textValue : string.Empty;
        }
    }
}
