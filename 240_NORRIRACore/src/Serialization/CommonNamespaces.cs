namespace NORRIRA.Core.Serialization
{
    /// <summary>
    /// The XML namespaces that the data contracts of the stored format share.
    /// </summary>
    public static class CommonNamespaces
    {
        /// <summary>
        /// The namespace of the serialized surrogates, as ContentSurrogate names it.
        /// </summary>
        public const string Serialization = "http://schemas.ascom.com/NORRIRA/datacollection/serialization";
    }
}
