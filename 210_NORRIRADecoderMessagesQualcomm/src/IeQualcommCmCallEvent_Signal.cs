using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommCmCallEvent_Signal
    {
        private byte m_isSignalInfoAvailable;

        public byte isSignalInfoAvailable
        {
            get => m_isSignalInfoAvailable; internal set => m_isSignalInfoAvailable = value;
        }

        private IeQualcommCmCallEvent_Signal.TagSIGNAL m_optionalSIGNAL;

        public IeQualcommCmCallEvent_Signal.TagSIGNAL OptionalSIGNAL
        {
            get => m_optionalSIGNAL; internal set => m_optionalSIGNAL = value;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSIGNAL
        {
            private byte m_signalType;

            public byte signalType
            {
                get => m_signalType; internal set => m_signalType = value;
            }

            private byte m_alertPitch;

            public byte alertPitch
            {
                get => m_alertPitch; internal set => m_alertPitch = value;
            }

            private byte m_signal;

            public byte signal
            {
                get => m_signal; internal set => m_signal = value;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                signalType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                alertPitch = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                signal = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.PushBitLimit(32);
            try
            {
                isSignalInfoAvailable = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (isSignalInfoAvailable > 0)
                {
                    IeQualcommCmCallEvent_Signal.TagSIGNAL SIGNAL = new IeQualcommCmCallEvent_Signal.TagSIGNAL();
                    SIGNAL.Decode(frame, cursor, context);
                    OptionalSIGNAL = SIGNAL;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
