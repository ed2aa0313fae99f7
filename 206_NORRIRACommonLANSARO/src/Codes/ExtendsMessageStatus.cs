using System.Text;

namespace NORRIRA.Common.LANSARO.Codes
{
    /// <summary>
    /// Reads a scanner message status (written: it stood nowhere; the PCTEL driver reports a failed request with it).
    /// </summary>
    public static class ExtendsMessageStatus
    {
        /// <summary>The status name in words, e.g. "Device busy".</summary>
        public static string GetDescription(this MessageStatus value)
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

        /// <summary>
        /// Whether the status tells of a failure (written from the PCTEL decoder's GPS response, which stops reading at
        /// one): as the driver's (257) status evaluator counts it, 1 to 132 except NoDataAvailable.
        /// </summary>
        public static bool IsError(this MessageStatus value)
        {
            int status = (int)value;
            return status > 0 && status < 133 && value != MessageStatus.NoDataAvailable;
        }

        /// <summary>
        /// Whether the status tells of a fault of the scanner itself, by which the PCTEL refinement's (088) equipment
        /// health composers mark the equipment in error (written: it stood nowhere). Guess: the statuses that name the
        /// device (error, overflow, busy, and a message the device cannot take while scanning, suspended or in
        /// maintenance).
        /// </summary>
        public static bool IsDeviceError(this MessageStatus value)
        {
            switch (value)
            {
                case MessageStatus.DeviceError:
                case MessageStatus.DeviceOverflow:
                case MessageStatus.DeviceBusy:
                case MessageStatus.DeviceScanningMessageNotValid:
                case MessageStatus.DeviceSuspendedMessageNotValid:
                case MessageStatus.DeviceInMaintenanceModeMessageNotValid:
                    return true;
                default:
                    return false;
            }
        }
    }
}
