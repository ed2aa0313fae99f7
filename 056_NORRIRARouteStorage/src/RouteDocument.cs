/*
 * Carries a route document's schema version, which defaults to 1.1 for a new document.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NORRIRA.Route.Storage
{
    [Serializable]
    public class RouteDocument
    {
        public static readonly Version VersionOne = new Version(1, 0);
        public static readonly Version CurrentWriteVersion = new Version(1, 1);

        private Version routeSchema;

        public RouteDocument()
        {
            RouteSchema = CurrentWriteVersion;
        }

        /// <summary>
        /// Ignored by XmlSerializer; the version is written and read as text through
        /// RouteSchemaVersion instead.
        /// </summary>
        [XmlIgnore]
        public Version RouteSchema
        {
            get { return routeSchema; }
            set { routeSchema = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string RouteSchemaVersion
        {
            get { return RouteSchema.ToString(); }
            // new Version throws on null or on text that is not a valid version, so a malformed
            // value fails when it is set; "1.1" round-trips through ToString unchanged.
            set { RouteSchema = new Version(value); }
        }
    }
}
