namespace NORRIRA.Equipment.DeviceManager.DeviceDetection
{
    /// <summary>
    /// The trace and display texts of the device nodes and the device information helper.
    /// </summary>
    internal static class Resource
    {
        internal const string Device_UseAlternateGetDeviceInfo = "No device information data for the device; using the alternate way to get it.";
        internal const string Device_DeviceIdIsNull = "Getting the device information set of the device's parent instance.";
        internal const string Device_AlternateGetDeviceInfo_UnableToParseDeviceInfo = "Unable to get the device information data the alternate way.";
        internal const string Device_DeviceInfoSetNull = "The device information set is null.";
        internal const string Device_GetDeviceInfoSetFailed = "Failed to get the device information set.";

        // {0} the Win32 error.
        internal const string Device_GetDeviceInfoDataFailed = "Failed to get the device information data. Error {0}";

        // {0} the instance id checked, {1} the device id looked for.
        internal const string Device_FindDevice_Checking = "Checking device {0} for {1}";

        // {0} the instance id found, {1} the device id looked for.
        internal const string Device_DeviceInfoDataSuccessForDevice = "Device information data of {0} found for {1}";
        internal const string Device_Error_RegistryFailure = "Failed to close the device's registry key.";

        // {0} device id, {1} device class.
        internal const string Device_Dsiplay_Format1 = "{0} [{1}]";

        // {0} device id, {1} device class, {2} port name.
        internal const string Device_Dsiplay_Format2 = "{0} [{1}] {2}";

        // {0} the exception.
        internal const string Device_CorrectLocationPathsFailed = "Failed to correct the location paths: {0}";

        // {0} the location paths read, {1} the corrected ones.
        internal const string Device_CorrectedLocationPaths = "Location paths {0} corrected to {1}";
    }
}
