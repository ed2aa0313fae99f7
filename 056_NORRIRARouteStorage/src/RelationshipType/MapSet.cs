namespace NORRIRA.Route.Storage.RelationshipType
{
    /// <summary>
    /// summary description for relationship relation.
    /// </summary>
    public static class MapSet
    {
        /// <summary>
        /// Points to a map group part.
        /// </summary>
        public const string MapGroup = "http://schemas.ascom.com/NORRIRA/datacollection/mapset/group";

        /// <summary>
        /// Points to a map content part.
        /// </summary>
        public const string MapContent = "http://schemas.ascom.com/NORRIRA/datacollection/mapset/mapcontent";

        /// <summary>
        /// Points to an image part.
        /// </summary>
        public const string MapImage = "http://schemas.ascom.com/NORRIRA/datacollection/mapset/image";

        /// <summary>
        /// Points to a Mapinfo tab part.
        /// </summary>
        public const string MapinfoTab = "http://schemas.ascom.com/NORRIRA/datacollection/mapset/mapinfo-tab";
    }
}
