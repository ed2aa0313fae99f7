namespace NORRIRA.Core.Utilities
{
    /// <summary>
    /// The parts of a product name that a display format picks out, by their format letters.
    /// </summary>
    internal enum Part
    {
        None,
        Family,
        Product,
        Version,
        Technology,
        AdditionalInfo,
    }
}
