namespace NORRIRA.Equipment.VIA.Messages.Enums
{
    /// <summary>
    /// Specifies an enull for message types
    /// </summary>
    public enum EtsMessageType : int
    {
        /// <summary>
        /// Unspecified
        /// </summary>
        Unspecified = 0,

        /// <summary>
        /// Command message
        /// </summary>
        Command = 1,

        /// <summary>
        /// Response message
        /// </summary>
        Response = 2
    }
}
