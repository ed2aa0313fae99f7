namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// The part's extension methods class, which nine IE formatters import under an alias; it stood nowhere, and they
    /// call none of its members.
    /// </summary>
    public static class ExtensionMethods
    {
    }
}
