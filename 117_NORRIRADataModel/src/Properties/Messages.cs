namespace NORRIRA.DataModel.Properties
{
    /// <summary>
    /// Texts of the exceptions that the cursors throw.
    /// </summary>
    internal static class Messages
    {
        internal const string ArgumentCannotBeNull = "The argument must be given.";
        internal const string UpperBoundCannotBeMax = "The upper bound cannot be the largest integer.";
    }
}
