using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHsdpaInformation
    {
        private ushort _mTdsSfn;
        private ushort _mHsdschAckRate;
        private ushort _mHsdschNackRate;
        private ushort _mHsDschBler;

        public ushort TdsSfn
        {
            get
            {
                return _mTdsSfn;
            }
            internal set
            {
                _mTdsSfn = value;
            }
        }

        public ushort HsdschAckRate
        {
            get
            {
                return _mHsdschAckRate;
            }
            internal set
            {
                _mHsdschAckRate = value;
            }
        }

        public ushort HsdschNackRate
        {
            get
            {
                return _mHsdschNackRate;
            }
            internal set
            {
                _mHsdschNackRate = value;
            }
        }

        public ushort HsDschBler
        {
            get
            {
                return _mHsDschBler;
            }
            internal set
            {
                _mHsDschBler = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TdsSfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            HsdschAckRate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            HsdschNackRate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            HsDschBler = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
