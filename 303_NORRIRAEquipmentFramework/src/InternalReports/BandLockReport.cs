using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Framework.InternalReports
{
    /// <summary>
    /// The band lock report (ReportType.BandLockReport) a driver logs after locking bands (029's band lock additions send
    /// it; it stood nowhere): the technology and whether it is locked, as 131's InternalProtocolBandLockReport decodes it
    /// (one byte each), written as RatLockReport.
    /// </summary>
    [Serializable]
    public class BandLockReport : InternalReport
    {
        private ByteField technology;
        private ByteField locked;

        public BandLockReport(TechnologyDescriptor technology, byte locked)
            : base(ReportType.BandLockReport, SizeOf)
        {
            this.technology = new ByteField(this) { Value = RatLockReport.LockedTechnology(technology) };
            this.locked = new ByteField(this) { Value = locked };
        }

        private new static int SizeOf { get { return 2 * DataModel.ByteField.SizeOf; } }
    }
}
