namespace NORRIRA.Equipment.OnDevice.Messages.Enums
{
    /// <summary>
    /// Message content type
    /// </summary>
    public enum MessageContent
    {
        /// <summary>
        /// OnDevice message
        /// </summary>
        OnDevice = 0,

        /// <summary>
        /// Message internal to server
        /// </summary>
        Internal = 1
    }
}
