namespace NORRIRA.AcuDevices
{
    /// <summary>
    /// The names of the arguments that DeviceFactory refuses when they are missing (written from its callers).
    /// </summary>
    internal static class StringConstants
    {
        internal const string ArgumentNullExceptionDeviceLabel = "deviceLabel";
        internal const string ArgumentNullExceptionModelIndex = "modelIdentity";
        internal const string ArgumentNullExceptionDeviceDescriptor = "acuDeviceDescriptor";
    }
}
