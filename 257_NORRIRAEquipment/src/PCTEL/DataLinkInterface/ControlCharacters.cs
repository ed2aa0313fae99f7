namespace NORRIRA.Equipment.PCTEL.DataLinkInterface
{
    /// <summary>
    /// Control characters.
    /// </summary>
    internal enum ControlCharacters
    {
        /// <summary>
        /// The 0x8n members are the 7-bit characters with bit 0x80 set: CR 0x0D becomes SubstCR
        /// 0x8D, XON 0x11 becomes SubstXON 0x91, XOFF 0x13 becomes SubstXOFF 0x93. STX 0x82, ETX
        /// 0x83 and DLE 0x90 follow the same pattern.
        /// </summary>
        None = 0x00,
        /// <summary>
        /// Carriage Return ( CR-13d ).
        /// </summary>
        CR = 0x0D,
        /// <summary>
        /// XON Flow Control ( DC1 - 17d ).
        /// </summary>
        XON = 0x11,
        /// <summary>
        /// XOFF Flow Control ( DC3 - 19d ).
        /// </summary>
        XOFF = 0x13,
        /// <summary>
        /// Start of Text FRAME Delimiter ( STX - 2d ).
        /// </summary>
        STX = 0x82,
        /// <summary>
        /// End-of-Text FRAME Delimiter ( ETX - 3d).
        /// </summary>
        ETX = 0x83,
        /// <summary>
        /// Substitute for CR.
        /// </summary>
        SubstCR = 0x8D,
        /// <summary>
        /// Data Link Escape ( DLE - 16d ).
        /// </summary>
        /// <remarks>Character preceding 02d or 04d in the body of the FRAME or Data.</remarks>
        DLE = 0x90,
        /// <summary>
        /// Substitute for XON.
        /// </summary>
        SubstXON = 0x91,
        /// <summary>
        /// Substitute for XOFF.
        /// </summary>
        SubstXOFF = 0x93
    }
}
