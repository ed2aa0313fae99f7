namespace NORRIRA.Route.Storage.RelationshipType
{
    /// <summary>
    /// summary description for relationship relation.
    /// </summary>
    public static class Package
    {
        /// <summary>
        /// Relation to a route package
        /// </summary>
        public const string Route = "http://schemas.ascom.com/NORRIRA/datacollection/route";
    }
}
