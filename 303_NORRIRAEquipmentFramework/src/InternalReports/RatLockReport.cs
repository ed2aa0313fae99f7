using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Framework.InternalReports
{
    [Serializable]
    public class RatLockReport : InternalReport
    {
        private ByteField technology;
        private ByteField locked;

        private new static int SizeOf { get { return 2 * DataModel.ByteField.SizeOf; } }
    }
}
