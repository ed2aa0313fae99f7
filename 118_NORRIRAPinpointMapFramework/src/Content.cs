/*
 * Holds five settable strings: the map, map properties, waypoint and log file names and a log file
 * format, which ContentFileReader fills from a content XML file.
 */
#pragma warning disable 1591

namespace NORRIRA.PinpointMap.Framework
{
    public class Content
    {
        public string MapFileName
        {
            get;
            set;
        }

        public string MapPropertiesFileName
        {
            get;
            set;
        }

        public string WaypointFileName
        {
            get;
            set;
        }

        public string LogfileFormat
        {
            get;
            set;
        }

        public string LogfileName
        {
            get;
            set;
        }
    }
}
