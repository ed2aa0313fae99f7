namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System;
    using System.ComponentModel;
    
    /// <summary>
    /// This message indicates that the phone is about to start the PTT datacall to server configured PTT group.
    /// </summary>
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(34304)))]
    [ParentMessageAttribute(new byte[] {
            16,
            1}, typeof(OnDevicePttMessage))]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PTT Make Call Request")]
    public class OnDevicePttMakeCallRequest : OnDevicePttMessage
    {
        
        /// <summary>
        /// This element gives details about a call recipient.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ListOfRecipientNumbersElement
        {
            private byte m_recipientNumberLength;
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated m_optionalRecipientNumber;
            /// <summary>
            /// This field indicates the length of the recipient msisdn field to follow.
            /// </summary>
            public byte RecipientNumberLength
            {
                get
                {
                    return this.m_recipientNumberLength;
                }
                internal set
                {
                    this.m_recipientNumberLength = value;
                }
            }
            
            /// <summary>
            /// This field contains the msisdn of the call recipient.
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated OptionalRecipientNumber
            {
                get
                {
                    return this.m_optionalRecipientNumber;
                }
                internal set
                {
                    this.m_optionalRecipientNumber = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RecipientNumberLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.RecipientNumberLength > 0)
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated recipientNumber = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated();
                    recipientNumber.Decode(frame, cursor, context);
                    this.OptionalRecipientNumber = recipientNumber;
                }
            }
        }
        private ReadOnlyCollection<OnDevicePttMakeCallRequest.ListOfRecipientNumbersElement> m_listOfRecipientNumbers;
        private ushort m_recipientCount;
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttMakeCallRequest));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePttMakeCallRequest(identity, data);
        }
        
        protected OnDevicePttMakeCallRequest(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public ushort RecipientCount
        {
            get
            {
                return this.m_recipientCount;
            }
            internal set
            {
                this.m_recipientCount = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<OnDevicePttMakeCallRequest.ListOfRecipientNumbersElement> ListOfRecipientNumbers
        {
            get
            {
                if (this.m_listOfRecipientNumbers == null)
                {
                    this.m_listOfRecipientNumbers = new ReadOnlyCollection<OnDevicePttMakeCallRequest.ListOfRecipientNumbersElement>(new System.Collections.Generic.List<OnDevicePttMakeCallRequest.ListOfRecipientNumbersElement>());
                }
                return this.m_listOfRecipientNumbers;
            }
            internal set
            {
                this.m_listOfRecipientNumbers = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.RecipientCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int capacity = 65536 >= ((int)this.RecipientCount) ? ((int)this.RecipientCount) : 65536;
            System.Collections.Generic.List<OnDevicePttMakeCallRequest.ListOfRecipientNumbersElement> recipients = new System.Collections.Generic.List<OnDevicePttMakeCallRequest.ListOfRecipientNumbersElement>(capacity);
            for (int index = 0; index < 65536 && index < RecipientCount; index++)
            {
                OnDevicePttMakeCallRequest.ListOfRecipientNumbersElement element = new OnDevicePttMakeCallRequest.ListOfRecipientNumbersElement();
                element.Decode(frame, cursor, context);
                recipients.Add(element);
            }
            this.ListOfRecipientNumbers = new ReadOnlyCollection<OnDevicePttMakeCallRequest.ListOfRecipientNumbersElement>(recipients);
        }
    }
}
