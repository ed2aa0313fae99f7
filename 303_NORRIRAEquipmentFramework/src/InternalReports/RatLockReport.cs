using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Framework.InternalReports
{
    [Serializable]
    public class RatLockReport : InternalReport
    {
        private ByteField technology;
        private ByteField locked;

        public RatLockReport(byte technology, byte locked)
            : base(ReportType.RatLockReport, SizeOf)
        {
            this.technology = new ByteField(this) { Value = technology };
            this.locked = new ByteField(this) { Value = locked };
        }

        private new static int SizeOf { get { return 2 * DataModel.ByteField.SizeOf; } }
    }
}
