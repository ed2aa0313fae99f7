namespace NORRIRA.Business
{
    /// <summary>
    /// Contains companywide settings.
    /// </summary>
    public static class Organization
    {
        /// <summary>
        /// The company name.
        /// </summary>
        /// <remarks>Is mainly used to build up registry settings, can not be localized.</remarks>
        public const string Company = "Ascom";
        /// <summary>
        /// The product name.
        /// </summary>
        /// <remarks>Is mainly used to build up registry settings and title representation, can not be localized.</remarks>
        public const string Family = "NORRIRA";
    }
}
