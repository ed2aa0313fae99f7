namespace NORRIRA.Mediator.Common.Interprocess.Authentication
{
    /// <summary>
    /// Texts of the authentication channel, read by their names (for example "W379_ArgumentNullException").
    /// The texts stand nowhere in the tree, so a name reads as itself.
    /// </summary>
    internal static class StringResource
    {
        internal static string GetString(string name)
        {
            return name;
        }
    }
}
