namespace NORRIRA.Core.Utilities
{
    internal partial class ProductName
    {
        /// <summary>
        /// Splits <paramref name="displayName"/> into the parts that <paramref name="displayNameFormat"/> names.
        /// </summary>
        internal ProductName(string displayNameFormat, string displayName)
        {
            this.Extract(displayNameFormat, displayName);
        }
    }
}
