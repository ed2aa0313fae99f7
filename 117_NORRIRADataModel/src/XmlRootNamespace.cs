namespace NORRIRA.DataModel
{
    /// <summary>
    /// The XML namespace of the data contracts of the data model.
    /// </summary>
    internal static class XmlRootNamespace
    {
        /// <summary>
        /// The namespace that the other data model surrogates name.
        /// </summary>
        public const string Value = "http://schemas.ascom.com/NORRIRA/datacollection/serialization";
    }
}
