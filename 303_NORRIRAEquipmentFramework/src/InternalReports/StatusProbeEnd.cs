using System;

namespace NORRIRA.Equipment.Framework.InternalReports
{
    [Serializable]
    public class StatusProbeEnd : InternalReport
    {
        private static new int SizeOf { get { return 0; } }
    }
}
