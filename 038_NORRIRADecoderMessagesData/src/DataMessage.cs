using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Sip;
namespace NORRIRA.Decoder.Messages.Data
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHttpTextBytesTransferred
    {
        private uint fn;
        public uint HttpTextBytesTransferred
        {
            get
            {
                return fn;
            }
            internal set
            {
                fn = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            HttpTextBytesTransferred = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeFtpTargetFile
    {
        private byte fo;
        private IeAsciiString_8bit fp;
        public byte length
        {
            get
            {
                return fo;
            }
            internal set
            {
                fo = value;
            }
        }
        public IeAsciiString_8bit ftpTargetFile
        {
            get
            {
                return fp;
            }
            internal set
            {
                fp = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (length < 1 || length > 101)
            {
                context.AddRangeFaultWarning(@"FTP target file name length", length, @" octets", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            IeAsciiString_8bit aString_size = new IeAsciiString_8bit();
            aString_size.Decode(frame, cursor, context, length);
            ftpTargetFile = aString_size;
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSMSSend
    {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
        public IeSMSSend() : base()
        {
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeIpBitrate
    {
        private byte fq;
        private ushort fr;
        private TagBITRATE_DATA fs;
        public byte Length
        {
            get
            {
                return fq;
            }
            internal set
            {
                fq = value;
            }
        }
        public ushort ColletionTime
        {
            get
            {
                return fr;
            }
            internal set
            {
                fr = value;
            }
        }
        public TagBITRATE_DATA OptionalBITRATE_DATA
        {
            get
            {
                return fs;
            }
            internal set
            {
                fs = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Length < 2 || Length > 9)
            {
                context.AddRangeFaultWarning(@"LN_BITRATE_RSP", Length, @" octets", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            ColletionTime = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (Length > 2)
            {
                TagBITRATE_DATA type_Data = new TagBITRATE_DATA();
                type_Data.Decode(frame, cursor, context);
                OptionalBITRATE_DATA = type_Data;
            }
        }
        public IeIpBitrate() : base()
        {
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagBITRATE_DATA
        {
            private byte ft;
            private ushort fu;
            private uint fv;
            public byte SessionId
            {
                get
                {
                    return ft;
                }
                internal set
                {
                    ft = value;
                }
            }
            public ushort NrOfBlocks
            {
                get
                {
                    return fu;
                }
                internal set
                {
                    fu = value;
                }
            }
            public uint NrOfBits
            {
                get
                {
                    return fv;
                }
                internal set
                {
                    fv = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SessionId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                NrOfBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                NrOfBits = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
            public TagBITRATE_DATA() : base()
            {
            }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeWapImageSize
    {
        private uint fw;
        public uint WapImageSize
        {
            get
            {
                return fw;
            }
            internal set
            {
                fw = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            WapImageSize = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
        public IeWapImageSize() : base()
        {
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTcpConnectTime
    {
        private uint fx;
        public uint TcpConnectTime
        {
            get
            {
                return fx;
            }
            internal set
            {
                fx = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TcpConnectTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
        public IeTcpConnectTime() : base()
        {
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePCMQueueReport
    {
        private ushort fy;
        private uint fz;
        private ushort ga;
        public ushort TotalLength
        {
            get
            {
                return fy;
            }
            internal set
            {
                fy = value;
            }
        }
        public uint QueueSize
        {
            get
            {
                return fz;
            }
            internal set
            {
                fz = value;
            }
        }
        public ushort PacketsPerSec
        {
            get
            {
                return ga;
            }
            internal set
            {
                ga = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TotalLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            QueueSize = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            PacketsPerSec = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
        public IePCMQueueReport() : base()
        {
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAppMinThroughputUl
    {
        private uint gb;
        public uint AppMinThroughputUl
        {
            get
            {
                return gb;
            }
            internal set
            {
                gb = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            AppMinThroughputUl = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
        public IeAppMinThroughputUl() : base()
        {
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGprsAvailability
    {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
        public IeGprsAvailability() : base()
        {
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDataMessageHeader
    {
        private byte gc;
        private ReportType? gd;
        public byte HeaderVersion
        {
            get
            {
                return gc;
            }
            internal set
            {
                gc = value;
            }
        }
        public ReportType? OptionalReportType
        {
            get
            {
                return gd;
            }
            internal set
            {
                gd = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            HeaderVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (HeaderVersion == 0)
            {
                int type_ReportType = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                OptionalReportType = (ReportType)type_ReportType;
            }
        }
        public IeDataMessageHeader() : base()
        {
        }
    }
    [Serializable]
    [MessagePathAttribute(@"Data Reports;Legacy"), ParentMessageAttribute(0, typeof(DecodedMessage)), MessageAttribute((IdentityRepository.MessageIdentity)256)]
    public class DataMessage : DecodedMessage
    {
        private byte ge;
        public byte MessageType
        {
            get
            {
                return ge;
            }
            private set
            {
                ge = value;
            }
        }
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            MessageType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame data = frame as DataFrame;
            if (data != null)
            {
                if (cursor == null)
                {
                    cursor = new Cursor<byte>(data.Length, false);
                }
                if ((int)frame.ProducerIdentity == 12293)
                {
                    return DecodedMessage.IdentifyMessage(manager, manager.TypeManager, frame, typeof(NetworkSettingsMessage), context);
                }
                else
                {
                    return InternalIdentifyMessage(manager, frame, cursor, typeof(DataMessage), context, (int)DataBitConverter.ToByteLittleEndian(data.Data, cursor));
                }
            }
            return null;
        }
        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame frame)
        {
            return new DataMessage(identity, frame);
        }
        protected override void DecodeMessage()
        {
            if (IsDecoded == true)
            {
                return;
            }
            DataFrame data = (DataFrame)Frame;
            Cursor<byte> cursor = new Cursor<byte>(data.Length, false);
            DecodeMessage(data, cursor, Context);
            IsDecoded = true;
        }
        protected DataMessage(IdentityRepository.MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute(@"KPI End Report")]
    [MessageAttribute((IdentityRepository.MessageIdentity)430)]
    [ParentMessageAttribute(174, typeof(DataMessage))]
    public class KpiEndReport : DataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(KpiEndReport));
        }
        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new KpiEndReport(identity, data);
        }
        protected KpiEndReport(IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
