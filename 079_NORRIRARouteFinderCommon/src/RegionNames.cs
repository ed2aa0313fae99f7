namespace NORRIRA.RouteFinder.Common
{
    /// <summary>
    /// Names of the regions of the RouteFinder shell (226's Shell.xaml: the x:Name of each content control) that
    /// the modules fill. The search configuration (021) and search type selection (141) modules name their
    /// regions, "SearchConfigurationRegion" and "SearchTypeSelectionRegion", as the shell does.
    /// </summary>
    public static class RegionNames
    {
        public const string OptionsRegion = "ControlRegion";

        public const string ShellNotificationRegion = "UserNotificationRegion";

        public const string SearchResultRegion = "SearchResultRegion";
    }
}
