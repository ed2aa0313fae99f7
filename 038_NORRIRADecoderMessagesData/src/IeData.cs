namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeData
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagREQ
        {
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagPid
            {
                private Byte m_pidLength;
                private ReadOnlyCollection<Byte> m_pidData;

                public Byte PidLength
                {
                    get { return m_pidLength; }
                    internal set { m_pidLength = value; }
                }

                public ReadOnlyCollection<Byte> PidData
                {
                    get
                    {
                        if (m_pidData == null)
                        {
                            m_pidData = new ReadOnlyCollection<byte>(new List<Byte>());
                        }
                        return m_pidData;
                    }
                    internal set { m_pidData = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    PidLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    int datalength = PidLength > 256 ? 256 : PidLength;
                    List<Byte> data = new List<Byte>(datalength);

                    for (int i = 0; i < PidLength; ++i)
                    {
                        int startposition = cursor.BitPosition;
                        try
                        {
                            data.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                        }
                        catch (InvalidOperationException)
                        {
                            cursor.BitPosition = startposition;
                            break;
                        }
                    }
                    PidData = new ReadOnlyCollection<Byte>(data);
                }
            }
            private TagPid m_optionalpid;
            private IeConsumeAllRemainingBits m_optionalTruncated0;

            public TagPid OptionalPid
            {
                get { return m_optionalpid; }
                internal set { m_optionalpid = value; }
            }

            public IeConsumeAllRemainingBits OptionalTruncated0
            {
                get { return m_optionalTruncated0; }
                internal set { m_optionalTruncated0 = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (cursor.BitsLeft >= 8)
                {
                    TagPid optionalPid = new TagPid();
                    optionalPid.Decode(frame, cursor, context);
                    OptionalPid = optionalPid;
                }
                else
                {
                    IeConsumeAllRemainingBits optionalTruncated0 = new IeConsumeAllRemainingBits();
                    optionalTruncated0.Decode(frame, cursor, context);
                    OptionalTruncated0 = optionalTruncated0;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagACKNAK
        {
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagMsgData
            {
                private Byte m_messageLength;
                private ReadOnlyCollection<Byte> m_messageData;

                public Byte MessageLength
                {
                    get { return m_messageLength; }
                    internal set { m_messageLength = value; }
                }

                public ReadOnlyCollection<Byte> MessageData
                {
                    get
                    {
                        if (m_messageData == null)
                        {
                            m_messageData = new ReadOnlyCollection<byte>(new List<Byte>());
                        }
                        return m_messageData;
                    }
                    internal set { m_messageData = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    MessageLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    int datalength = MessageLength > 256 ? 256 : MessageLength;
                    List<Byte> data = new List<Byte>(datalength);

                    for (int byteCount = 0; byteCount < MessageLength; ++byteCount)
                    {
                        int startposition = cursor.BitPosition;
                        try
                        {
                            data.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                        }
                        catch (InvalidOperationException)
                        {
                            cursor.BitPosition = startposition;
                            break;
                        }
                    }
                    MessageData = new ReadOnlyCollection<Byte>(data);
                }
            }
            private TagMsgData m_optionalmsgdata;
            private IeConsumeAllRemainingBits m_optionalTruncated1;

            public TagMsgData OptionalMsgData
            {
                get { return m_optionalmsgdata; }
                internal set { m_optionalmsgdata = value; }
            }

            public IeConsumeAllRemainingBits OptionalTruncated1
            {
                get { return m_optionalTruncated1; }
                internal set { m_optionalTruncated1 = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (cursor.BitsLeft >= 8)
                {
                    TagMsgData optionalMsgData = new TagMsgData();
                    optionalMsgData.Decode(frame, cursor, context);
                    OptionalMsgData = optionalMsgData;
                }
                else
                {
                    IeConsumeAllRemainingBits optionalTruncated1 = new IeConsumeAllRemainingBits();
                    optionalTruncated1.Decode(frame, cursor, context);
                    OptionalTruncated1 = optionalTruncated1;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDUMMY
        {
            private Byte m_dummy;

            public Byte dummy
            {
                get { return m_dummy; }
                internal set { m_dummy = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                dummy = ((byte)(0x0));
            }
        }
        private TagREQ m_optionalreq;
        private TagACKNAK m_optionalacknak;
        private TagDUMMY m_optionaldummy;

        public TagREQ OptionalREQ
        {
            get { return m_optionalreq; }
            internal set { m_optionalreq = value; }
        }

        public TagACKNAK OptionalACKNAK
        {
            get { return m_optionalacknak; }
            internal set { m_optionalacknak = value; }
        }

        public TagDUMMY OptionalDUMMY
        {
            get { return m_optionaldummy; }
            internal set { m_optionaldummy = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Code)
        {
            if (Code == (Byte)0x01)
            {
                TagREQ optionalREQ = new TagREQ();
                optionalREQ.Decode(frame, cursor, context);
                OptionalREQ = optionalREQ;
                return;
            }
            if (Code == (Byte)0x02 || Code == (Byte)0x03)
            {
                TagACKNAK optionalACKNAK = new TagACKNAK();
                optionalACKNAK.Decode(frame, cursor, context);
                OptionalACKNAK = optionalACKNAK;
                return;
            }
            TagDUMMY optionalDUMMY = new TagDUMMY();
            optionalDUMMY.Decode(frame, cursor, context);
            OptionalDUMMY = optionalDUMMY;
        }
    }
}
