namespace NORRIRA.Decoder.Messages.L3Eps
{    
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Bearer Resource Allocation Reject")]
    [ParentMessageAttribute(new byte[] { 2, 213 }, typeof(EpsSmMessage))]
    [MessageAttribute(MessageIdentity.BearerResourceAllocationReject)]
    public class BearerResourceAllocationReject : EpsSmMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, (Frame)data, typeof(BearerResourceAllocationReject));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new BearerResourceAllocationReject(identity, data);
        }

        protected BearerResourceAllocationReject(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        private IeESMCause causeField;

        public IeESMCause cause
        {
            get
            {
                return this.causeField;
            }
			internal set
            {
                this.causeField = value;
            }
        }
        
        private IeProtocolConfigurationOptions optionalProtocolConfigOptField;

        public IeProtocolConfigurationOptions OptionalProtocolConfigOpt
        {
            get
            {
                return this.optionalProtocolConfigOptField;
            }
			internal set
            {
                this.optionalProtocolConfigOptField = value;
            }
        }
        
        private IeGprsTimer3 optionalT3396ValueField;

        public IeGprsTimer3 OptionalT3396Value
        {
            get
            {
                return this.optionalT3396ValueField;
            }
			internal set
            {
                this.optionalT3396ValueField = value;
            }
        }
        
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
            IeESMCause cause = new IeESMCause();
            cause.Decode(frame, cursor, context);
            this.cause = cause;
            bool isDynamicOrTLVPartExist = true;
            while (isDynamicOrTLVPartExist)
            {
                // Checking for optional information element.
                if ((null == this.OptionalProtocolConfigOpt) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39))
                {
                    // Decode value element.
                    IeProtocolConfigurationOptions optionalProtocolConfigOpt = new IeProtocolConfigurationOptions();
                    optionalProtocolConfigOpt.Decode(frame, cursor, context);
                    this.OptionalProtocolConfigOpt = optionalProtocolConfigOpt;
                    continue;
                }
                
                if ((null == this.OptionalT3396Value) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 55))
                {
                    // Decode value element.
                    IeGprsTimer3 optionalT3396Value = new IeGprsTimer3();
                    optionalT3396Value.Decode(frame, cursor, context);
                    this.OptionalT3396Value = optionalT3396Value;
                    continue;
                }

				isDynamicOrTLVPartExist = false;
            }
        }
    }
}
