namespace NORRIRA.DataModel
{
    /// <summary>
    /// Texts of the exceptions that <see cref="PropertyCollection"/> throws.
    /// </summary>
    internal static class PropertyCollectionResources
    {
        internal const string InvalidPropertyType = "The value is not of the type of the property.";
        internal const string value = "value";
    }
}
