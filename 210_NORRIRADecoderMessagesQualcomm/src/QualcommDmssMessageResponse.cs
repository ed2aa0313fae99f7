using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Diagnostics Message Response")]
    [Message(MessageIdentity.QualcommDiagnosticsMessageResponse)]
    [ParentMessage((byte)0x1F, typeof(QualcommDiagnosticsResponseMessage))]
    [MessagePath("Mode Reports;Qualcomm;Generic")]
    public class QualcommDmssMessageResponse : QualcommDiagnosticsResponseMessage
    {
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(
            manager, data, typeof(QualcommDmssMessageResponse));
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommDmssMessageResponse(identity, data);
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected QualcommDmssMessageResponse(MessageIdentity identity, Frame data)
            : base(identity, data) { }

        private ushort quantity;

        public ushort Quantity
        {
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            get { return this.quantity; }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.quantity = value; }
        }

        private uint dropCount;

        public uint DropCount
        {
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            get { return this.dropCount; }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.dropCount = value; }
        }

        private uint totalMessages;

        public uint TotalMessages
        {
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            get { return this.totalMessages; }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.totalMessages = value; }
        }

        private TagMSG_INCLUDED optionalTagMSG_INCLUDED;

        public TagMSG_INCLUDED OptionalMSG_INCLUDED
        {
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            get { return this.optionalTagMSG_INCLUDED; }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.optionalTagMSG_INCLUDED = value; }
        }


        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Quantity = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DropCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TotalMessages = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            if (Quantity > 0)
            {
                #region MSG_INCLUDED
                var tempOptionalTagMSG_INCLUDED = new TagMSG_INCLUDED();
                tempOptionalTagMSG_INCLUDED.Decode(frame, cursor, context);
                OptionalMSG_INCLUDED = tempOptionalTagMSG_INCLUDED;
                #endregion
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagMSG_INCLUDED
        {
            private byte messageSeverityLevel;

            public byte MessageSeverityLevel
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                get { return this.messageSeverityLevel; }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                internal set { this.messageSeverityLevel = value; }
            }

            private IeAsciiString_8bit fileName;

            public IeAsciiString_8bit FileName
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                get { return this.fileName; }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                internal set { this.fileName = value; }
            }

            private ushort lineNumber;

            public ushort LineNumber
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                get { return this.lineNumber; }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                internal set { this.lineNumber = value; }
            }

            private IeAsciiString_8bit formatString;

            public IeAsciiString_8bit FormatString
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                get { return this.formatString; }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                internal set { this.formatString = value; }
            }

            private uint code1;

            public uint Code1
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                get { return this.code1; }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                internal set { this.code1 = value; }
            }

            private uint code2;

            public uint Code2
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                get { return this.code2; }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                internal set { this.code2 = value; }
            }

            private uint code3;

            public uint Code3
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                get { return this.code3; }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                internal set { this.code3 = value; }
            }

            private ulong timestamp;

            public ulong Timestamp
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                get { return this.timestamp; }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                internal set { this.timestamp = value; }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MessageSeverityLevel = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

                IeAsciiString_8bit tempFileName = new IeAsciiString_8bit();
                tempFileName.Decode(frame, cursor, context, 13);
                FileName = tempFileName;

                LineNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                IeAsciiString_8bit tempFormatString = new IeAsciiString_8bit();
                tempFormatString.Decode(frame, cursor, context, 40);
                FormatString = tempFormatString;

                Code1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                Code2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                Code3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                Timestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            }
        }
    }
}
