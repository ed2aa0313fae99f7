namespace NORRIRA.Business
{
    public enum RrcCellIdentityFormatOption
    {
        /// <summary>
        /// Implicit values; AsDecimal is zero and so is the default.
        /// </summary>
        AsDecimal,
        AsHexadecimal,

        /// <summary>
        /// The whole identity as one hexadecimal number (171's UtranServingCellRrcCellIdentity shows it so; the format
        /// is a guess from the name).
        /// </summary>
        HexadecimalOnly
    }
}
