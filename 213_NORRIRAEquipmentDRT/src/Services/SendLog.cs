namespace NORRIRA.Equipment.DRT.Services
{
    using NORRIRA.Equipment.DRT.Message;

    /// <summary>
    /// Delegate for sending log.
    /// </summary>
    /// <param name="message">Message to log.</param>
    public delegate void SendLog(MessageBase message);
}
