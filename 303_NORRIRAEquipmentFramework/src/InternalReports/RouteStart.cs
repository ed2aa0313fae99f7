using System;

namespace NORRIRA.Equipment.Framework.InternalReports
{
    [Serializable]
    public class RouteStart : InternalReport
    {
        private static new int SizeOf { get { return 0; } }
    }
}
