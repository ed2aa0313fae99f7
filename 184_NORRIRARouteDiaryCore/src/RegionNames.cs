namespace NORRIRA.RouteDiary
{
    /// <summary>
    /// The names of the shell's regions into which the route diary modules put their views.
    /// </summary>
    public static class RegionNames
    {
        public const string EditRegion = "ControlRegion";

        public const string MainRegion = "MapRegion";

        public const string NotesRegion = "NotesRegion";
    }
}
