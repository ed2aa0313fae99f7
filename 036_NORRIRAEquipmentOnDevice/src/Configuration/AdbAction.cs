namespace NORRIRA.Equipment.OnDevice.Configuration
{
    /// <summary>
    /// List of jobs available to order with AbmInvokeAction.
    /// Valid values: ANSWER, HANGUP, and E911_DIAL.
    /// </summary>
    public enum AdbAction
    {
        /// <summary>
        /// Context ID for answering on the device
        /// </summary>
        Answer,
        /// <summary>
        /// Context ID for Hangup on the device
        /// </summary>
        HangUp,
        /// <summary>
        /// Context ID for E911 Dial on the device
        /// </summary>
        E911Dial,
    }
}
