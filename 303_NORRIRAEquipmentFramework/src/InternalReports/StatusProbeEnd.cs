/*
 * Counterpart of StatusProbeBegin, marking the end of a status probe and also carrying no payload.
 */
using System;

namespace NORRIRA.Equipment.Framework.InternalReports
{
    [Serializable]
    public class StatusProbeEnd : InternalReport
    {
        public StatusProbeEnd()
            : base(ReportType.StatusProbeEnd, SizeOf)
        {
        }

        private static new int SizeOf { get { return 0; } }
    }
}
