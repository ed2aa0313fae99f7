namespace NORRIRA.Equipment.Rendalor.Messages.Enums
{
    /// <summary>
    /// Different directions
    /// </summary>
    internal enum Direction
    {
        /// <summary>
        /// The event comes from Rendalor scanner
        /// </summary>
        FromScanner,

        /// <summary>
        /// The event goes to the Rendalor scanner
        /// </summary>
        ToScanner,

        /// <summary>
        /// The event is for internal use
        /// </summary>
        ToInternal
    }
}
