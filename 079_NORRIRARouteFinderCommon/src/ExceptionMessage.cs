namespace NORRIRA.RouteFinder.Common
{
    /// <summary>
    /// Texts of the route finder's argument errors, after their names.
    /// </summary>
    public static class ExceptionMessage
    {
        public const string NORRIRA_RouteFinder_InvalidArgumentValue__FileExtensionIsNotTrp = "Invalid argument value: the file extension is not .trp.";

        public const string NORRIRA_RouteFinder_InvalidArgumentValue__PathIsEmpty = "Invalid argument value: the path is empty.";

        public const string NORRIRA_RouteFinder_InvalidArgumentValue__NullArgumentInPropertySetter_0_ = "Invalid argument value: null argument in property setter {0}.";
    }
}
