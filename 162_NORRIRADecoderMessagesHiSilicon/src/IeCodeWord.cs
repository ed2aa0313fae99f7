using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCodeWord
    {
        private ushort _mFirstTransfer;
        private ushort _mFirstReTx;
        private ushort _mSecondReTx;
        private ushort _mThirdReTx;
        private ushort _mFourthReTx;

        public ushort FirstTransfer
        {
            get
            {
                return _mFirstTransfer;
            }
            internal set
            {
                _mFirstTransfer = value;
            }
        }

        public ushort FirstReTx
        {
            get
            {
                return _mFirstReTx;
            }
            internal set
            {
                _mFirstReTx = value;
            }
        }

        public ushort SecondReTx
        {
            get
            {
                return _mSecondReTx;
            }
            internal set
            {
                _mSecondReTx = value;
            }
        }

        public ushort ThirdReTx
        {
            get
            {
                return _mThirdReTx;
            }
            internal set
            {
                _mThirdReTx = value;
            }
        }

        public ushort FourthReTx
        {
            get
            {
                return _mFourthReTx;
            }
            internal set
            {
                _mFourthReTx = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            FirstTransfer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            FirstReTx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SecondReTx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ThirdReTx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            FourthReTx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
        }
    }
}
