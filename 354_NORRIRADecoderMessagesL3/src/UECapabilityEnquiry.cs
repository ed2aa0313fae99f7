using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [Message(MessageIdentity.MessageUeCapabilityEnquiry_WCDMA),
    ParentMessage(ParentNorriraArea.Wcdma, typeof(WcdmaRrcDcchDownlinkMessage)),
    DisplayNameAttribute("UE Capability Enquiry (DL-DCCH)")]
    public class UECapabilityEnquiry : WcdmaRrcDcchDownlinkMessage
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class choice_2_present { public const byte r3 = 0, later_than_r3 = 1; }
        #region Functions

        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(UECapabilityEnquiry));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new UECapabilityEnquiry(identity, data);
        }

        protected UECapabilityEnquiry(MessageIdentity identity, Frame data)
            : base(identity, data)
            {
            }
        #endregion

        #region Properties
        
        /// <summary name="Choice">Choice</summary>
        public System.Byte _choice_2 { get; internal set; }
        /// <summary name="Choice based on: r3">r3</summary>
        public Tagr3 Optionalr3 { get; internal set; }
        /// <summary name="IeRRC_TransactionIdentifier">IeRRC_TransactionIdentifier</summary>
        public IeRRC_TransactionIdentifier Optionallater_than_r3rrc_TransactionIdentifier { get; internal set; }
        #endregion

        #region Decoders
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Tagr3 lr3 = new Tagr3();
                    lr3.Decode(frame, cursor, context);
                    Optionalr3 =  lr3;
                    break;
                case 1:
                    IeRRC_TransactionIdentifier ltmp3 = new IeRRC_TransactionIdentifier();
                    ltmp3.Decode(frame, cursor, context);
                    Optionallater_than_r3rrc_TransactionIdentifier =    ltmp3;
                    break;
                default:
                    break;
            }
        }
        #endregion        
    
        #region Nested Types
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagr3
        {
            #region Properties
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }
            public IeUECapabilityEnquiry_r3_IEs ueCapabilityEnquiry_r3 { get; internal set; }
            public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
            #endregion

            #region Decoders
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap ltmp0 = new IeAsn1OptionalBitmap();
                ltmp0.Decode(frame, cursor, context,1);
                BitmapOfOptionalFlagsr3 =  ltmp0;
                IeUECapabilityEnquiry_r3_IEs ltmp1 = new IeUECapabilityEnquiry_r3_IEs();
                ltmp1.Decode(frame, cursor, context);
                ueCapabilityEnquiry_r3 =    ltmp1;
                if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
                {
                    TaglaterNonCriticalExtensions ltmp2 = new TaglaterNonCriticalExtensions();
                    ltmp2.Decode(frame, cursor, context);
                    OptionallaterNonCriticalExtensions =    ltmp2;
                }
            }
            #endregion        
        
            #region Nested Types
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TaglaterNonCriticalExtensions
            {
                #region Properties
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
                public IeAsn1PerDynamicBitString OptionalueCapabilityEnquiry_r3_add_ext { get; internal set; }
                public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }
                #endregion

                #region Decoders
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap ltmp0 = new IeAsn1OptionalBitmap();
                    ltmp0.Decode(frame, cursor, context,2);
                    BitmapOfOptionalFlagslaterNonCriticalExtensions =  ltmp0;
                    if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        IeAsn1PerDynamicBitString ltmp1 = new IeAsn1PerDynamicBitString();
                        ltmp1.Decode(frame, cursor, context);
                        OptionalueCapabilityEnquiry_r3_add_ext =    ltmp1;
                    }
                    if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                    {
                        Tagv4b0NonCriticalExtensions ltmp2 = new Tagv4b0NonCriticalExtensions();
                        ltmp2.Decode(frame, cursor, context);
                        Optionalv4b0NonCriticalExtensions =    ltmp2;
                    }
                }
                #endregion        
            
                #region Nested Types
                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagv4b0NonCriticalExtensions
                {
                    #region Properties
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }
                    public IeUECapabilityEnquiry_v4b0ext_IEs ueCapabilityEnquiry_v4b0ext { get; internal set; }
                    public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }
                    #endregion

                    #region Decoders
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap ltmp0 = new IeAsn1OptionalBitmap();
                        ltmp0.Decode(frame, cursor, context,1);
                        BitmapOfOptionalFlagsv4b0NonCriticalExtensions =  ltmp0;
                        IeUECapabilityEnquiry_v4b0ext_IEs ltmp1 = new IeUECapabilityEnquiry_v4b0ext_IEs();
                        ltmp1.Decode(frame, cursor, context);
                        ueCapabilityEnquiry_v4b0ext =    ltmp1;
                        if (BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            Tagv590NonCriticalExtensions ltmp2 = new Tagv590NonCriticalExtensions();
                            ltmp2.Decode(frame, cursor, context);
                            Optionalv590NonCriticalExtensions =    ltmp2;
                        }
                    }
                    #endregion                
                    #region Nested Types
                    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv590NonCriticalExtensions
                    {
                        #region Properties
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }
                        public IeUECapabilityEnquiry_v590ext_IEs ueCapabilityEnquiry_v590ext { get; internal set; }
                        public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }
                        #endregion

                        #region Decoders
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            IeAsn1OptionalBitmap ltmp0 = new IeAsn1OptionalBitmap();
                            ltmp0.Decode(frame, cursor, context,1);
                            BitmapOfOptionalFlagsv590NonCriticalExtensions =  ltmp0;
                            IeUECapabilityEnquiry_v590ext_IEs ltmp1 = new IeUECapabilityEnquiry_v590ext_IEs();
                            ltmp1.Decode(frame, cursor, context);
                            ueCapabilityEnquiry_v590ext =    ltmp1;
                            if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                Tagv770NonCriticalExtensions ltmp2 = new Tagv770NonCriticalExtensions();
                                ltmp2.Decode(frame, cursor, context);
                                Optionalv770NonCriticalExtensions =    ltmp2;
                            }
                        }
                        #endregion                
                        #region Nested Types
                        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv770NonCriticalExtensions
                        {
                            #region Properties
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }
                            public IeUECapabilityEnquiry_v770ext_IEs ueCapabilityEnquiry_v770ext { get; internal set; }
                            public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }
                            #endregion

                            #region Decoders
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                IeAsn1OptionalBitmap ltmp0 = new IeAsn1OptionalBitmap();
                                ltmp0.Decode(frame, cursor, context,1);
                                BitmapOfOptionalFlagsv770NonCriticalExtensions =  ltmp0;
                                IeUECapabilityEnquiry_v770ext_IEs ltmp1 = new IeUECapabilityEnquiry_v770ext_IEs();
                                ltmp1.Decode(frame, cursor, context);
                                ueCapabilityEnquiry_v770ext =    ltmp1;
                                if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    Tagv860NonCriticalExtensions ltmp2 = new Tagv860NonCriticalExtensions();
                                    ltmp2.Decode(frame, cursor, context);
                                    Optionalv860NonCriticalExtensions =    ltmp2;
                                }
                            }
                            #endregion                
                            #region Nested Types
                            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv860NonCriticalExtensions
                            {
                                #region Properties
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
                                public IeUECapabilityEnquiry_v860ext_IEs ueCapabilityEnquiry_v860ext { get; internal set; }
                                public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
                                #endregion

                                #region Decoders
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    IeAsn1OptionalBitmap ltmp0 = new IeAsn1OptionalBitmap();
                                    ltmp0.Decode(frame, cursor, context,1);
                                    BitmapOfOptionalFlagsv860NonCriticalExtensions =  ltmp0;
                                    IeUECapabilityEnquiry_v860ext_IEs ltmp1 = new IeUECapabilityEnquiry_v860ext_IEs();
                                    ltmp1.Decode(frame, cursor, context);
                                    ueCapabilityEnquiry_v860ext =    ltmp1;
                                    if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    {
                                        TagnonCriticalExtensions ltmp2 = new TagnonCriticalExtensions();
                                        ltmp2.Decode(frame, cursor, context);
                                        OptionalnonCriticalExtensions =    ltmp2;
                                    }
                                }
                                #endregion                
                                #region Nested Types
                                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class TagnonCriticalExtensions
                                {
                                    #region Properties
                                    #endregion

                                    #region Decoders
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                    }
                                    #endregion                                    
                                }
                            #endregion    
                            }
                        #endregion    
                        }
                    #endregion    
                    }
                #endregion    
                }
            #endregion    
            }
        #endregion    
        }
        #endregion
    }
}
