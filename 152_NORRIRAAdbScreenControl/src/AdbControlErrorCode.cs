namespace NORRIRA.AdbScreenControl
{
    /// <summary>
    /// Error codes of the screen control.
    /// </summary>
    public enum AdbControlErrorCode
    {
        Unknown = 0,
        FailedToGetDeviceScreen = 1,
        InternalExceptionOccurred = 2,
    }
}
