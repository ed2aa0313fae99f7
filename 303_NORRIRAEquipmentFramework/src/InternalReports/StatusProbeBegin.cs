/*
 * Signals the start of a status probe as an internal report carrying no payload; its SizeOf is
 * zero.
 */
using System;

namespace NORRIRA.Equipment.Framework.InternalReports
{
    [Serializable]
    public class StatusProbeBegin : InternalReport
    {
        public StatusProbeBegin()
            : base(ReportType.StatusProbeBegin, SizeOf)
        {
        }

        private static new int SizeOf { get { return 0; } }
    }
}
