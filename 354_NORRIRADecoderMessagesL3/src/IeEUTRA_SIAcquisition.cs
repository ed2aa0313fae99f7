using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeEUTRA_SIAcquisition
    {
        public IeEARFCN earfcn { get;  internal set; }
        public IeEUTRA_PhysicalCellIdentity physicalCellIdentity { get;  internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeEARFCN earfcn = new IeEARFCN();
            earfcn.Decode(frame, cursor, context);
            this.earfcn = earfcn;
            IeEUTRA_PhysicalCellIdentity physicalCellIdentity = new IeEUTRA_PhysicalCellIdentity();
            physicalCellIdentity.Decode(frame, cursor, context);
            this.physicalCellIdentity = physicalCellIdentity;
        }
        
    }
}
