namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// Stacked mode outputs multiple measurements per packet at various compression rates.
    /// </summary>
    public enum OutputMode
    {
        /// <summary>
        /// Not stacked.
        /// </summary>
        Normal,
        /// <summary>
        /// Output multiple measurements per packet.
        /// </summary>
        Stacked
    }
}
