using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeArfcnLittleEndianBeforeVersion34
    {
        private ushort mArfcn;

        public ushort ARFCN {
            get {
                return mArfcn;
            }
            internal set {
                mArfcn = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, System.UInt32 ProtocolVersion)
        {
            if (ProtocolVersion < 34) {
                ARFCN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            } else {
                ARFCN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
    }
}
