#define CODE_ANALYSIS

using System;  
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Data
{


[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification="This is according the the datamodel selected")]
[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)31121)]
[Serializable()]
[System.ComponentModel.DisplayName("WTP Invoke Message")]
[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(1, typeof(WtpMessage))]
public class WtpInvokeMessage : WtpMessage
    {
        private WtpTrailerFlag trailerFlags;
        private Byte retransmissionIndicator;
        private Byte transactionIdResponse;
        private UInt16 transactionId;
        private Byte version;
        private Byte tidNew;
        private Byte upFlag;
        private Byte transactionClass;
        private Byte solsarenPduType;
        
        /// <summary>
        /// Represents the flags for indicating the presence of an optional trailer.
        ///</summary>
        [SuppressMessage("Microsoft.Naming", "CA1726", Justification = "Flags is the correct term here")]
        public WtpTrailerFlag TrailerFlags
        {
            get
            {
                return this.trailerFlags;
            }
            private set
            {
                this.trailerFlags = value;    
            }
        }
        
        /// <summary>
        /// Reserved for use by the RGM (Retransmission indicator).
        ///</summary>
        public Byte RetransmissionIndicator
        {
            get
            {
                return this.retransmissionIndicator;
            }
            private set
            {
                this.retransmissionIndicator = value;
            }
        }
        
        /// <summary>
        /// Reserved for use by the Transaction Identifier Verification
        /// procedure.
        ///</summary>
        public Byte TransactionIdResponse
        {
            get
            {
                return this.transactionIdResponse;
            }
            private set
            {
                this.transactionIdResponse = value;
            }
        }
        
        /// <summary>
        /// Represents the Transaction Identifier.
        /// </summary>
        public UInt16 TransactionId
        {
            get
            {
                return this.transactionId;
            }
            private set
            {
                this.transactionId = value;
            }
        }
        
        /// <summary>
        /// Represents the Protocol Version
        /// </summary>
        public Byte Version
        {
            get
            {
                return this.version;
            }
            private set
            {
                this.version = value;
            }
        }
        
        /// <summary>
        /// Represents the TID new flag.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification="This is what it is called in the specification")]
        public Byte TidNew
        {
            get
            {
                return this.tidNew;
            }
            private set
            {
                this.tidNew = value;
            }
        }
        
        /// <summary>
        /// Flag that indicates if the message is an initiator PDU (up-flag = 1) or a
        /// responder PDU (up-flag = 0).
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1726", Justification = "Flag is the correct term here")]
        public Byte UpFlag
        {
            get
            {
                return this.upFlag;
            }
            private set
            {
                this.upFlag = value;
            }
        }
        
        /// <summary>
        /// Contains the WTP transaction class.
        /// </summary>
        public Byte TransactionClass
        {
            get
            {
                return this.transactionClass;
            }
            private set
            {
                this.transactionClass = value;
            }
        }
        
        /// <summary>
        /// Represents the Solsaren PDU Type
        /// </summary>
        public Byte SolsarenPduType
        {
            get
            {
                return this.solsarenPduType;
            }
            private set
            {
                this.solsarenPduType = value;
            }
        }
        
        /// <summary>
        /// Decodes the message
        ///</summary>
        /// <param name="frame">The frame to use when decoding the message</param>
        /// <param name="cursor">The position for the message in the frame</param>
        /// <param name="context">The decoding context</param>
        protected internal override void DecodeMessage(DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Byte pduType = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (Enum.IsDefined(typeof(WtpTrailerFlag), (int)pduType))
            {
                this.TrailerFlags = (WtpTrailerFlag)Enum.ToObject(typeof(WtpTrailerFlag), (int)pduType);
            }
            else
            {
                context.AddEnumRangeFaultWarning("TrailerFlags", pduType, cursor.BitPosition - 2, cursor.BitPosition);
                this.TrailerFlags = (WtpTrailerFlag)pduType;
            }
            this.RetransmissionIndicator = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.TransactionIdResponse = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.TransactionId = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
            this.Version = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.TidNew = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.UpFlag = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            cursor.BitPosition += 2;
            this.TransactionClass = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.SolsarenPduType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
        ///<summary>
        /// Identifies the message.
        ///</summary>
        /// <param name="manager">The HierarchyManager that called the method.</param>
        /// <param name="cursor">The current position in the frame.</param>
        /// <param name="data">The frame containing the message.</param>
        /// <param name="context">Holds other information for message identification.</param>
        /// <returns>Returns a new WtpInvokeMessage if the data matches, otherwise null
        /// is returned.</returns>
        protected static new DataModel.Message IdentifyMessage(Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            DataFrame f = (DataFrame)data;
            // Skip past the remaining 27 bits of the WTP Invoke header to reach the
            // SOLSAREN PDU type.
            cursor.BitPosition += 27;
            byte pduType = (byte)DataBitConverter.ToByteBigEndian(f.Data, cursor);
            Message m = Framework.MessageIdentification.DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(WtpInvokeMessage), context, (int)pduType);
            if (m == null)
            {
                // This message is the inner message, and created here if no sub-type is 
                // identified.
                m = Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(WtpInvokeMessage));
            }
            return m;
        }
        
        ///<summary>
        /// Identifies the message and create the inner protocol message.
        ///</summary>
        /// <param name="identity">The MessageIdentity to assign to the DecodedMessage</param>
        /// <param name="data">The Frame containing the data of the message.</param>
        /// <returns>Returns a new DecodedMessage.</returns>
        protected static new DataModel.Message CreateMessage(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
        {
            return new WtpInvokeMessage(identity, data);
        }
        
        ///<summary>
        /// A constructor to use as a base class for sub-types, where the sub-class needs
        /// to identify it self.
        ///</summary>
        /// <param name="identity">Use this to identity yourself.</param>
        /// <param name="data">The data that contains this message.</param>
        protected WtpInvokeMessage(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }
    }
}

