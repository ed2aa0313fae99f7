namespace NORRIRA.ImagePositioning.Common
{
    /// <summary>
    /// Names of the ImagePositioning shell's regions (its Shell.xaml: the x:Name of each content control) that the
    /// modules name through a class: the map module (046) and, through its Constants, the user notification module
    /// (245). The data edit (008) and image (361) modules name theirs, "ImagePositioningDataEdit" and
    /// "CanvasRegion", as the shell does.
    /// </summary>
    public static class RegionNames
    {
        public const string MapRegion = "MapRegion";

        public const string UserNotificationRegion = "UserNotificationRegion";
    }
}
