using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrameQualityNeighbourModeSettings
    {
        byte length;
        byte readPCH;
        byte readCBCH;
        public byte Length
        {
            get
            {
                return length;
            }
            internal set
            {
                length = value;
            }
        }
        public byte ReadPCH
        {
            get
            {
                return readPCH;
            }
            internal set
            {
                this.readPCH = value;
            }
        }
        public byte ReadCBCH
        {
            get
            {
                return readCBCH;
            }
            internal set
            {
                readCBCH = value;
            }
        }
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            Length = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ReadPCH = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ReadCBCH = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

    }
}
