namespace NORRIRA.Decoder.Messages.Data {
    [System.Serializable]
    [System.ComponentModel.DisplayName("WTP Segmented Invoke")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(5, typeof(WtpMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)31125)]
    public class WtpSegmentedInvoke : WtpMessage {
        private WtpTrailerFlag m_trailerFlags;
        private byte m_retransmissionIndicator;
        private byte m_transactionIdResponse;
        private ushort m_transactionId;
        private System.Nullable<byte> m_optionalPacketSequenceNumber;
        private NORRIRA.Decoder.Messages.SharedUtility.IeSaveBitPosition m_payloadStartBitPosition;
        private IeSegmentedPayload m_payload;
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(WtpSegmentedInvoke));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new WtpSegmentedInvoke(identity, data);
        }
        protected WtpSegmentedInvoke(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) {
        }
        public WtpTrailerFlag TrailerFlags {
            get {
                return m_trailerFlags;
            }
            internal set {
                m_trailerFlags = value;
            }
        }
        public byte RetransmissionIndicator {
            get {
                return m_retransmissionIndicator;
            }
            internal set {
                m_retransmissionIndicator = value;
            }
        }
        public byte TransactionIdResponse {
            get {
                return m_transactionIdResponse;
            }
            internal set {
                m_transactionIdResponse = value;
            }
        }
        public ushort TransactionId {
            get {
                return m_transactionId;
            }
            internal set {
                m_transactionId = value;
            }
        }
        public System.Nullable<byte> OptionalPacketSequenceNumber {
            get {
                return m_optionalPacketSequenceNumber;
            }
            internal set {
                m_optionalPacketSequenceNumber = value;
            }
        }
        public NORRIRA.Decoder.Messages.SharedUtility.IeSaveBitPosition PayloadStartBitPosition {
            get {
                return m_payloadStartBitPosition;
            }
            internal set {
                m_payloadStartBitPosition = value;
            }
        }
        public IeSegmentedPayload Payload {
            get {
                return m_payload;
            }
            internal set {
                m_payload = value;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            int trailerFlags = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            TrailerFlags = (WtpTrailerFlag)trailerFlags;
            RetransmissionIndicator = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TransactionIdResponse = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TransactionId = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
            if (PduType == 5) {
                OptionalPacketSequenceNumber = new System.Nullable<byte>(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            NORRIRA.Decoder.Messages.SharedUtility.IeSaveBitPosition bitPosition = new NORRIRA.Decoder.Messages.SharedUtility.IeSaveBitPosition();
            bitPosition.Decode(frame, cursor, context);
            PayloadStartBitPosition = bitPosition;
            IeSegmentedPayload payload = new IeSegmentedPayload();
            payload.Decode(frame, cursor, context);
            Payload = payload;
        }
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)549)]
    [System.ComponentModel.DisplayName("FTP Control Message")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(255, typeof(TcpMessage))]
    public class FtpControlMessage : TcpMessage {
        private IeFTPHeader m_ftpHeader;
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(FtpControlMessage));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new FtpControlMessage(identity, data);
        }
        protected FtpControlMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) {
        }
        public IeFTPHeader FTPHeader {
            get {
                return m_ftpHeader;
            }
            internal set {
                m_ftpHeader = value;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeFTPHeader header = new IeFTPHeader();
            header.Decode(frame, cursor, context);
            FTPHeader = header;
        }
    }
    [System.Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(4, typeof(HttpRequestMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)539)]
    [System.ComponentModel.DisplayName("HTTP Post Request")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HttpPostRequest : HttpRequestMessage {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HttpPostRequest));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new HttpPostRequest(identity, data);
        }
        protected HttpPostRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) {
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    [System.Serializable]
    [System.ComponentModel.DisplayName("SOLSAREN Get")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(64, typeof(WtpInvokeMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)31040)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class SolsarenGet : WtpInvokeMessage {
        private IeUIntVar m_uriLen;
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit m_optionalTruncatedUri;
        private NORRIRA.Decoder.Messages.SharedUtility.IeConsumeAllRemainingBits m_optionalTruncated;
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit m_optionalUri;
        private IeSolsarenHeaders m_optionalHeaders;
        private NORRIRA.Decoder.Messages.SharedUtility.IeShowIfMessageIsTruncated m_showIfMessageIsTruncated;
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(SolsarenGet));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new SolsarenGet(identity, data);
        }
        protected SolsarenGet(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) {
        }
        public IeUIntVar UriLen {
            get {
                return m_uriLen;
            }
            internal set {
                m_uriLen = value;
            }
        }
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit OptionalTruncatedUri {
            get {
                return m_optionalTruncatedUri;
            }
            internal set {
                m_optionalTruncatedUri = value;
            }
        }
        public NORRIRA.Decoder.Messages.SharedUtility.IeConsumeAllRemainingBits OptionalTruncated {
            get {
                return m_optionalTruncated;
            }
            internal set {
                m_optionalTruncated = value;
            }
        }
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit OptionalUri {
            get {
                return m_optionalUri;
            }
            internal set {
                m_optionalUri = value;
            }
        }
        public IeSolsarenHeaders OptionalHeaders {
            get {
                return m_optionalHeaders;
            }
            internal set {
                m_optionalHeaders = value;
            }
        }
        public NORRIRA.Decoder.Messages.SharedUtility.IeShowIfMessageIsTruncated ShowIfMessageIsTruncated {
            get {
                return m_showIfMessageIsTruncated;
            }
            internal set {
                m_showIfMessageIsTruncated = value;
            }
        }
        public override IPSnifferMessageType MessageType {
            get {
                return IPSnifferMessageType.Solsaren;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeUIntVar uriLen = new IeUIntVar();
            uriLen.Decode(frame, cursor, context);
            UriLen = uriLen;
            if (cursor.BitsLeft >= (long)(ulong)(UriLen.Value * 8u)) {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit uri = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
                uri.Decode(frame, cursor, context, (ushort)UriLen.Value);
                OptionalUri = uri;
            }
            else {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit truncatedUri = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
                truncatedUri.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
                OptionalTruncatedUri = truncatedUri;
                NORRIRA.Decoder.Messages.SharedUtility.IeConsumeAllRemainingBits truncated = new NORRIRA.Decoder.Messages.SharedUtility.IeConsumeAllRemainingBits();
                truncated.Decode(frame, cursor, context);
                OptionalTruncated = truncated;
            }
            if (cursor.BitsLeft > 0) {
                IeSolsarenHeaders headers = new IeSolsarenHeaders();
                headers.Decode(frame, cursor, context, (uint)(cursor.BitsLeft / 8));
                OptionalHeaders = headers;
            }
            NORRIRA.Decoder.Messages.SharedUtility.IeShowIfMessageIsTruncated showIfTruncated = new NORRIRA.Decoder.Messages.SharedUtility.IeShowIfMessageIsTruncated();
            showIfTruncated.Decode(frame, cursor, context);
            ShowIfMessageIsTruncated = showIfTruncated;
        }
    }
    [System.Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(96, typeof(WtpInvokeMessage))]
    [System.ComponentModel.DisplayName("SOLSAREN Post")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)31072)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class SolsarenPost : WtpInvokeMessage {
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_data;
        private IeUIntVar m_uriLen;
        private IeUIntVar m_headersLen;
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit m_uri;
        private IeSolsarenContentType m_contentType;
        private IeSolsarenHeaders m_headers;
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(SolsarenPost));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new SolsarenPost(identity, data);
        }
        protected SolsarenPost(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) {
        }
        public IeUIntVar UriLen {
            get {
                return m_uriLen;
            }
            internal set {
                m_uriLen = value;
            }
        }
        public IeUIntVar HeadersLen {
            get {
                return m_headersLen;
            }
            internal set {
                m_headersLen = value;
            }
        }
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit Uri {
            get {
                return m_uri;
            }
            internal set {
                m_uri = value;
            }
        }
        public IeSolsarenContentType ContentType {
            get {
                return m_contentType;
            }
            internal set {
                m_contentType = value;
            }
        }
        public IeSolsarenHeaders Headers {
            get {
                return m_headers;
            }
            internal set {
                m_headers = value;
            }
        }
        /// <summary>
        ///  Trailing bytes.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> Data {
            get {
                if (m_data == null) {
                    m_data = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return m_data;
            }
            internal set {
                m_data = value;
            }
        }
        public override IPSnifferMessageType MessageType {
            get {
                return IPSnifferMessageType.Solsaren;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeUIntVar uriLen = new IeUIntVar();
            uriLen.Decode(frame, cursor, context);
            UriLen = uriLen;
            IeUIntVar headersLen = new IeUIntVar();
            headersLen.Decode(frame, cursor, context);
            HeadersLen = headersLen;
            uint uriLength = UriLen.Value;
            if ((ulong)uriLength * 8ul > (ulong)System.Math.Max(0L, (long)cursor.BitsLeft)) {
                uriLength = (uint)System.Math.Max(0L, (long)cursor.BitsLeft / 8);
            }
            NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit uri = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
            uri.Decode(frame, cursor, context, (ushort)uriLength);
            Uri = uri;
            IeSolsarenContentType contentType = new IeSolsarenContentType();
            contentType.Decode(frame, cursor, context);
            ContentType = contentType;
            uint headersLength = 0u;
            if (HeadersLen.Value > ContentType.Length) {
                headersLength = (uint)(HeadersLen.Value - ContentType.Length);
            }
            long bytesLeft = System.Math.Max(0L, (long)cursor.BitsLeft / 8);
            if (headersLength > bytesLeft) {
                headersLength = (uint)bytesLeft;
            }
            IeSolsarenHeaders headers = new IeSolsarenHeaders();
            headers.Decode(frame, cursor, context, headersLength);
            Headers = headers;
            System.Collections.Generic.List<byte> by = new System.Collections.Generic.List<byte>();
            while (cursor.BitsLeft >= 8) {
                by.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.Data = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(by);
        }
    }
}
