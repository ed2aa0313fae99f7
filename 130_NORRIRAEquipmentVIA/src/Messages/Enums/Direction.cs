namespace NORRIRA.Equipment.VIA.Messages.Enums
{
    /// <summary>
    /// Specifies the VIA log direction 
    /// </summary>
    public enum Direction : int
    {
        /// <summary>
        /// From phone to PC
        /// </summary>
        FromDevice = 0,
        /// <summary>
        /// From PC to phone
        /// </summary>
        ToDevice = 1,
        /// <summary>
        /// Internal message
        /// </summary>
        Internal = 2
    }
}
