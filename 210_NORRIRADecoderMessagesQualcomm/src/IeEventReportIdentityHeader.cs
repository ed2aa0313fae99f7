namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEventReportIdentityHeader
    {
        private IeSaveBitPosition eventBlockStart;
        private byte timestampFormat;
        private byte payloadLengthFlag;
        private ushort eventIdentity;
        private IeQualcommTimestamp optionalFullTimestamp;
        private TagPartialTimestamp optionalPartialTimestamp;
        private TagNoPayload optionalNoPayload;
        private TagOneBytePayload optionalOneBytePayload;
        private TagTwoBytePayload optionalTwoBytePayload;
        private TagDynamicPayload optionalDynamicPayload;
        private IeSaveBitPosition eventPayloadStart;

        public IeSaveBitPosition EventBlockStart
        {
            get
            {
                return eventBlockStart;
            }
            internal set
            {
                eventBlockStart = value;
            }
        }
        public byte TimestampFormat
        {
            get
            {
                return timestampFormat;
            }
            internal set
            {
                timestampFormat = value;
            }
        }
        public byte PayloadLengthFlag
        {
            get
            {
                return payloadLengthFlag;
            }
            internal set
            {
                payloadLengthFlag = value;
            }
        }
        public ushort EventIdentity
        {
            get
            {
                return eventIdentity;
            }
            internal set
            {
                eventIdentity = value;
            }
        }
        public IeQualcommTimestamp OptionalFullTimestamp
        {
            get
            {
                return optionalFullTimestamp;
            }
            internal set
            {
                optionalFullTimestamp = value;
            }
        }
        public TagPartialTimestamp OptionalPartialTimestamp
        {
            get
            {
                return optionalPartialTimestamp;
            }
            internal set
            {
                optionalPartialTimestamp = value;
            }
        }
        public TagNoPayload OptionalNoPayload
        {
            get
            {
                return optionalNoPayload;
            }
            internal set
            {
                optionalNoPayload = value;
            }
        }
        public TagOneBytePayload OptionalOneBytePayload
        {
            get
            {
                return optionalOneBytePayload;
            }
            internal set
            {
                optionalOneBytePayload = value;
            }
        }
        public TagTwoBytePayload OptionalTwoBytePayload
        {
            get
            {
                return optionalTwoBytePayload;
            }
            internal set
            {
                optionalTwoBytePayload = value;
            }
        }
        public TagDynamicPayload OptionalDynamicPayload
        {
            get
            {
                return optionalDynamicPayload;
            }
            internal set
            {
                optionalDynamicPayload = value;
            }
        }
        public IeSaveBitPosition EventPayloadStart
        {
            get
            {
                return eventPayloadStart;
            }
            internal set
            {
                eventPayloadStart = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            eventBlockStart = new IeSaveBitPosition();
            eventBlockStart.Decode(frame, cursor, context);
            uint uint20 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] cursor2 = new byte[2];
            Cursor cursor3 = new Cursor<byte>(16, true);
            cursor2[0] = (byte)(uint20 >> 8 & 255u);
            cursor2[1] = (byte)(uint20 & 255u);
            TimestampFormat = (byte)DataBitConverter.ToUInt32BigEndian(cursor2, cursor3, 1);
            PayloadLengthFlag = (byte)DataBitConverter.ToUInt32BigEndian(cursor2, cursor3, 2);
            cursor3.Move(1);
            EventIdentity = (ushort)DataBitConverter.ToUInt32BigEndian(cursor2, cursor3, 12);
            int num = TimestampFormat;
            if (num != 0)
            {
                TagPartialTimestamp tag = new TagPartialTimestamp();
                tag.Decode(frame, cursor, context);
                OptionalPartialTimestamp = tag;
            }
            else
            {
                IeQualcommTimestamp ret = new IeQualcommTimestamp();
                ret.Decode(frame, cursor, context, 16384);
                OptionalFullTimestamp = ret;
            }
            switch (PayloadLengthFlag)
            {
                case 0:
                    {
                        TagNoPayload ret;
                        ret = new TagNoPayload();
                        ret.Decode(frame, cursor, context);
                        OptionalNoPayload = ret;
                        break;
                    }
                case 1:
                    {
                        TagOneBytePayload tag = new TagOneBytePayload();
                        tag.Decode(frame, cursor, context);
                        OptionalOneBytePayload = tag;
                        break;
                    }
                case 2:
                    {
                        TagTwoBytePayload tag = new TagTwoBytePayload();
                        tag.Decode(frame, cursor, context);
                        OptionalTwoBytePayload = tag;
                        break;
                    }
                case 3:
                    {
                        TagDynamicPayload tag = new TagDynamicPayload();
                        tag.Decode(frame, cursor, context);
                        OptionalDynamicPayload = tag;
                        break;
                    }
            }
            IeSaveBitPosition ret2 = new IeSaveBitPosition();
            ret2.Decode(frame, cursor, context);
            EventPayloadStart = ret2;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPartialTimestamp
        {
            private byte timestampByte1;
            private byte timestampByte2;

            public byte TimestampByte1
            {
                get
                {
                    return timestampByte1;
                }
                internal set
                {
                    timestampByte1 = value;
                }
            }
            public byte TimestampByte2
            {
                get
                {
                    return timestampByte2;
                }
                internal set
                {
                    timestampByte2 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                TimestampByte1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                TimestampByte2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNoPayload
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagOneBytePayload
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTwoBytePayload
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDynamicPayload
        {
            private byte eventPayloadLength;

            public byte EventPayloadLength
            {
                get
                {
                    return eventPayloadLength;
                }
                internal set
                {
                    eventPayloadLength = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                EventPayloadLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
