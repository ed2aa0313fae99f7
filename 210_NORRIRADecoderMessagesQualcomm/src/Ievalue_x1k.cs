// Written: the 32-bit float scaled by 1000 that IeQualcommFloat_32bit decodes; it stood nowhere in this part. As 162's
// Ievalue_x1k (the same element of the HiSilicon messages).
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class Ievalue_x1k
    {
        public Int64 value_x1K
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            UInt32 tempValueMid = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            ValueMapper Transform = default(ValueMapper);

            Transform.iValue = tempValueMid;
            value_x1K = (Int64)(Transform.fValue * 1000);
        }
    }
}
