namespace NORRIRA.ImagePositioning.MapModule
{
    /// <summary>
    /// Names of the shell regions that the module fills (written from its caller, which stood nowhere).
    /// </summary>
    public static class RegionNames
    {
        public const string MapRegion = "MapRegion";
    }
}
