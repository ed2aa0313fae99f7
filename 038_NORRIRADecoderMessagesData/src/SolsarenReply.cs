using System;
using System.Diagnostics.CodeAnalysis;

using System.Collections.ObjectModel;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Message containing SOLSARENReply message 
    /// <br/>
    /// <list type="table">
    /// <listheader><description>Field</description><description>Type</description><description>Scale</description><description>Units</description><description>Offset</description></listheader>
    /// <item><description>Status</description><description>SolsarenStatus</description><description>1</description><description>byte</description><description>Status</description> </item>
    /// <item><description>HeadersLen</description><description>IeUIntVar</description><description>1</description><description>byte</description><description>HeadersLen</description> </item>
    /// <item><description>ContentType</description><description>IeSolsarenContentType</description><description>1</description><description>byte</description><description>ContentType</description> </item>
    /// <item><description>Headers</description><description>IeSolsarenHeaders</description><description>1</description><description>byte</description><description>Headers</description> </item>
    /// <item><description>Data</description><description>CompList</description><description>1</description><description>byte</description><description>Data</description> </item>
    /// </list>
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(4, typeof(NORRIRA.Decoder.Messages.Data.WtpResultMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.SolsarenReply)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [System.ComponentModel.DisplayName("SOLSAREN Reply")]
    public class SolsarenReply : WtpResultMessage
    {
        private ReadOnlyCollection<byte> m_data;
        /// <summary>
        /// Called by the framework to identify a message from a frame of data
        /// </summary>
        /// <param name="manager">The @MessageFactory that is coordinating message identification</param>
        /// <param name="cursor">The initial cursor at the start of the message</param>
        /// <param name="data">The frame of data containing the message</param>
        /// <param name="context">Context in which to identify the message</param>
        /// <returns>The identified message, or null if the message could not be identified</returns>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "NORRIRA.Decoder.Framework.MessageFactoryPart.InternalCreateMessage(NORRIRA.DataModel.Message,NORRIRA.DataModel.Frame,System.Type,NORRIRA.IdentityRepository.MessageIdentity)", Justification = "This is generated code USING technical names only")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SolsarenReply));
        }

        /// <summary>
        /// Called by the framework to create a message object
        /// </summary>
        /// <param name="identity">Identity of the message</param>
        /// <param name="data">The frame of data containing the message</param>
        /// <returns>The message</returns>
        [SuppressMessage("Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate", Justification = "This is generated code USING technical names only")]
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SolsarenReply(identity, data);
        }

        // To prevent direct construction of a message, the constructor is protected
        /// <summary>
        /// Initializes a new instance of the SolsarenReply class.
        /// </summary>
        protected SolsarenReply(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }        
        private SolsarenStatus m_Status;
        private IeUIntVar m_HeadersLen;
        private IeSolsarenContentType m_ContentType;
        private IeSolsarenHeaders m_Headers;
    
        /// <summary>
        /// Generated from Enum Type "SolsarenStatus"
        /// <br/>Scale = 1, Units = "byte", Offset = 0
        /// </summary>
        public SolsarenStatus Status
        {
            get
            {
                return m_Status;
            }
            internal set
            {
                m_Status = value;
            }
        }
        /// <summary>
        /// Type "IeUIntVar"
        /// <br/>Scale = 1, Units = "byte", Offset = 0
        /// </summary>
        public IeUIntVar HeadersLen
        {
            get
            {
                return m_HeadersLen;
            }
            internal set
            {
                m_HeadersLen = value;
            }
        }
        /// <summary>
        /// Type "IeSolsarenContentType"
        /// <br/>Scale = 1, Units = "byte", Offset = 0
        /// </summary>
        public IeSolsarenContentType ContentType
        {
            get
            {
                return m_ContentType;
            }
            internal set
            {
                m_ContentType = value;
            }
        }
        /// <summary>
        /// Type "IeSolsarenHeaders"
        /// <br/>Scale = 1, Units = "byte", Offset = 0
        /// </summary>
        public IeSolsarenHeaders Headers
        {
            get
            {
                return m_Headers;
            }
            internal set
            {
                m_Headers = value;
            }
        }
        /// <summary>
        /// Array of "byte"
        /// <br/>Scale = 1, Units = "byte", Offset = 0
        /// </summary>
        public ReadOnlyCollection<byte> Data
        {
            get
            {
                if (m_data == null) {
                    m_data = new ReadOnlyCollection<byte>(new byte[0]);
                }
                return m_data;
            }
            internal set
            {
                m_data = value;
            }
        }
        
        /// <summary>
        /// Internal number used to identify message type/direction
        /// </summary>
        public override IPSnifferMessageType MessageType
        {
            get
            {
                return IPSnifferMessageType.Solsaren;
            }
        }
    
        /// Intentionally no reference time implemented for this message
    
        /// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name="frame">DataFrame containing this message</param>
        /// <param name="cursor">The starting point of the message relative to the frame's buffer</param>
        /// <param name="context">Context that specifies the state of the DecoderEngine like decoding direction and Message Context Information.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ushort localStatus = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8U);
            Status = (SolsarenStatus)localStatus;
            var localHeadersLen = new IeUIntVar();
            localHeadersLen.Decode(frame, cursor, context);
            HeadersLen = localHeadersLen;
            var localContentType = new IeSolsarenContentType();
            localContentType.Decode(frame, cursor, context);
            ContentType = localContentType;
            var localHeaders = new IeSolsarenHeaders();
            localHeaders.Decode(frame, cursor, context, HeadersLen.Value - ContentType.Length);
            Headers = localHeaders;
            var localData = new System.Collections.Generic.List<byte>();
            while (cursor.BitsLeft >= 8) {
                localData.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.Data = new ReadOnlyCollection<byte>(localData);
        }
    }
}
