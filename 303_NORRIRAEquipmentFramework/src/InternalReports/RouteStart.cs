/*
 * Marks the start of a route as an internal report with no payload, so its size is zero.
 */
using System;

namespace NORRIRA.Equipment.Framework.InternalReports
{
    [Serializable]
    public class RouteStart : InternalReport
    {
        public RouteStart()
            : base(ReportType.RouteStart, SizeOf)
        {
        }

        private static new int SizeOf { get { return 0; } }
    }
}
