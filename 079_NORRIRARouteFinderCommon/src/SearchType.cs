namespace NORRIRA.RouteFinder.Common
{
    /// <summary>
    /// Defines the types of a search can have.
    /// </summary>
    public enum SearchType
    {
        /// <summary>
        /// No search type selected currently
        /// </summary>
        Empty,

        /// <summary>
        /// Search for based on date, an operator and a value.
        /// </summary>
        DateTime,

        /// <summary>
        /// Search for based on geographical coordinations and a distance.
        /// </summary>
        GeographicalArea,

        /// <summary>
        /// Search for based on result codes of different activities.
        /// </summary>
        ActivityResult,

        /// <summary>
        /// Search for based on the events entered, which is logged during execution.
        /// </summary>
        Event,

        /// <summary>
        /// Search for based on information elements contained in the entered messages, which is logged during execution.
        /// </summary>
        Message,

        /// <summary>
        /// Search for based on service parameters.
        /// </summary>
        ServiceParameter,

        /// <summary>
        /// Search for based on information element values.
        /// </summary>
        InformationElementValue,

        /// <summary>
        /// Search for pattern within a message.
        /// </summary>
        MessageContent,

        /// <summary>
        /// Search for based on size, an operator and a value.
        /// </summary>
        Size,

        /// <summary>
        /// Search for based on encryption status.
        /// </summary>
        EncryptionStatus,

        /// <summary>
        /// Doesn't contain used.
        /// </summary>
        Recovered,

        /// <summary>
        /// Search for based on performance counters.
        /// </summary>
        PerformanceCounter,

        /// <summary>
        /// Search for based on capabilities.
        /// </summary>
        Capability,

        /// <summary>
        /// Search for based on user equipment count.
        /// </summary>
        UserEquipmentCount,

        /// <summary>
        /// Search for based on filename.
        /// </summary>
        FileName,

        /// <summary>
        /// Search for based on username.
        /// </summary>
        UserName,

        /// <summary>
        /// Search for based on platform.
        /// </summary>
        Platform,

        /// <summary>
        /// Search for based on IMEI.
        /// </summary>
        Imei,

        /// <summary>
        /// Search for based on IMSI.
        /// </summary>
        Imsi,

        /// <summary>
        /// Search for based on availability of GPS.
        /// </summary>
        Gps,

        /// <summary>
        /// Search for based on equipment identities.
        /// </summary>
        EquipmentIdentity,

        /// <summary>
        /// Search for based on source and origin.
        /// </summary>
        Source,

        /// <summary>
        /// Search for based on currently used service identities.
        /// </summary>
        ServiceIdentity,

        /// <summary>
        /// Search for based on currently used probe identities.
        /// </summary>
        ProbeIdentity,

        /// <summary>
        /// Search for based on currently used probe version.
        /// </summary>
        ProbeVersion,

        /// <summary>
        /// Search for based on currently used error cause identities.
        /// </summary>
        ErrorCauseIdentity,

        /// <summary>
        /// Search for based on if the route is broken.
        /// </summary>
        BrokenFile,

        /// <summary>
        /// Search for based on test tags in the test.
        /// </summary>
        Tags,

        /// <summary>
        /// Search for based on MTAS equipment label.
        /// </summary>
        EquipmentLabel,

        /// <summary>
        /// Search for based on route identity
        /// </summary>
        RouteIdentity,

        // The names under which the search configuration (021) knows the search types above.
        None = Empty,

        SourceSearchRule = Source,

        EquipmentSearchRule = EquipmentIdentity,

        InformationElementIdentity = InformationElementValue,

        EventSearchRule = Event,

        MessageIdentity = Message,

        BrokenFilesSearchRule = BrokenFile,

        PositionSearchRule = GeographicalArea,

        DateTimeSearchRule = DateTime,

        TagsSearchRule = Tags,

        EquipmentLabelSearchRule = EquipmentLabel,

        ImeiSearchRule = Imei,

        ImsiSearchRule = Imsi,
    }
}
