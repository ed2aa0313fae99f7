using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRtpImsTx
    {
        private byte ieiLength;

        private byte sessionType;

        private byte mediaType;

        private ushort sequenceNo;

        private uint rtpTimeStamp;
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

        public uint RTPTimeStamp
        {
            get
            {
                return this.rtpTimeStamp;
            }

            internal set
            {
                this.rtpTimeStamp = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (IeiLength < 8 || IeiLength > 8)
            {
                context.AddRangeFaultWarning(
Strings.MessageFault,
            IeiLength,
            Strings.RtpImsTxIeiLengthError,
            cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            SessionType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MediaType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SequenceNo = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            RTPTimeStamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
        public IeRtpImsTx()
        {
        }
    }
}
