namespace NORRIRA.Windows
{
    /// <summary>
    /// The names of the navigator shell's regions (037's Shell.xaml: the x:Name of each content control) into which
    /// the route navigator (194) and the equipment navigator (075) modules put their views.
    /// </summary>
    public static class RegionNames
    {
        public const string RouteRegion = "RouteRegion";

        public const string EquipmentNavigatorRegion = "EquipmentNavigatorRegion";
    }
}
