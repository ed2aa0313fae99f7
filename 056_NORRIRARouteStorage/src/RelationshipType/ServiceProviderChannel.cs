namespace NORRIRA.Route.Storage.RelationshipType
{
    /// <summary>
    /// summary description for relationship relation.
    /// </summary>
    public static class ServiceProviderChannel
    {
        /// <summary>
        /// Relation to a log part
        /// </summary>
        public const string Log = "http://schemas.ascom.com/NORRIRA/datacollection/serviceproviderchannel/log";

        /// <summary>
        /// Relation to a temp log part
        /// </summary>
        public const string TempLog = "http://schemas.ascom.com/NORRIRA/datacollection/serviceproviderchannel/templog";
    }
}
