using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, DisplayName("UE Capability Information (UL-DCCH)")]
    [ParentMessage(7, typeof(EpsRrcDcchUplinkMessage))]
    [Message((MessageIdentity)14599)]
    public partial class EpsUeCapabilityInformation : EpsRrcDcchUplinkMessage
    {
        private IeRRC_TransactionIdentifier transactionIdentifier;
        
        private byte choice2;
        
        private EpsUeCapabilityInformation.Tagc1 c1;
        
        private EpsUeCapabilityInformation.TagcriticalExtensionsFuture criticalExtensionsFuture;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsUeCapabilityInformation));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EpsUeCapabilityInformation(identity, data);
        }
        
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
        {
            get
            {
                return this.transactionIdentifier;
            }
            internal set
            {
                this.transactionIdentifier = value;
            }
        }
        
        public byte _choice_2
        {
            get
            {
                return this.choice2;
            }
            internal set
            {
                this.choice2 = value;
            }
        }
        
        public EpsUeCapabilityInformation.Tagc1 Optionalc1
        {
            get
            {
                return this.c1;
            }
            internal set
            {
                this.c1 = value;
            }
        }
        
        public EpsUeCapabilityInformation.TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
        {
            get
            {
                return this.criticalExtensionsFuture;
            }
            internal set
            {
                this.criticalExtensionsFuture = value;
            }
        }
        
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeRRC_TransactionIdentifier ieRRC_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            ieRRC_TransactionIdentifier.Decode(frame, cursor, context);
            this.rrc_TransactionIdentifier = ieRRC_TransactionIdentifier;
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
                {
                    EpsUeCapabilityInformation.Tagc1 tagc = new EpsUeCapabilityInformation.Tagc1();
                    tagc.Decode(frame, cursor, context);
                    this.Optionalc1 = tagc;
                    return;
                }
                case 1:
                {
                    EpsUeCapabilityInformation.TagcriticalExtensionsFuture tagcriticalExtensionsFuture = new EpsUeCapabilityInformation.TagcriticalExtensionsFuture();
                    tagcriticalExtensionsFuture.Decode(frame, cursor, context);
                    this.OptionalcriticalExtensionsFuture = tagcriticalExtensionsFuture;
                    return;
                }
            }
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class Tagc1
        {
            private byte choice4;
            
            private IeUECapabilityInformation_r8_IEs ueCapabilityInformationR8;
            
            private EpsUeCapabilityInformation.Tagc1.Tagspare7 spare7;
            
            private EpsUeCapabilityInformation.Tagc1.Tagspare6 spare6;
            
            private EpsUeCapabilityInformation.Tagc1.Tagspare5 spare5;
            
            private EpsUeCapabilityInformation.Tagc1.Tagspare4 spare4;
            
            private EpsUeCapabilityInformation.Tagc1.Tagspare3 spare3;
            
            private EpsUeCapabilityInformation.Tagc1.Tagspare2 spare2;
            
            private EpsUeCapabilityInformation.Tagc1.Tagspare1 spare1;
            
            public byte _choice_4
            {
                get
                {
                    return this.choice4;
                }
                internal set
                {
                    this.choice4 = value;
                }
            }
            
            public IeUECapabilityInformation_r8_IEs OptionalueCapabilityInformation_r8
            {
                get
                {
                    return this.ueCapabilityInformationR8;
                }
                internal set
                {
                    this.ueCapabilityInformationR8 = value;
                }
            }
            
            public EpsUeCapabilityInformation.Tagc1.Tagspare7 Optionalspare7
            {
                get
                {
                    return this.spare7;
                }
                internal set
                {
                    this.spare7 = value;
                }
            }
            
            public EpsUeCapabilityInformation.Tagc1.Tagspare6 Optionalspare6
            {
                get
                {
                    return this.spare6;
                }
                internal set
                {
                    this.spare6 = value;
                }
            }
            
            public EpsUeCapabilityInformation.Tagc1.Tagspare5 Optionalspare5
            {
                get
                {
                    return this.spare5;
                }
                internal set
                {
                    this.spare5 = value;
                }
            }
            
            public EpsUeCapabilityInformation.Tagc1.Tagspare4 Optionalspare4
            {
                get
                {
                    return this.spare4;
                }
                internal set
                {
                    this.spare4 = value;
                }
            }
            
            public EpsUeCapabilityInformation.Tagc1.Tagspare3 Optionalspare3
            {
                get
                {
                    return this.spare3;
                }
                internal set
                {
                    this.spare3 = value;
                }
            }
            
            public EpsUeCapabilityInformation.Tagc1.Tagspare2 Optionalspare2
            {
                get
                {
                    return this.spare2;
                }
                internal set
                {
                    this.spare2 = value;
                }
            }
            
            public EpsUeCapabilityInformation.Tagc1.Tagspare1 Optionalspare1
            {
                get
                {
                    return this.spare1;
                }
                internal set
                {
                    this.spare1 = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                switch (this._choice_4)
                {
                    case 0:
                    {
                        IeUECapabilityInformation_r8_IEs ieUECapabilityInformation_r8_IEs = new IeUECapabilityInformation_r8_IEs();
                        ieUECapabilityInformation_r8_IEs.Decode(frame, cursor, context);
                        this.OptionalueCapabilityInformation_r8 = ieUECapabilityInformation_r8_IEs;
                        return;
                    }
                    case 1:
                    {
                        EpsUeCapabilityInformation.Tagc1.Tagspare7 tagspare = new EpsUeCapabilityInformation.Tagc1.Tagspare7();
                        tagspare.Decode(frame, cursor, context);
                        this.Optionalspare7 = tagspare;
                        return;
                    }
                    case 2:
                    {
                        EpsUeCapabilityInformation.Tagc1.Tagspare6 tagspare2 = new EpsUeCapabilityInformation.Tagc1.Tagspare6();
                        tagspare2.Decode(frame, cursor, context);
                        this.Optionalspare6 = tagspare2;
                        return;
                    }
                    case 3:
                    {
                        EpsUeCapabilityInformation.Tagc1.Tagspare5 tagspare3 = new EpsUeCapabilityInformation.Tagc1.Tagspare5();
                        tagspare3.Decode(frame, cursor, context);
                        this.Optionalspare5 = tagspare3;
                        return;
                    }
                    case 4:
                    {
                        EpsUeCapabilityInformation.Tagc1.Tagspare4 tagspare4 = new EpsUeCapabilityInformation.Tagc1.Tagspare4();
                        tagspare4.Decode(frame, cursor, context);
                        this.Optionalspare4 = tagspare4;
                        return;
                    }
                    case 5:
                    {
                        EpsUeCapabilityInformation.Tagc1.Tagspare3 tagspare5 = new EpsUeCapabilityInformation.Tagc1.Tagspare3();
                        tagspare5.Decode(frame, cursor, context);
                        this.Optionalspare3 = tagspare5;
                        return;
                    }
                    case 6:
                    {
                        EpsUeCapabilityInformation.Tagc1.Tagspare2 tagspare6 = new EpsUeCapabilityInformation.Tagc1.Tagspare2();
                        tagspare6.Decode(frame, cursor, context);
                        this.Optionalspare2 = tagspare6;
                        return;
                    }
                    case 7:
                    {
                        EpsUeCapabilityInformation.Tagc1.Tagspare1 tagspare7 = new EpsUeCapabilityInformation.Tagc1.Tagspare1();
                        tagspare7.Decode(frame, cursor, context);
                        this.Optionalspare1 = tagspare7;
                        return;
                    }
                }
            }
            
            public Tagc1()
            {
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class Tagspare7
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class Tagspare6
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class Tagspare5
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class Tagspare4
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class Tagspare3
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class Tagspare2
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class Tagspare1
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagcriticalExtensionsFuture
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
