namespace NORRIRA.Business
{
    public enum RrcCellIdentityFormatOption
    {
        /// <summary>
        /// Implicit values; AsDecimal is zero and so is the default.
        /// </summary>
        AsDecimal,
        AsHexadecimal
    }
}
