namespace NORRIRA.Equipment.OnDevice.Messages.Enums
{
    /// <summary>
    /// Type of ODM messages
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// System message
        /// </summary>
        System = 0,

        /// <summary>
        /// Request message
        /// </summary>
        Request = 1,

        /// <summary>
        /// Success response message
        /// </summary>
        ResponseSuccess = 2,

        /// <summary>
        /// Failure response message
        /// </summary>
        ResponseFailure = 3,

        /// <summary>
        /// Log Message
        /// </summary>
        Log = 4,

        /// <summary>
        /// Response to request to override
        /// </summary>
        ResponseServerOverride = 5
    }
}
