namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    using DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    using MessageIdentity = IdentityRepository.MessageIdentity;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable]
    [DisplayName("Test Node Start Record")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)0x6850)]
    [MessagePath("Mode Reports;MTU CDMA")]
    [ParentMessage((byte)0x50, typeof(QualcommDiagnosticsResponseMessage))]
    public class QualcommTestNodeStartRecord : QualcommDiagnosticsResponseMessage
    {
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagNEW_VERSION
        {
            public IeAsciiString_8bit ServerName
            {
                get;
                internal set;
            }

            public uint NodeSize
            {
                get;
                internal set;
            }

            public IeAsciiString_8bit Filename
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsciiString_8bit __serverName__ = new IeAsciiString_8bit();
                __serverName__.Decode(frame, cursor, context, 0x000000FF);
                ServerName = __serverName__;
                NodeSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                IeAsciiString_8bit __filename__ = new IeAsciiString_8bit();
                __filename__.Decode(frame, cursor, context, 0x000000FF);
                Filename = __filename__;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagOLD_VERSION
        {
            public IeAsciiString_8bit ServerName
            {
                get;
                internal set;
            }

            public uint NodeSize
            {
                get;
                internal set;
            }

            public IeAsciiString_8bit Filename
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsciiString_8bit __serverName__ = new IeAsciiString_8bit();
                __serverName__.Decode(frame, cursor, context, 0x0000001E);
                ServerName = __serverName__;
                NodeSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                IeAsciiString_8bit __filename__ = new IeAsciiString_8bit();
                __filename__.Decode(frame, cursor, context, 0x0000001E);
                Filename = __filename__;
            }
        }

        TagNEW_VERSION __optional_new_version__;
        TagOLD_VERSION __optional_old_version__;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTestNodeStartRecord));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommTestNodeStartRecord(identity, data);
        }
        protected QualcommTestNodeStartRecord(MessageIdentity identity, Frame data) : base(identity, data)
        { }

        public TagNEW_VERSION OptionalNEW_VERSION
        {
            get
            {
                return __optional_new_version__;
            }
            internal set
            {
                __optional_new_version__ = value;
            }
        }

        public TagOLD_VERSION OptionalOLD_VERSION
        {
            get
            {
                return __optional_old_version__;
            }
            internal set
            {
                __optional_old_version__ = value;
            }
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if(cursor.BitsLeft >= (0x000000FF * 2 + 4) * 8)
            {
                TagNEW_VERSION __optional__ = new TagNEW_VERSION();
                __optional__.Decode(frame, cursor, context);
                OptionalNEW_VERSION = __optional__;
            }
            else
            {
                TagOLD_VERSION __optional__ = new TagOLD_VERSION();
                __optional__.Decode(frame, cursor, context);
                OptionalOLD_VERSION = __optional__;
            }
        }
    }
}
