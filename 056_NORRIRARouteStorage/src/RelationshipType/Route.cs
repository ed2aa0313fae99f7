namespace NORRIRA.Route.Storage.RelationshipType
{
    /// <summary>
    /// summary description for relationship relation.
    /// </summary>
    public static class Route
    {
        /// <summary>
        /// Relation to content data
        /// 
        /// Used when a part has content data.
        /// </summary>
        public const string Content = "http://schemas.ascom.com/NORRIRA/datacollection/route/content";

        /// <summary>
        /// Relation to statistic data
        /// 
        /// Used when a part has statistic data.
        /// </summary>
        public const string Statistic = "http://schemas.ascom.com/NORRIRA/datacollection/route/statistic";

        /// <summary>
        /// Relation to system information part
        /// </summary>
        public const string SystemInformation = "http://schemas.ascom.com/NORRIRA/datacollection/route/systeminformation";

        /// <summary>
        /// Relation to user information part
        /// </summary>
        public const string UserInformation = "http://schemas.ascom.com/NORRIRA/datacollection/route/userinformation";

        /// <summary>
        /// Relation to a service provider where data were collected with.
        /// </summary>
        public const string ServiceProvider = "http://schemas.ascom.com/NORRIRA/datacollection/route/serviceprovider";

        /// <summary>
        /// Relation to an attachment part, used to specify mid data, timeseries data, and MapSet parts
        /// </summary>
        public const string Attachment = "http://schemas.ascom.com/NORRIRA/datacollection/route/attachment";

        /// <summary>
        /// Relation to encryption certificate.
        /// Used when a part has been encrypted.
        /// </summary>
        public const string EncryptionCertificate = "http://schemas.ascom.com/NORRIRA/datacollection/route/certificate/encryption";

        /// <summary>
        /// Relation to map set.
        /// Used in the route package to point out map sets implicitly used.
        /// </summary>
        public const string MapSet = "http://schemas.ascom.com/NORRIRA/datacollection/route/mapset";

        /// <summary>
        /// Relation to waypoint route data.
        /// </summary>
        public const string WpRoute = "http://schemas.ascom.com/NORRIRA/datacollection/route/wproute";

        /// <summary>
        /// Relation to waypoint track data.
        /// </summary>
        public const string WpTrack = "http://schemas.ascom.com/NORRIRA/datacollection/route/wptrack";

        /// <summary>
        /// Relation to an action part.
        /// </summary>
        public const string Action = "http://schemas.ascom.com/NORRIRA/datacollection/route/action";
    }
}
