using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRachCcInfo
    {
        private ushort _mCrcSize;
        private ushort _mChannelCodingType;
        private ushort _mTbNum;
        private ushort _mTbSize;
        private ushort _mTti;

        public ushort CrcSize
        {
            get
            {
                return _mCrcSize;
            }
            internal set
            {
                _mCrcSize = value;
            }
        }

        public ushort ChannelCodingType
        {
            get
            {
                return _mChannelCodingType;
            }
            internal set
            {
                _mChannelCodingType = value;
            }
        }

        public ushort TbNum
        {
            get
            {
                return _mTbNum;
            }
            internal set
            {
                _mTbNum = value;
            }
        }

        public ushort TbSize
        {
            get
            {
                return _mTbSize;
            }
            internal set
            {
                _mTbSize = value;
            }
        }

        public ushort Tti
        {
            get
            {
                return _mTti;
            }
            internal set
            {
                _mTti = value;
            }
        }   

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CrcSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ChannelCodingType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TbNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TbSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Tti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
        }
    }
}
