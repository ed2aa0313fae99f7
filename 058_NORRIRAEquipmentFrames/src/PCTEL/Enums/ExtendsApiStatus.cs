using System.Text;

namespace NORRIRA.Equipment.Frames.PCTEL.Enums
{
    /// <summary>
    /// Reads an API status (written: it stood nowhere; the PCTEL driver and decoder texts call it). The API's error
    /// codes are negative; zero is success and positive codes are notices that come with data.
    /// </summary>
    public static class ExtendsApiStatus
    {
        public static bool IsError(this ApiStatus value)
        {
            return value < ApiStatus.Success;
        }

        /// <summary>
        /// Whether the status tells of a fault of the scanner itself, by which the PCTEL refinement's (088) API equipment
        /// health composer marks the equipment unhealthy (written: it stood nowhere). Guess: the statuses that name the
        /// device (USB device, device initialization, disconnected, error, not booted/found/initialized, overflow).
        /// </summary>
        public static bool IsDeviceError(this ApiStatus value)
        {
            switch (value)
            {
                case ApiStatus.USBDeviceBusy:
                case ApiStatus.USBDeviceError:
                case ApiStatus.USBDeviceMissing:
                case ApiStatus.DeviceDisconnected:
                case ApiStatus.DeviceError:
                case ApiStatus.DeviceNotBooted:
                case ApiStatus.DeviceNotFound:
                case ApiStatus.DeviceNotInitialized:
                case ApiStatus.DeviceOverflow:
                    return true;
                default:
                    return value >= ApiStatus.DeviceInitializationErrorType11 && value <= ApiStatus.DeviceInitializationError;
            }
        }

        /// <summary>The status name in words, e.g. "Device not found".</summary>
        public static string ShortDescription(this ApiStatus value)
        {
            string name = value.ToString();
            var text = new StringBuilder(name.Length + 8);
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                if (i > 0 && char.IsUpper(c) && !char.IsUpper(name[i - 1]))
                {
                    text.Append(' ').Append(char.ToLowerInvariant(c));
                }
                else
                {
                    text.Append(c == '_' ? ' ' : c);
                }
            }
            return text.ToString();
        }
    }
}
