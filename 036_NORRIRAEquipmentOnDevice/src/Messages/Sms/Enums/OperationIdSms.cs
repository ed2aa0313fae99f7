namespace NORRIRA.Equipment.OnDevice.Messages.Sms.Enums
{
    /// <summary>
    /// SmsPack operation identifier.
    /// </summary>
    public enum OperationIdSms
    {
        /// <summary>
        /// Query supported operations
        /// </summary>
        QuerySupportedOperations = 0,

        /// <summary>
        /// Reset service
        /// </summary>
        ServiceReset = 1,

        /// <summary>
        /// Version Information
        /// </summary>
        QueryVersionInformation = 2,

        /// <summary>
        /// Sms send
        /// </summary>
        SmsSend = 0x10
    }
}
