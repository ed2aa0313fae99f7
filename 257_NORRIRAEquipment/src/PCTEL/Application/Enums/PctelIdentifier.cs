namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// List of known PCTEL equipment.
    /// </summary>
    public enum PctelIdentifier
    {
        /// <summary>
        /// Invalid hardware.
        /// </summary>
        None = 0,
        /// <summary>
        /// Kosmo PRO LX PRO.
        /// </summary>
        LX = 0x93,
        /// <summary>
        /// Reserved identifier.
        /// </summary>
        Reserved = 0x94,
        /// <summary>
        /// Kosmo EX.
        /// </summary>
        EX = 0xA3,
        /// <summary>
        /// Unknown.
        /// </summary>
        MX = 0xB3,
        /// <summary>
        /// CX4000.
        /// </summary>
        CX = 0xC3,
        /// <summary>
        /// IBFlex/PicoPILOT.
        /// </summary>
        Pct = 0xE0,
        /// <summary>
        /// IBFlex.
        /// </summary>
        IBFlex = 0xE3,
        /// <summary>
        /// ExFlex.
        /// </summary>
        EXFlex = 0XF3
    }
}
