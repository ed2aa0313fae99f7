namespace NORRIRA.Route.Storage.RelationshipType
{
    /// <summary>
    /// summary description for relationship relation.
    /// </summary>
    public static class ServiceProvider
    {
        /// <summary>
        /// Relation to a service provider channel part
        /// </summary>
        public const string ServiceProviderChannel = "http://schemas.ascom.com/NORRIRA/datacollection/serviceprovider/serviceproviderchannel";

        /// <summary>
        /// Relation to a service part
        /// </summary>
        public const string Service = "http://schemas.ascom.com/NORRIRA/datacollection/serviceprovider/service";

        /// <summary>
        /// Relation to an event part
        /// </summary>
        public const string Event = "http://schemas.ascom.com/NORRIRA/datacollection/serviceprovider/event";

        /// <summary>
        /// Relation to an attachment part, used to specify mid data, timeseries data, and MapSet parts
        /// </summary>
        public const string Attachment = "http://schemas.ascom.com/NORRIRA/datacollection/serviceprovider/attachment";
    }
}
