namespace NORRIRA.Business
{
    /// <summary>
    /// Settings shared by the data contracts of the business surrogates.
    /// </summary>
    internal static class AscomSerializationSettings
    {
        /// <summary> The XML namespace of the data collection serialization contracts. </summary>
        public const string Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization";
    }
}
