using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRandomAccessInformation
    {
        private ushort _mSfn;
        private ushort _mSubFn;
        private short _mPrachTransPower;
        private ushort _mRaRntiValue;

        public ushort Sfn
        {
            get
            {
                return _mSfn;
            }
            internal set
            {
                _mSfn = value;
            }
        }

        public ushort SubFn
        {
            get
            {
                return _mSubFn;
            }
            internal set
            {
                _mSubFn = value;
            }
        }

        public short PrachTransPower
        {
            get
            {
                return _mPrachTransPower;
            }
            internal set
            {
                _mPrachTransPower = value;
            }
        }

        public ushort RaRntiValue
        {
            get
            {
                return _mRaRntiValue;
            }
            internal set
            {
                _mRaRntiValue = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (Sfn > 1023)
            {
                context.AddRangeFaultWarning("Sfn", Sfn, "0-1023", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            SubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (SubFn > 9)
            {
                context.AddRangeFaultWarning("SubFn", SubFn, "0-9", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            PrachTransPower = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            RaRntiValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
