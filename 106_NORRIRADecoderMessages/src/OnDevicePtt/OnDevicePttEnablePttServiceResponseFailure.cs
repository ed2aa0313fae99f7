namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;
    using System;
    using System.ComponentModel;
    
    /// <summary>
    /// This message indicates that the server failed to enable the PTT service on the device.
    /// </summary>
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(34333)))]
    [ParentMessageAttribute(new byte[] {
            25,
            3}, typeof(OnDevicePttMessage))]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PTT Enable Service Response Failure")]
    public class OnDevicePttEnablePttServiceResponseFailure : OnDevicePttMessage
    {
        private uint m_errorCode;
        private PttFailureReason m_subCause;
        private ushort m_reasonLength;
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated m_optionalReason;
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttEnablePttServiceResponseFailure));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePttEnablePttServiceResponseFailure(identity, data);
        }
        
        protected OnDevicePttEnablePttServiceResponseFailure(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public uint ErrorCode
        {
            get
            {
                return this.m_errorCode;
            }
            internal set
            {
                this.m_errorCode = value;
            }
        }
        
        public PttFailureReason SubCause
        {
            get
            {
                return this.m_subCause;
            }
            internal set
            {
                this.m_subCause = value;
            }
        }
        
        public ushort ReasonLength
        {
            get
            {
                return this.m_reasonLength;
            }
            internal set
            {
                this.m_reasonLength = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated OptionalReason
        {
            get
            {
                return this.m_optionalReason;
            }
            internal set
            {
                this.m_optionalReason = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.ErrorCode = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            int subCause = ((int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16));
            this.SubCause = ((PttFailureReason)(subCause));
            this.ReasonLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.ReasonLength > 0)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated reason = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated();
                reason.Decode(frame, cursor, context);
                this.OptionalReason = reason;
            }
        }
    }
}