namespace NORRIRA.Decoder.Messages.Data
{


/// <summary>
/// The message containing the suspend command.
///</summary>
[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(8, typeof(WtpInvokeMessage))]
[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)30984)]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[System.ComponentModel.DisplayName("SOLSAREN Suspend")]
[Serializable()]
public class SolsarenSuspend : WtpInvokeMessage
    {
        private IeUIntVar sessionId;
        
        ///<summary>
        /// Identifies the message.
        ///</summary>
        /// <param name="manager">The HierarchyManager that called the method.</param>
        /// <param name="cursor">The current position in the frame.</param>
        /// <param name="data">The frame containing the message.</param>
        /// <param name="context">Holds other information for message identification.</param>
        /// <returns>Returns a new SolsarenSuspend if the data matches, otherwise null
        /// is returned.</returns>
        protected static new DataModel.Message IdentifyMessage(Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(SolsarenSuspend));
        }
        
        ///<summary>
        /// Identifies the message and create the inner protocol message.
        ///</summary>
        /// <param name="identity">The MessageIdentity to assign to the DecodedMessage</param>
        /// <param name="data">The Frame containing the data of the message.</param>
        /// <returns>Returns a new DecodedMessage.</returns>
        protected static new DataModel.Message CreateMessage(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
        {
            return new SolsarenSuspend(identity, data);
        }
        
        ///<summary>
        /// A constructor to use as a base class for sub-types, where the sub-class needs
        /// to identify it self.
        ///</summary>
        /// <param name="identity">Use this to identity yourself.</param>
        /// <param name="data">The data that contains this message.</param>
        protected SolsarenSuspend(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }
        
        /// <summary>
        /// The session identifier for the message
        /// </summary>
        public IeUIntVar SessionId
        {
            get
            {
                return this.sessionId;
            }
            internal set
            {
                this.sessionId = value;
            }
        }
        
        /// <summary>
        /// The type of message.
        /// </summary>
        public override IPSnifferMessageType MessageType
        {
            get
            {
                return IPSnifferMessageType.Solsaren;
            }
        }
        
        /// <summary>
        /// Decodes the message
        ///</summary>
        /// <param name="frame">The frame to use when decoding the message</param>
        /// <param name="cursor">The position for the message in the frame</param>
        /// <param name="context">The decoding context</param>
        protected internal override void DecodeMessage(DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeUIntVar tmp_sessionId = new IeUIntVar();
            tmp_sessionId.Decode(frame, cursor, context);
            this.SessionId = tmp_sessionId;
        }
    }
}

