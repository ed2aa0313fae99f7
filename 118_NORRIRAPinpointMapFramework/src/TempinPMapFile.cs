namespace NORRIRA.PinpointMap.Framework
{
    /// <summary>
    ///   Element names of the map properties file, in the order in which the file holds them.
    /// </summary>
    internal static class TempinPMapFile
    {
        internal const string GlobalXmlNamespace = "MapProperties";
        internal const string WidthNode = "Width";
        internal const string HeightNode = "Height";
        internal const string LatitudeNode = "Latitude";
        internal const string LongitudeNode = "Longitude";
        internal const string MapWidthNode = "MapWidth";
        internal const string AngleNode = "Angle";
        internal const string PositionValidNode = "PositionValid";
        internal const string MapHomeAddress = "Address";
        internal const string MapHomeBuilding = "Building";
        internal const string MapHomeFloor = "Floor";
        internal const string MapZoom = "Zoom";
    }
}
