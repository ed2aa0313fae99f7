using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DCH_MinimumSet_E_TFCI
    {
        public byte E_DCH_MinimumSet_E_TFCI { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            this.E_DCH_MinimumSet_E_TFCI = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        }
    }
}
