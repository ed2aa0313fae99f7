namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Enum used for all technologies. Wcdma contains all so WCDMA is used as general.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue", Justification = "Don't want to add a None = 0, since we have a Unknown")]
    public enum WcdmaTransportChannelType
    {
        /// <summary>
        /// BCH
        /// </summary>
        Bch = 1,

        /// <summary>
        /// FACH
        /// </summary>
        Fach = 2,

        /// <summary>
        /// RACH
        /// </summary>
        Rach = 3,

        /// <summary>
        /// DL-DCH
        /// </summary>
        DlDch = 4,

        /// <summary>
        /// UL-DCH
        /// </summary>
        UlDch = 5,

        /// <summary>
        /// DSCH
        /// </summary>
        Dsch = 6,

        /// <summary>
        /// UL/DL-DCH
        /// </summary>
        UlDlDch = 7,

        /// <summary>
        /// CPCH
        /// </summary>
        Cpch = 8,

        /// <summary>
        /// PCH
        /// </summary>
        Pch = 9,

        /// <summary>
        /// HS-DSCH
        /// </summary>
        HsDsch = 10,

        /// <summary>
        /// E-DCH
        /// </summary>
        EDch = 11,

        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown = 255,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        AmrBit = 256,
        AmrBitUplink = 257,
        AmrBlockUplink = 258,
        Edch = EDch,
        Hsdsch = HsDsch,
        Dch = 259,
        RachFach = 260,
        Undefined = 261,
        Hsdpa = 262,
        Eul = 263,
        AmrBlockRbs = 264,
        AmrBlockUe = 265,
        AmrErasureUplink = 266,
        RbsMixed = 267,
        UeMixed = 268,
        AmrBitRbs = 269,
    }
}
