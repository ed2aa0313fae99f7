namespace NORRIRA.Windows.RouteNavigatorModule
{
    /// <summary>
    /// The name of the shell's region into which this module puts its view.
    /// </summary>
    public static class RegionNames
    {
        public const string RouteRegion = "RouteRegion";
    }
}
