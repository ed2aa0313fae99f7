using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePdschTransmissionModeInformation
    {
        private ushort _mSfn;
        private ushort _mSubFn;
        private TransmissionMode _mTransmissionMode;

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

        public TransmissionMode TransmissionMode
        {
            get
            {
                return _mTransmissionMode;
            }
            internal set
            {
                _mTransmissionMode = value;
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

            var tmpVal = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            TransmissionMode = (TransmissionMode)tmpVal;
        }
    }
}
