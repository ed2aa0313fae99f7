using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRxQual8Bit
    {
        private byte _reserved;
        private byte _full;
        private byte _sub;

        public byte Reserved { get { return _reserved; } internal set { _reserved = value; } }

        public byte Full { get { return _full; } internal set { _full = value; } }

        public byte Sub { get { return _sub; } internal set { _sub = value; } }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Reserved=(byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            this.Full = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            this.Sub = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
        }
    }
}