namespace NORRIRA.Decoder.Messages.Data
{


[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)31126)]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(6, typeof(WtpMessage))]
[System.ComponentModel.DisplayName("WTP Result (Unreassembled fragment)")]
[Serializable()]
public class WtpSegmentedResult : WtpMessage
    {
        
        private WtpTrailerFlag trailerFlags;
        private Byte retransmissionIndicator;
        private Byte transactionIdResponse;
        private UInt16 transactionId;
        private Byte? optionalPacketSequenceNumber;
        private Messages.SharedUtility.IeSaveBitPosition payloadStartBitPosition;
        private IeSegmentedPayload payload;
        
        ///<summary>
        /// Identifies the message.
        ///</summary>
        /// <param name="manager">The HierarchyManager that called the method.</param>
        /// <param name="cursor">The current position in the frame.</param>
        /// <param name="data">The frame containing the message.</param>
        /// <param name="context">Holds other information for message identification.</param>
        /// <returns>Returns a new WtpSegmentedResult if the data matches, otherwise null
        /// is returned.</returns>
        protected static new DataModel.Message IdentifyMessage(Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(WtpSegmentedResult));
        }
        
        ///<summary>
        /// Identifies the message and create the inner protocol message.
        ///</summary>
        /// <param name="identity">The MessageIdentity to assign to the DecodedMessage</param>
        /// <param name="data">The Frame containing the data of the message.</param>
        /// <returns>Returns a new DecodedMessage.</returns>
        protected static new DataModel.Message CreateMessage(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
        {
            return new WtpSegmentedResult(identity, data);
        }
        
        ///<summary>
        /// A constructor to use as a base class for sub-types, where the sub-class needs
        /// to identify it self.
        ///</summary>
        /// <param name="identity">Use this to identity yourself.</param>
        /// <param name="data">The data that contains this message.</param>
        protected WtpSegmentedResult(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }
        
        /// <summary>
        /// Represents the flags for indicating the presence of an optional trailer.
        /// </summary>
        public WtpTrailerFlag TrailerFlags
        {
            get
            {
                return this.trailerFlags;
            }
            internal set
            {
                this.trailerFlags = value;
            }
        }
        
        /// <summary>
        /// Reserved for use by the RGM (Retransmission indicator).
        /// </summary>
        public Byte RetransmissionIndicator
        {
            get
            {
                return this.retransmissionIndicator;
            }
            internal set
            {
                this.retransmissionIndicator = value;
            }
        }
        
        /// <summary>
        /// Reserved for use by the Transaction Identifier Verification
        /// procedure.
        /// </summary>
        public Byte TransactionIdResponse
        {
            get
            {
                return this.transactionIdResponse;
            }
            internal set
            {
                this.transactionIdResponse = value;
            }
        }
        
        /// <summary>
        /// Transaction-ID to specify the Transaction-ID of the Invoke-message
        ///</summary>
        public UInt16 TransactionId
        {
            get
            {
                return this.transactionId;
            }
            internal set
            {
                this.transactionId = value;
            }
        }
        
        /// <summary>
        /// The packet sequence number is only present in a fragment (PDU type = 6).
        /// </summary>
        public Byte? OptionalPacketSequenceNumber
        {
            get
            {
                return this.optionalPacketSequenceNumber;
            }
            internal set
            {
                this.optionalPacketSequenceNumber = value;
            }
        }
        
        /// <summary>
        /// The position where the payload starts from messages in the frame.
        /// </summary>
        public Messages.SharedUtility.IeSaveBitPosition PayloadStartBitPosition
        {
            get
            {
                return this.payloadStartBitPosition;
            }
            internal set
            {
                this.payloadStartBitPosition = value;
            }
        }
        
        /// <summary>
        /// The unreassembled payload
        /// </summary>
        public IeSegmentedPayload Payload
        {
            get
            {
                return this.payload;
            }
            internal set
            {
                this.payload = value;
            }
        }
        
        /// <summary>
        /// Decodes the message
        ///</summary>
        /// <param name="frame">The frame to use when decoding the message</param>
        /// <param name="cursor">The position for the message in the frame</param>
        /// <param name="context">The decoding context</param>
        protected internal override void DecodeMessage(DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Int32 TEMP_TrailerFlags = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.TrailerFlags = (WtpTrailerFlag)TEMP_TrailerFlags;
            this.RetransmissionIndicator = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.TransactionIdResponse = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.TransactionId = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
            if ((this.PduType == 6))
            {
                Byte tmp_OptionalPacketSequenceNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.OptionalPacketSequenceNumber = tmp_OptionalPacketSequenceNumber;
            }
            NORRIRA.Decoder.Messages.SharedUtility.IeSaveBitPosition tmp_PayloadStartBitPosition = new NORRIRA.Decoder.Messages.SharedUtility.IeSaveBitPosition();
            tmp_PayloadStartBitPosition.Decode(frame, cursor, context);
            this.PayloadStartBitPosition = tmp_PayloadStartBitPosition;
            IeSegmentedPayload tmp_Payload = new IeSegmentedPayload();
            tmp_Payload.Decode(frame, cursor, context);
            this.Payload = tmp_Payload;
        }
    }
}

