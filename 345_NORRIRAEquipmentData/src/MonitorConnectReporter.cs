namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// The tag a validation result carries when the executer's equipment monitor is not connected (written from
    /// RadioOnlyLayer3SmsReceiveExecuter, its caller).
    /// </summary>
    internal static class MonitorConnectReporter
    {
        public const string NotConnectedTag = "NotConnected";
    }
}
