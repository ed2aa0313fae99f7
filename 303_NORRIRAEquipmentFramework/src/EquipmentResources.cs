namespace NORRIRA.Resources.Equipment
{
    /// <summary>
    /// The texts that the detectors give when a detection has no device information, is cancelled or fails.
    /// </summary>
    internal static class Resources
    {
        internal static string DeviceInformationNullExceptionMessage
        {
            get { return "Device information must not be null."; }
        }

        // {0} device id, {1} location paths, {2} vendor, {3} product, {4} family.
        internal static string OnDetectCanceledTraceMessage
        {
            get { return "Detection cancelled for device {0} at {1} (vendor {2}, product {3}, family {4})."; }
        }

        // {0} device id, {1} the exception.
        internal static string OnDetectFailedTraceMessage
        {
            get { return "Detection failed for device {0}: {1}"; }
        }
    }
}
