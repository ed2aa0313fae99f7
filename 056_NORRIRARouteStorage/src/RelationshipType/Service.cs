namespace NORRIRA.Route.Storage.RelationshipType
{
    /// <summary>
    /// summary description for relationship relation.
    /// </summary>
    public static class Service
    {
        /// <summary>
        /// Relation to an attachment part, used to specify mid data, timeseries data, and MapSet parts
        /// </summary>
        public const string Attachment = "http://schemas.ascom.com/NORRIRA/datacollection/service/attachment";
    }
}
