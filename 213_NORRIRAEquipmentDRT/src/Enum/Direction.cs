namespace NORRIRA.Equipment.DRT.Enum
{
    using Properties;

    /// <summary>
    /// Data direction from server point.
    /// </summary>
    public enum Direction
    {
        ReceiverToServer,
        ServerToReceiver,
        ServerToInternal,
    }
}
