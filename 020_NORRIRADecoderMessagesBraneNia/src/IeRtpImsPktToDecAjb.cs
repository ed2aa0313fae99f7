using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRtpImsPktToDecAjb
    {
        private byte ieiLength;

        private byte sessionType;

        private byte mediaType;

        private ushort sequenceNo;

        private uint currentTime;

        private uint bufferSize;

        private uint initialBuffersize;

        private uint currentLateLoss;
        public byte IeiLength
        {
            get
            {
                return this.ieiLength;
            }

            internal set
            {
                this.ieiLength = value;
            }
        }

        public byte SessionType
        {
            get
            {
                return this.sessionType;
            }

            internal set
            {
                this.sessionType = value;
            }
        }

        public byte MediaType
        {
            get
            {
                return this.mediaType;
            }

            internal set
            {
                this.mediaType = value;
            }
        }

        public ushort SequenceNo
        {
            get
            {
                return this.sequenceNo;
            }

            internal set
            {
                this.sequenceNo = value;
            }
        }

        public uint CurrentTime
        {
            get
            {
                return this.currentTime;
            }

            internal set
            {
                this.currentTime = value;
            }
        }

        public uint BufferSize
        {
            get
            {
                return this.bufferSize;
            }

            internal set
            {
                this.bufferSize = value;
            }
        }

        public uint InitialBuffersize
        {
            get
            {
                return this.initialBuffersize;
            }

            internal set
            {
                this.initialBuffersize = value;
            }
        }

        public uint CurrentLateLoss
        {
            get
            {
                return this.currentLateLoss;
            }

            internal set
            {
                this.currentLateLoss = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (IeiLength < 20 || IeiLength > 20)
            {
                context.AddRangeFaultWarning(
Strings.MessageFault,
    IeiLength,
    Strings.RtpImsPktToDecAjbIeiLengthError,
cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            SessionType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MediaType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SequenceNo = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            CurrentTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            BufferSize = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            InitialBuffersize = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            CurrentLateLoss = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
