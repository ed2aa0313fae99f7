using System;

namespace NORRIRA.Route.Storage.ContentType
{
    /// <summary>
    /// Summary description for NORRIRAContentType
    /// </summary>
    public static class NORRIRA
    {
        /// <summary>
        /// Mime Type identy for the Route package content Type
        /// </summary>
        public const string Route = "vnd-norrira-datacollection/route";

        /// <summary>
        /// Mime Type identy for the Content Navigator Content Type
        /// </summary>
        public const string Content = "vnd-norrira-datacollection/content";

        /// <summary>
        /// Mime Type identy for the Statistics Data Content Type
        /// </summary>
        public const string Statistic = "vnd-norrira-datacollection/statistic";

        /// <summary>
        /// Mime Type identy for the System Information Content Type
        /// </summary>
        public const string SystemInformation = "vnd-norrira-datacollection/systeminformation";

        /// <summary>
        /// Mime Type identy for the Attachment Content Type
        /// </summary>
        public const string Attachment = "vnd-norrira-datacollection/attachment";

        /// <summary>
        /// Mime Type identy for the ServiceProvider Content Type
        /// </summary>
        public const string ServiceProvider = "vnd-norrira-datacollection/serviceprovider";

        /// <summary>
        /// Mime Type identy for the Service Content Type
        /// </summary>
        public const string Service = "vnd-norrira-datacollection/service";

        /// <summary>
        /// Mime Type identy for the ServiceProviderChannel Content Type
        /// </summary>
        public const string ServiceProviderChannel = "vnd-norrira-datacollection/serviceproviderchannel";

        /// <summary>
        /// Mime Type identy for the Event Content Type
        /// </summary>
        public const string Event = "vnd-norrira-datacollection/event";

        /// <summary>
        /// Mime Type identy for the Log Content Type
        /// </summary>
        public const string Log = "vnd-norrira-datacollection/log";

        /// <summary>
        /// Mime Type identy for the Log Content Type
        /// </summary>
        public const string TempLog = "vnd-norrira-datacollection/temp-log";

        /// <summary>
        /// Mime Type identy for the EncryptionCertificate Content Type
        /// </summary>
        public const string EncryptionCertificate = "application/x-x509-ca-cert";

        /// <summary>
        /// Mime Type identy for the MapSet Content Type.
        /// (deprecated)
        /// </summary>
        public const string MapSet = "vnd-norrira-datacollection/mapset";

        /// <summary>
        /// Mime Type identy for the map group content type.
        /// </summary>
        public const string MapGroup = "vnd-norrira-datacollection/mapgroup";

        /// <summary>
        /// Mime Type identy for the map content content type.
        /// </summary>
        public const string MapContent = "vnd-norrira-datacollection/mapcontent";

        /// <summary>
        /// Mime Type identy for Cells.
        /// </summary>
        public const string Cells = "vnd-norrira-datacollection/cells";

        /// <summary>
        /// Mime Type identy for Cell Information.
        /// </summary>
        public const string CellInformation = "vnd-norrira-datacollection/cellinformation";

        /// <summary>
        /// Mime Type identy for Cell File.
        /// </summary>
        public const string CellFile = "vnd-norrira-datacollection/cellfile+xml";

        /// <summary>
        /// Mime Type identy for IBwave Transmitter file.
        /// </summary>
        public const string IbwaveTransmitters = "vnd-norrira-datacollection/ibwave-transmitters";

        /// <summary>
        /// Mime Type identy for position pixel content type.
        /// </summary>
        public const string PositionPixel = "vnd-norrira-datacollection/position-pixel";

        /// <summary>
        /// Unlike most types here, GPX position data uses the common GPX XML media type rather than
        /// the vnd-norrira-datacollection prefix. EncryptionCertificate above is likewise outside that
        /// prefix. Code that picks out route parts by matching on the prefix alone will miss both.
        /// </summary>
        public const string PositionGpx = "application/gpx+xml";

        /// <summary>
        /// mime type identity for Mapinfo tab content type.
        /// </summary>
        public const string MapinfoTab = "vnd-norrira-datacollection/mapinfo-tab";

        /// <summary>
        /// Mime Type identy for the Action Content Type
        /// </summary>
        public const string Action = "vnd-norrira-datacollection/action";
    }
}
