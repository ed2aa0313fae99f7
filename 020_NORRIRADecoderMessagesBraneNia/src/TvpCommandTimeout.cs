namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Describes a Tvp Command Error (Error)
    /// </summary>
    [ParentMessage(0, typeof(TvpMessage))]
    [Message(MessageIdentity.Tvp_CommandTimeout)]
    [DisplayName("Tvp Command Error (Error)")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class TvpCommandTimeout : TvpMessage
    {
        private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_timeoutOnRequest = default;
        private Nullable<byte> m_optionaldata1 = default;
        private Nullable<byte> m_optionaldata2 = default;
        private Nullable<byte> m_optionaldata3 = default;
        
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpCommandTimeout));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpCommandTimeout(identity, data);
        }
        
        protected TvpCommandTimeout(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data ) : 
                 base(identity, data)
        {
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE TimeoutOnRequest
        {
            get
            {
                return this.m_timeoutOnRequest;
            }
            internal set
            {
                this.m_timeoutOnRequest = value;
            }
        }

        public Nullable<byte> Optionaldata1
        {
            get
            {
                return this.m_optionaldata1;
            }
            internal set
            {
                this.m_optionaldata1 = value;
            }
        }

        public Nullable<byte> Optionaldata2
        {
            get
            {
                return this.m_optionaldata2;
            }
            internal set
            {
                this.m_optionaldata2 = value;
            }
        }

        public Nullable<byte> Optionaldata3
        {
            get
            {
                return this.m_optionaldata3;
            }
            internal set
            {
                this.m_optionaldata3 = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE timeoutElement = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
            timeoutElement.Decode(frame, cursor, context);
            this.TimeoutOnRequest = timeoutElement;
            if ((cursor.BitsLeft >= 24))
            {
                this.Optionaldata1 = new System.Nullable<byte>(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                this.Optionaldata2 = new System.Nullable<byte>(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                this.Optionaldata3 = new System.Nullable<byte>(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
        }
    }
}
