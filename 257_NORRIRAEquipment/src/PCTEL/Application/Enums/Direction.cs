namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// Direction of data going to or from 1177-HA Receiver unit.
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// Transmit to the iOfficeplus application on the PC.
        /// </summary>
        ReceiverToServer = 0,
        /// <summary>
        /// Receive from the iOfficeplus application on the PC.
        /// </summary>
        ServerToReceiver = 1,
        /// <summary>
        /// Used to send Operation Code messages.
        /// </summary>
        ServerToInternal = 2
    }
}
