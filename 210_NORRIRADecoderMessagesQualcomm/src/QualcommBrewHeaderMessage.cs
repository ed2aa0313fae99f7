using System;
using System.Net;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [ParentMessage(4345, typeof(QualcommCdmaLogrecordMessage))]
    [Message(MessageIdentity.QualcommBrewMessageResponse)]
    [DisplayName("Brew Header")]
    [MessagePath("Mode Reports;Qualcomm;Brew")]
    public class QualcommBrewHeaderMessage : QualcommCdmaLogrecordMessage
    {
        private byte version;
        private ushort length3;
        private uint uptime;
        private uint classId;
        private byte instanceId;
        private byte bucket;
        private ushort logType;

        public byte Version
        {
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            get { return this.version; }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.version = value; }
        }

        public ushort Length3
        {
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            get { return this.length3; }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.length3 = value; }
        }

        public uint Uptime
        {
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            get { return this.uptime; }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.uptime = value; }
        }

        public uint ClassId
        {
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            get { return this.classId; }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.classId = value; }
        }

        public byte InstanceId
        {
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            get { return this.instanceId; }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.instanceId = value; }
        }

        public byte Bucket
        {
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            get { return this.bucket; }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.bucket = value; }
        }

        public ushort LogType
        {
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            get { return this.logType; }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set { this.logType = value; }
        }

        #region constructors
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected QualcommBrewHeaderMessage(MessageIdentity identity, Frame data)
            : base(identity, data) { }
        #endregion

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Length3 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Uptime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ClassId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            InstanceId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Bucket = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            LogType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Check to make sure the Frame being passed in is a DataFrame, return null if it isn't.
            DataFrame dataframe = frame as DataFrame;
            if (dataframe == null)
            {
                return null;
            }

            var identifiedMsg = default(Message);

            try
            {
                if (cursor == null)
                {
                    cursor = new Cursor<byte>(dataframe.Length);
                }

                cursor.BitPosition += 8;
                cursor.BitPosition += 16;
                cursor.BitPosition += 32;
                cursor.BitPosition += 32;
                cursor.BitPosition += 8;
                cursor.BitPosition += 8;

                ushort logType = DataBitConverter.ToUInt16LittleEndian(dataframe.Data, cursor);
                switch ((BrewLogType)logType)
                {
                    case BrewLogType.QspInbound:
                    case BrewLogType.RtpInbound:
                        context.Direction = MessageDirection.Inbound;
                        break;
                    case BrewLogType.QspOutbound:
                        context.Direction = MessageDirection.Outbound;
                        logType = 258;
                        break;
                    case BrewLogType.RtpOutbound:
                        context.Direction = MessageDirection.Outbound;
                        logType = 260;
                        break;
                }

                identifiedMsg = DecodedMessage.InternalIdentifyMessage(
                   manager, frame, cursor, typeof(QualcommBrewHeaderMessage),
                   context, (int)logType);

                if (identifiedMsg != null)
                    return identifiedMsg;
            }
            catch (InvalidOperationException)
            {
            }
            catch (ArgumentNullException)
            {
            }
            catch (NullReferenceException)
            {
            }

            return DecodedMessage.InternalCreateMessage(
            manager, frame, typeof(QualcommBrewHeaderMessage));
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommBrewHeaderMessage(identity, frame);
        }

        #region bit field decoders
       	
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static IPAddress DecodeIpAddress(DataFrame frame, Cursor cursor)
        {
            if (cursor.IsReverse)
                cursor.BitPosition -= 32;
            var returnValue = new IPAddress(frame.Data.ToArray(cursor.ArrayIndex, 4));

            if (!cursor.IsReverse)
                cursor.BitPosition += 32;

            return returnValue;
        }
        #endregion
    }
}
