using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSolsarenBlockSize
    {
        private byte m_length;

        private ushort m_blockSize;

        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }

        public ushort BlockSize
        {
            get
            {
                return m_blockSize;
            }
            internal set
            {
                m_blockSize = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Length < 2 || Length > 2)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 29093), Length, gnga8s.qfuvok("", 47489), (int)(cursor.BitPosition - 8u), (int)(cursor.BitPosition - 1u));
            }
            BlockSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }

        public IeSolsarenBlockSize()
        {
        }
    }
}