namespace NORRIRA.Decoder.Messages.Data
{


/// <summary>
/// The Resume message that is sent to the peer to indicate
/// that the session has been resumed.
/// </summary>
[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)30985)]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(9, typeof(WtpInvokeMessage))]
[System.ComponentModel.DisplayName("SOLSAREN Resume")]
[Serializable()]
public class SolsarenResume : WtpInvokeMessage
    {
        
        private IeUIntVar sessionId;
        private IeUIntVar capabilitiesLen;
        private IeSolsarenCapabilities capabilities;
        private IeSolsarenHeaders headers;
        
        ///<summary>
        /// Identifies the message.
        ///</summary>
        /// <param name="manager">The HierarchyManager that called the method.</param>
        /// <param name="cursor">The current position in the frame.</param>
        /// <param name="data">The frame containing the message.</param>
        /// <param name="context">Holds other information for message identification.</param>
        /// <returns>Returns a new SolsarenResume if the data matches, otherwise null
        /// is returned.</returns>
        protected static new DataModel.Message IdentifyMessage(Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(SolsarenResume));
        }
        
        ///<summary>
        /// Identifies the message and create the inner protocol message.
        ///</summary>
        /// <param name="identity">The MessageIdentity to assign to the DecodedMessage</param>
        /// <param name="data">The Frame containing the data of the message.</param>
        /// <returns>Returns a new DecodedMessage.</returns>
        protected static new DataModel.Message CreateMessage(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
        {
            return new SolsarenResume(identity, data);
        }
        
        ///<summary>
        /// A constructor to use as a base class for sub-types, where the sub-class needs
        /// to identify it self.
        ///</summary>
        /// <param name="identity">Use this to identity yourself.</param>
        /// <param name="data">The data that contains this message.</param>
        protected SolsarenResume(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }
        
        /// <summary>
        /// The session identifier.
        /// </summary>
        public IeUIntVar SessionId
        {
            get
            {
                return this.sessionId;
            }
            internal set
            {
                this.sessionId = value;
            }
        }
        
        /// <summary>
        /// The length of the capabilities.
        /// </summary>
        public IeUIntVar CapabilitiesLen
        {
            get
            {
                return this.capabilitiesLen;
            }
            internal set
            {
                this.capabilitiesLen = value;
            }
        }
        
        /// <summary>
        /// The capabilities data.
        ///</summary>
        public IeSolsarenCapabilities Capabilities
        {
            get
            {
                return this.capabilities;
            }
            internal set
            {
                this.capabilities = value;
            }
        }
        
        /// <summary>
        /// The session header information.
        ///</summary>
        public IeSolsarenHeaders Headers
        {
            get
            {
                return this.headers;
            }
            internal set
            {
                this.headers = value;
            }
        }
        
        /// <summary>
        /// The type of message.
        /// </summary>
        public override IPSnifferMessageType MessageType
        {
            get
            {
                return IPSnifferMessageType.Solsaren;
            }
        }
        
        /// <summary>
        /// Decodes the message
        ///</summary>
        /// <param name="frame">The frame to use when decoding the message</param>
        /// <param name="cursor">The position for the message in the frame</param>
        /// <param name="context">The decoding context</param>
        protected internal override void DecodeMessage(DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeUIntVar tmp_sessionId = new IeUIntVar();
            tmp_sessionId.Decode(frame, cursor, context);
            this.SessionId = tmp_sessionId;
            IeUIntVar tmp_capabilitiesLen = new IeUIntVar();
            tmp_capabilitiesLen.Decode(frame, cursor, context);
            this.CapabilitiesLen = tmp_capabilitiesLen;
            IeSolsarenCapabilities tmp_capabilities = new IeSolsarenCapabilities();
            tmp_capabilities.Decode(frame, cursor, context, this.CapabilitiesLen.Value);
            this.Capabilities = tmp_capabilities;
            IeSolsarenHeaders tmp_headers = new IeSolsarenHeaders();
            tmp_headers.Decode(frame, cursor, context, (UInt32)(cursor.BitsLeft / 8));
            this.Headers = tmp_headers;
        }
    }
}
