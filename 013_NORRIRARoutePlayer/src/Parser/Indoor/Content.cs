/*
 * Serializable record of an indoor route's Content.xml. IndoorBase reads only LogfileFormat from
 * it, to match a container to an evaluator.
 */
using System;

namespace NORRIRA.Route.Player.Parser.Indoor
{
    [Serializable]
    public class Content
    {
        public String LogfileFormat { get; set; }

        public String Map { get; set; }

        public String MapProperties { get; set; }

        public String WayPointFile { get; set; }

        public String Logfile { get; set; }
    }
}
