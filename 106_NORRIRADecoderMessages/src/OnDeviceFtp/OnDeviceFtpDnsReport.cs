namespace NORRIRA.Decoder.Messages.OnDeviceFtp
{
    using System;
    using NORRIRA.Decoder.Framework;    
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using DescriptionName = System.ComponentModel.DisplayNameAttribute;
    using MessageIdentificationInformation = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using MessageContext = NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext;
    using ParentMessageNode = NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute;
    using MessageAttrionutePath = NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Framework.MessageIdentification.MessageAttribute((MessageIdentity)(34736))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [ParentMessageNode((byte)(64), (byte)(4), typeof(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpMessage))]
    [DescriptionName("FTP DNS Log Report")]
    [MessageAttrionutePath("Mode Reports;OnDevice;FTP")]
    public class OnDeviceFtpDnsReport : OnDeviceFtpMessage
    {
        private ushort mmessageId;
        private byte mflagRecursionAvailable;
        private byte mflagReturnCode;
        private byte mflagType;
        private byte mflagOperationCode;
        private byte mflagAuthoritativeAnswer;
        private byte mflagTruncation;
        private byte mflagRecursionDesired;
        private byte mdomainNameLength;
        private IeUtf8StringNullTerminated mOptionaldomainName;
        private byte mdnsServerLength;
        private IeUtf8StringNullTerminated mOptionaldnsServer;
        private Int64 mPacketTime;
        
        /// <summary>
        /// Identification of messages of this type.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceFtpDnsReport));
        }
        
        /// <summary>
        /// Create a DecodedMessage object.
        /// </summary>
        /// <param name="identity">Unique identification of the message type.</param>
        /// <param name="data">Received data that will construct decoded message.</param>
        /// <returns>Decoded binary stream.</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new OnDeviceFtpDnsReport(identity, data);
        }

        /// <summary>
        /// Create a DecodedMessage object.
        /// </summary>
        /// <param name="identity">Unique identification of the message type.</param>
        /// <param name="data">Received data that will construct decoded message.</param>
        protected OnDeviceFtpDnsReport(MessageIdentity identity, NORRIRA.DataModel.Frame data):
                base(identity, data)
        {

        }        
        public ushort messageId
        {
            get
            {
                return mmessageId;
            }
            internal set
            {
                mmessageId = value;
            }
        }
        
        public byte flagRecursionAvailable
        {
            get
            {
                return mflagRecursionAvailable;
            }
            internal set
            {
                mflagRecursionAvailable = value;
            }
        }
        
        //Response code - this can be used only in responses.
        public byte flagReturnCode
        {
            get
            {
                return mflagReturnCode;
            }
            internal set
            {
                mflagReturnCode = value;
            }
        }

        // This message is a query if QR = 0, or a response if QR = 1.
        public byte flagType
        {
            get
            {
                return mflagType;
            }
            internal set
            {
                mflagType = value;
            }
        }
        
        public byte flagOperationCode
        {
            get
            {
                return mflagOperationCode;
            }
            internal set
            {
                mflagOperationCode = value;
            }
        }

        //Authoritative Answer - this bit is valid in responses, and specifies that the responding name server is an authority for the domain name in question section. Note that the contents of the answer section may have multiple owner names because of aliases. The AA bit corresponds to the name which matches the query name, or the first owner name in the answer section.
        public byte flagAuthoritativeAnswer
        {
            get
            {
                return mflagAuthoritativeAnswer;
            }
            internal set
            {
                mflagAuthoritativeAnswer = value;
            }
        }
        
        // TrunCation - specifies that this message was truncated due to length greater than that permitted on the transmission channel.
        public byte flagTruncation
        {
            get
            {
                return mflagTruncation;
            }
            internal set
            {
                mflagTruncation = value;
            }
        }

        //Recursion Desired - this bit may be set in a query and is copied into the response. If RD is set, it directs the name server to pursue the query recursively. Recursive query support is optional.
        public byte flagRecursionDesired
        {
            get
            {
                return mflagRecursionDesired;
            }
            internal set
            {
                mflagRecursionDesired = value;
            }
        }
        
        public byte domainNameLength
        {
            get
            {
                return mdomainNameLength;
            }
            internal set
            {
                mdomainNameLength = value;
            }
        }
        
        public IeUtf8StringNullTerminated OptionaldomainName
        {
            get
            {
                return mOptionaldomainName;
            }
            internal set
            {
                mOptionaldomainName = value;
            }
        }
        
        public byte dnsServerLength
        {
            get
            {
                return mdnsServerLength;
            }
            internal set
            {
                mdnsServerLength = value;
            }
        }
        
        public IeUtf8StringNullTerminated OptionaldnsServer
        {
            get
            {
                return mOptionaldnsServer;
            }
            internal set
            {
                mOptionaldnsServer = value;
            }
        }
        
        public long PacketTime
        {
            get
            {
                return mPacketTime;
            }
            internal set
            {
                mPacketTime = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            messageId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            flagRecursionAvailable = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            cursor.Move(3);
            flagReturnCode = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            flagType = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            flagOperationCode = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            flagAuthoritativeAnswer = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            flagTruncation = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            flagRecursionDesired = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            domainNameLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((domainNameLength > 0))
            {
                IeUtf8StringNullTerminated tmpOptionaldomainName = new IeUtf8StringNullTerminated();
                tmpOptionaldomainName.Decode(frame, cursor, context);
                OptionaldomainName = tmpOptionaldomainName;
            }
            dnsServerLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((dnsServerLength > 0))
            {
                IeUtf8StringNullTerminated tmpOptionaldnsServer = new IeUtf8StringNullTerminated();
                tmpOptionaldnsServer.Decode(frame, cursor, context);
                OptionaldnsServer = tmpOptionaldnsServer;
            }
            PacketTime = NORRIRA.DataModel.DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
        }
    }
}
