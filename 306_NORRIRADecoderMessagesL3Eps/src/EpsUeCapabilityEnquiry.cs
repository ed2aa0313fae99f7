namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Workflow.ComponentModel;

    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
#if !PocketPC
#endif
    #region RRC DL DCCH messages
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)14343)]
    [ParentMessage(14343 & 7, typeof(EpsRrcDcchDownlinkMessage))]
    [DisplayName("UE Capability Enquiry (DL-DCCH)")]
    public class EpsUeCapabilityEnquiry : EpsRrcDcchDownlinkMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {   
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsUeCapabilityEnquiry));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {            
            return new EpsUeCapabilityEnquiry(identity, data);
        }

        protected EpsUeCapabilityEnquiry(MessageIdentity identity, Frame data)
        : base(identity, data)
        {
        }
        
        private IeRRC_TransactionIdentifier rrcTransactionIdentifier;
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
        {
            get
            {
                return rrcTransactionIdentifier;
            }
            internal set
            {
                this.rrcTransactionIdentifier = value;
            }
        }

        private byte choice2;
        public byte _choice_2
        {
            get
            {
                return choice2;
            }
            internal set
            {
                this.choice2 = value;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagc1
        {
            private byte choice4;
            public byte _choice_4
            {
                get
                {
                    return choice4;
                }
                internal set
                {
                    this.choice4 = value;
                }
            }

            private IeUECapabilityEnquiry_r8_IEs ueCapabilityEnquiryR8;
            public IeUECapabilityEnquiry_r8_IEs OptionalueCapabilityEnquiry_r8
            {
                get
                {
                    return ueCapabilityEnquiryR8;
                }
                internal set
                {
                    this.ueCapabilityEnquiryR8 = value;
                }
            }

            private Tagspare3 spare3;
            public Tagspare3 Optionalspare3
            {
                get
                {
                    return spare3;
                }
                internal set
                {
                    this.spare3 = value;
                }
            }

            private Tagspare2 spare2;
            public Tagspare2 Optionalspare2
            {
                get
                {
                    return spare2;
                }
                internal set
                {
                    this.spare2 = value;
                }
            }

            private Tagspare1 spare1;
            public Tagspare1 Optionalspare1
            {
                get
                {
                    return spare1;
                }
                internal set
                {
                    this.spare1 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                switch ((uint)_choice_4)
                {
                    case 0:
                    {
                        IeUECapabilityEnquiry_r8_IEs elem_5;
                        elem_5 = new IeUECapabilityEnquiry_r8_IEs();
                        elem_5.Decode(frame, cursor, context);
                        this.OptionalueCapabilityEnquiry_r8 = elem_5;

                        return;
                    }

                    case 1:
                    {
                        Tagspare3 elem_6;
                        elem_6 = new Tagspare3();
                        elem_6.Decode(frame, cursor, context);
                        this.Optionalspare3 = elem_6;

                        return;
                    }

                    case 2:
                    {
                        Tagspare2 elem_7;
                        elem_7 = new Tagspare2();
                        elem_7.Decode(frame, cursor, context);
                        this.Optionalspare2 = elem_7;

                        return;
                    }

                    case 3:
                    {
                        Tagspare1 elem_8;
                        elem_8 = new Tagspare1();
                        elem_8.Decode(frame, cursor, context);
                        this.Optionalspare1 = elem_8;

                        return;
                    }
                    default:
                    {
                        break;
                    }
                }
            }
            
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare3
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare2
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare1
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }

        private Tagc1 c1;
        public Tagc1 Optionalc1
        {
            get
            {
                return c1;
            }
            internal set
            {
                this.c1 = value;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagcriticalExtensionsFuture
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        private TagcriticalExtensionsFuture criticalExtensionsFuture;
        public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
        {
            get
            {
                return criticalExtensionsFuture;
            }
            internal set
            {
                this.criticalExtensionsFuture = value;
            }
        }

        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeRRC_TransactionIdentifier elem_3;
            elem_3 = new IeRRC_TransactionIdentifier();
            elem_3.Decode(frame, cursor, context);
            rrc_TransactionIdentifier = elem_3;

            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
            {
                case 0:
                {
                    Tagc1 elem_4;
                    elem_4 = new Tagc1();
                    elem_4.Decode(frame, cursor, context);
                    this.Optionalc1 = elem_4;

                    return;
                }

                case 1:
                {
                    TagcriticalExtensionsFuture elem_9;
                    elem_9 = new TagcriticalExtensionsFuture();
                    elem_9.Decode(frame, cursor, context);
                    this.OptionalcriticalExtensionsFuture = elem_9;

                    return;
                }
                default:
                {
                    break;
                }
            }
        }
    }
    #endregion
}
