/*
 * Builds an internal report of a radio technology and whether it is locked, each held in one
 * ByteField owned by the report. Callers pass either the raw technology byte or a technology
 * descriptor, which LockedTechnology turns into that byte before the raw-byte constructor runs.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Framework.InternalReports
{
    [Serializable]
    public class RatLockReport : InternalReport
    {
        private ByteField technology;
        private ByteField locked;

        /// <summary>
        /// Both bytes are stored exactly as given, with no range check on either.
        /// </summary>
        public RatLockReport(byte technology, byte locked)
            : base(ReportType.RatLockReport, SizeOf)
        {
            this.technology = new ByteField(this) { Value = technology };
            this.locked = new ByteField(this) { Value = locked };
        }

        // The Qualcomm driver's (029) form: the technology as 131's LockedTechnology numbers it (GSM 1, WCDMA 2, LTE 3;
        // any other 0, undefined).
        public RatLockReport(NORRIRA.Business.TechnologyDescriptor technology, byte locked)
            : this(LockedTechnology(technology), locked)
        {
        }

        /// <summary>
        /// A null descriptor gives 0, just like an unmatched technology, so both come out as
        /// undefined instead of throwing.
        /// </summary>
        internal static byte LockedTechnology(NORRIRA.Business.TechnologyDescriptor technology)
        {
            if (technology == null)
            {
                return 0;
            }

            switch (technology.RadioTechnology)
            {
                case NORRIRA.IdentityRepository.RadioTechnology.Gsm:
                    return 1;
                case NORRIRA.IdentityRepository.RadioTechnology.Wcdma:
                    return 2;
                case NORRIRA.IdentityRepository.RadioTechnology.Lte:
                    return 3;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Two ByteField sizes, matching the two fields set in the constructor.
        /// </summary>
        private new static int SizeOf { get { return 2 * DataModel.ByteField.SizeOf; } }
    }
}
