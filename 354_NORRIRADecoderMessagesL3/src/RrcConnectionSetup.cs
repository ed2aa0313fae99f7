namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Message definition for RRC Connection Setup
    /// </summary>
    [Serializable]  // For decoder serialization
    [Obfuscation(Feature = "renaming", Exclude = true)]  // For obfuscation exclusion
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(3, typeof(WcdmaRrcCcchDownlinkMessage))]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity) 4867)]
    [DisplayName("RRC Connection Setup (DL-CCCH)")]
    public class RrcConnectionSetup : WcdmaRrcCcchDownlinkMessage
    {
        /// <summary>Identify incoming message.</summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, 
            NORRIRA.DataModel.Cursor cursor, 
            NORRIRA.DataModel.Frame data, 
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RrcConnectionSetup));
        }

        /// <summary>Create message.</summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new RrcConnectionSetup(identity, data);
        }
        
        /// <summary>Internal constructor.</summary>
        protected RrcConnectionSetup(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>Property storing choice.</summary>
        public byte _choice_2
        {
            get;
            internal set;
        }

        /// <summary>Choice defined by r3.</summary>
        public RrcConnectionSetup.Tagr3 Optionalr3
        {
            get;
            internal set;
        }

        /// <summary>Choice defined by later-than-r3.</summary>
        public RrcConnectionSetup.Taglater_than_r3 Optionallater_than_r3
        {
            get;
            internal set;
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            _choice_2 = ((byte) (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (_choice_2)
            {
                case 0:
                {
                    RrcConnectionSetup.Tagr3 r = new RrcConnectionSetup.Tagr3();
                    r.Decode(frame, cursor, context);
                    this.Optionalr3 = r;
                }
                break;
                case 1:
                {
                    RrcConnectionSetup.Taglater_than_r3 later_than_r = new RrcConnectionSetup.Taglater_than_r3();
                    later_than_r.Decode(frame, cursor, context);
                    this.Optionallater_than_r3 = later_than_r;
                }
                break;
                default:
                break;
            }
        }
        
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagr3
        {
            /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3
            {
                get;
                internal set;
            }
            
            /// <summary>Property storing  rrcConnectionSetup-r3  </summary>
            public IeRRCConnectionSetup_r3_IEs rrcConnectionSetup_r3
            {
                get;
                internal set;
            }

            public RrcConnectionSetup.Tagr3.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_1 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                IeAsn1OptionalBitmap_1.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsr3 = IeAsn1OptionalBitmap_1;
                IeRRCConnectionSetup_r3_IEs IeRRCConnectionSetup_r3_IEs_1 = new IeRRCConnectionSetup_r3_IEs();
                IeRRCConnectionSetup_r3_IEs_1.Decode(frame, cursor, context);
                this.rrcConnectionSetup_r3 = IeRRCConnectionSetup_r3_IEs_1;
                if (this.BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
                {
                    RrcConnectionSetup.Tagr3.TaglaterNonCriticalExtensions TaglaterNonCriticalExtensions_2 = new RrcConnectionSetup.Tagr3.TaglaterNonCriticalExtensions();
                    TaglaterNonCriticalExtensions_2.Decode(frame, cursor, context);
                    this.OptionallaterNonCriticalExtensions = TaglaterNonCriticalExtensions_2;
                }
            }
            
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TaglaterNonCriticalExtensions
            {
                /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions
                {
                    get;
                    internal set;
                }

                /// <summary>Property storing  rrcConnectionSetup-r3-add-ext  </summary>
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString OptionalrrcConnectionSetup_r3_add_ext
                {
                    get;
                    internal set;
                }
                
                public RrcConnectionSetup.Tagr3.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions
                {
                    get;
                    internal set;
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_3 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                    IeAsn1OptionalBitmap_3.Decode(frame, cursor, context, 2);
                    this.BitmapOfOptionalFlagslaterNonCriticalExtensions = IeAsn1OptionalBitmap_3;
                    if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString IeAsn1PerDynamicBitString_4 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString();
                        IeAsn1PerDynamicBitString_4.Decode(frame, cursor, context);
                        this.OptionalrrcConnectionSetup_r3_add_ext = IeAsn1PerDynamicBitString_4;
                    }
                    if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                    {
                        RrcConnectionSetup.Tagr3.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions Tagv4b0NonCriticalExtensions_5 = new RrcConnectionSetup.Tagr3.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions();
                        Tagv4b0NonCriticalExtensions_5.Decode(frame, cursor, context);
                        this.Optionalv4b0NonCriticalExtensions = Tagv4b0NonCriticalExtensions_5;
                    }
                }
                
                [Serializable]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class Tagv4b0NonCriticalExtensions
                {
                    /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions
                    {
                        get;
                        internal set;
                    }
                    
                    /// <summary>Property storing  rrcConnectionSetup-v4b0ext  </summary>
                    public IeRRCConnectionSetup_v4b0ext_IEs rrcConnectionSetup_v4b0ext
                    {
                        get;
                        internal set;
                    }

                    public RrcConnectionSetup.Tagr3.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions
                    {
                        get;
                        internal set;
                    }
                    
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_7 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                        IeAsn1OptionalBitmap_7.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions = IeAsn1OptionalBitmap_7;
                        IeRRCConnectionSetup_v4b0ext_IEs IeRRCConnectionSetup_v4b0ext_IEs_8 = new IeRRCConnectionSetup_v4b0ext_IEs();
                        IeRRCConnectionSetup_v4b0ext_IEs_8.Decode(frame, cursor, context);
                        this.rrcConnectionSetup_v4b0ext = IeRRCConnectionSetup_v4b0ext_IEs_8;
                        if (this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            RrcConnectionSetup.Tagr3.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions Tagv590NonCriticalExtensions_9 = new RrcConnectionSetup.Tagr3.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions();
                            Tagv590NonCriticalExtensions_9.Decode(frame, cursor, context);
                            this.Optionalv590NonCriticalExtensions = Tagv590NonCriticalExtensions_9;
                        }
                    }

                    [Serializable]
                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv590NonCriticalExtensions
                    {
                        /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions
                        {
                            get;
                            internal set;
                        }
                        
                        /// <summary>Property storing  rrcConnectionSetup-v590ext  </summary>
                        public IeRRCConnectionSetup_v590ext_IEs rrcConnectionSetup_v590ext
                        {
                            get;
                            internal set;
                        }

                        public RrcConnectionSetup.Tagr3.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions
                        {
                            get;
                            internal set;
                        }
                        
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_10 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                            IeAsn1OptionalBitmap_10.Decode(frame, cursor, context, 1);
                            this.BitmapOfOptionalFlagsv590NonCriticalExtensions = IeAsn1OptionalBitmap_10;
                            IeRRCConnectionSetup_v590ext_IEs IeRRCConnectionSetup_v590ext_IEs_11 = new IeRRCConnectionSetup_v590ext_IEs();
                            IeRRCConnectionSetup_v590ext_IEs_11.Decode(frame, cursor, context);
                            this.rrcConnectionSetup_v590ext = IeRRCConnectionSetup_v590ext_IEs_11;
                            if (this.BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                RrcConnectionSetup.Tagr3.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions Tagv690NonCriticalExtensions_12 = new RrcConnectionSetup.Tagr3.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions();
                                Tagv690NonCriticalExtensions_12.Decode(frame, cursor, context);
                                this.Optionalv690NonCriticalExtensions = Tagv690NonCriticalExtensions_12;
                            }
                        }

                        [Serializable]
                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv690NonCriticalExtensions
                        {
                            /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions
                            {
                                get;
                                internal set;
                            }
                            
                            /// <summary>Property storing  rrcConnectionSetup-v690ext  </summary>
                            public IeRRCConnectionSetup_v690ext_IEs rrcConnectionSetup_v690ext
                            {
                                get;
                                internal set;
                            }

                            public RrcConnectionSetup.Tagr3.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions
                            {
                                get;
                                internal set;
                            }
                            
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                            {
                                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_13 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                IeAsn1OptionalBitmap_13.Decode(frame, cursor, context, 1);
                                this.BitmapOfOptionalFlagsv690NonCriticalExtensions = IeAsn1OptionalBitmap_13;
                                IeRRCConnectionSetup_v690ext_IEs IeRRCConnectionSetup_v690ext_IEs_14 = new IeRRCConnectionSetup_v690ext_IEs();
                                IeRRCConnectionSetup_v690ext_IEs_14.Decode(frame, cursor, context);
                                this.rrcConnectionSetup_v690ext = IeRRCConnectionSetup_v690ext_IEs_14;
                                if (this.BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    RrcConnectionSetup.Tagr3.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.TagnonCriticalExtensions TagnonCriticalExtensions_15 = new RrcConnectionSetup.Tagr3.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.TagnonCriticalExtensions();
                                    TagnonCriticalExtensions_15.Decode(frame, cursor, context);
                                    this.OptionalnonCriticalExtensions = TagnonCriticalExtensions_15;
                                }
                            }

                            [Serializable]
                            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class TagnonCriticalExtensions
                            {
                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                {
                                }
                            }
                        }
                    }
                }
            }
        }
        
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Taglater_than_r3
        {
            /// <summary>Property storing  initialUE-Identity  </summary>
            public IeInitialUE_Identity initialUE_Identity
            {
                get;
                internal set;
            }
            
            /// <summary>Property storing  rrc-TransactionIdentifier  </summary>
            public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
            {
                get;
                internal set;
            }

            /// <summary>Property storing choice.</summary>
            public byte _choice_4
            {
                get;
                internal set;
            }

            public RrcConnectionSetup.Taglater_than_r3.Tagr4 Optionalr4
            {
                get;
                internal set;
            }

            public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions OptionalcriticalExtensions
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeInitialUE_Identity IeInitialUE_Identity_16 = new IeInitialUE_Identity();
                IeInitialUE_Identity_16.Decode(frame, cursor, context);
                this.initialUE_Identity = IeInitialUE_Identity_16;
                IeRRC_TransactionIdentifier IeRRC_TransactionIdentifier_17 = new IeRRC_TransactionIdentifier();
                IeRRC_TransactionIdentifier_17.Decode(frame, cursor, context);
                this.rrc_TransactionIdentifier = IeRRC_TransactionIdentifier_17;
                this._choice_4 = ((byte) (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                switch (_choice_4)
                {
                    case 0:
                    {
                        RrcConnectionSetup.Taglater_than_r3.Tagr4 Tagr4_18 = new RrcConnectionSetup.Taglater_than_r3.Tagr4();
                        Tagr4_18.Decode(frame, cursor, context);
                        this.Optionalr4 = Tagr4_18;
                    }
                    break;
                    case 1:
                    {
                        RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions TagcriticalExtensions_19 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions();
                        TagcriticalExtensions_19.Decode(frame, cursor, context);
                        this.OptionalcriticalExtensions = TagcriticalExtensions_19;
                    }
                    break;
                    default:
                    break;
                }
            }
            
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagr4
            {
                /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsr4
                {
                    get;
                    internal set;
                }
                
                /// <summary>Property storing  rrcConnectionSetup-r4  </summary>
                public IeRRCConnectionSetup_r4_IEs rrcConnectionSetup_r4
                {
                    get;
                    internal set;
                }

                public RrcConnectionSetup.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions Optionalv4d0NonCriticalExtensions
                {
                    get;
                    internal set;
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_21 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                    IeAsn1OptionalBitmap_21.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagsr4 = IeAsn1OptionalBitmap_21;
                    IeRRCConnectionSetup_r4_IEs IeRRCConnectionSetup_r4_IEs_22 = new IeRRCConnectionSetup_r4_IEs();
                    IeRRCConnectionSetup_r4_IEs_22.Decode(frame, cursor, context);
                    this.rrcConnectionSetup_r4 = IeRRCConnectionSetup_r4_IEs_22;
                    if (this.BitmapOfOptionalFlagsr4.BitFlagIsValidAndEnabled(0))
                    {
                        RrcConnectionSetup.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions Tagv4d0NonCriticalExtensions_23 = new RrcConnectionSetup.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions();
                        Tagv4d0NonCriticalExtensions_23.Decode(frame, cursor, context);
                        this.Optionalv4d0NonCriticalExtensions = Tagv4d0NonCriticalExtensions_23;
                    }
                }
                
                [Serializable]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class Tagv4d0NonCriticalExtensions
                {
                    /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4d0NonCriticalExtensions
                    {
                        get;
                        internal set;
                    }
                    
                    /// <summary>Property storing  rrcConnectionSetup-r4-add-ext  </summary>
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString OptionalrrcConnectionSetup_r4_add_ext
                    {
                        get;
                        internal set;
                    }
                    
                    public RrcConnectionSetup.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1 Optionalv590NonCriticalExtensions_1
                    {
                        get;
                        internal set;
                    }
                    
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_25 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                        IeAsn1OptionalBitmap_25.Decode(frame, cursor, context, 2);
                        this.BitmapOfOptionalFlagsv4d0NonCriticalExtensions = IeAsn1OptionalBitmap_25;
                        if (this.BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString IeAsn1PerDynamicBitString_26 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString();
                            IeAsn1PerDynamicBitString_26.Decode(frame, cursor, context);
                            this.OptionalrrcConnectionSetup_r4_add_ext = IeAsn1PerDynamicBitString_26;
                        }
                        if (this.BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                        {
                            RrcConnectionSetup.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1 Tagv590NonCriticalExtensions_1_27 = new RrcConnectionSetup.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1();
                            Tagv590NonCriticalExtensions_1_27.Decode(frame, cursor, context);
                            this.Optionalv590NonCriticalExtensions_1 = Tagv590NonCriticalExtensions_1_27;
                        }
                    }
                    
                    [Serializable]
                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv590NonCriticalExtensions_1
                    {
                        /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions
                        {
                            get;
                            internal set;
                        }
                        
                        /// <summary>Property storing  rrcConnectionSetup-v590ext  </summary>
                        public IeRRCConnectionSetup_v590ext_IEs rrcConnectionSetup_v590ext
                        {
                            get;
                            internal set;
                        }
                        
                        public RrcConnectionSetup.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1.Tagv690NonCriticalExtensions_1 Optionalv690NonCriticalExtensions_1
                        {
                            get;
                            internal set;
                        }
                        
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_28 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                            IeAsn1OptionalBitmap_28.Decode(frame, cursor, context, 1);
                            this.BitmapOfOptionalFlagsv590NonCriticalExtensions = IeAsn1OptionalBitmap_28;
                            IeRRCConnectionSetup_v590ext_IEs IeRRCConnectionSetup_v590ext_IEs_29 = new IeRRCConnectionSetup_v590ext_IEs();
                            IeRRCConnectionSetup_v590ext_IEs_29.Decode(frame, cursor, context);
                            this.rrcConnectionSetup_v590ext = IeRRCConnectionSetup_v590ext_IEs_29;
                            if (this.BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                RrcConnectionSetup.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1.Tagv690NonCriticalExtensions_1 Tagv690NonCriticalExtensions_1_30 = new RrcConnectionSetup.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1.Tagv690NonCriticalExtensions_1();
                                Tagv690NonCriticalExtensions_1_30.Decode(frame, cursor, context);
                                this.Optionalv690NonCriticalExtensions_1 = Tagv690NonCriticalExtensions_1_30;
                            }
                        }

                        [Serializable]
                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv690NonCriticalExtensions_1
                        {
                            /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions
                            {
                                get;
                                internal set;
                            }
                            
                            /// <summary>Property storing  rrcConnectionSetup-v690ext  </summary>
                            public IeRRCConnectionSetup_v690ext_IEs rrcConnectionSetup_v690ext
                            {
                                get;
                                internal set;
                            }
                            
                            public RrcConnectionSetup.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1.Tagv690NonCriticalExtensions_1.TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1
                            {
                                get;
                                internal set;
                            }
                            
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                            {
                                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_31 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                IeAsn1OptionalBitmap_31.Decode(frame, cursor, context, 1);
                                this.BitmapOfOptionalFlagsv690NonCriticalExtensions = IeAsn1OptionalBitmap_31;
                                IeRRCConnectionSetup_v690ext_IEs IeRRCConnectionSetup_v690ext_IEs_32 = new IeRRCConnectionSetup_v690ext_IEs();
                                IeRRCConnectionSetup_v690ext_IEs_32.Decode(frame, cursor, context);
                                this.rrcConnectionSetup_v690ext = IeRRCConnectionSetup_v690ext_IEs_32;
                                if (this.BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    RrcConnectionSetup.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1.Tagv690NonCriticalExtensions_1.TagnonCriticalExtensions_1 TagnonCriticalExtensions_1_33 = new RrcConnectionSetup.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1.Tagv690NonCriticalExtensions_1.TagnonCriticalExtensions_1();
                                    TagnonCriticalExtensions_1_33.Decode(frame, cursor, context);
                                    this.OptionalnonCriticalExtensions_1 = TagnonCriticalExtensions_1_33;
                                }
                            }

                            [Serializable]
                            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class TagnonCriticalExtensions_1
                            {
                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                {
                                }
                            }
                        }
                    }
                }
            }
            
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagcriticalExtensions
            {
                /// <summary>Property storing choice.</summary>
                public byte _choice_6
                {
                    get;
                    internal set;
                }

                public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.Tagr5 Optionalr5
                {
                    get;
                    internal set;
                }

                public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1 OptionalcriticalExtensions_1
                {
                    get;
                    internal set;
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this._choice_6 = ((byte) (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    switch (_choice_6)
                    {
                        case 0:
                        {
                            RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.Tagr5 Tagr5_35 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.Tagr5();
                            Tagr5_35.Decode(frame, cursor, context);
                            this.Optionalr5 = Tagr5_35;
                        }
                        break;
                        case 1:
                        {
                            RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1 TagcriticalExtensions_1_36 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1();
                            TagcriticalExtensions_1_36.Decode(frame, cursor, context);
                            this.OptionalcriticalExtensions_1 = TagcriticalExtensions_1_36;
                        }
                        break;
                        default:
                        break;
                    }
                }
                
                [Serializable]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class Tagr5
                {
                    /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsr5
                    {
                        get;
                        internal set;
                    }
                    
                    /// <summary>Property storing  rrcConnectionSetup-r5  </summary>
                    public IeRRCConnectionSetup_r5_IEs rrcConnectionSetup_r5
                    {
                        get;
                        internal set;
                    }
                    
                    /// <summary>Property storing  rrcConnectionSetup-r5-add-ext  </summary>
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString OptionalrrcConnectionSetup_r5_add_ext
                    {
                        get;
                        internal set;
                    }

                    public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2 Optionalv690NonCriticalExtensions_2
                    {
                        get;
                        internal set;
                    }
                    
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_38 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                        IeAsn1OptionalBitmap_38.Decode(frame, cursor, context, 2);
                        this.BitmapOfOptionalFlagsr5 = IeAsn1OptionalBitmap_38;
                        IeRRCConnectionSetup_r5_IEs IeRRCConnectionSetup_r5_IEs_39 = new IeRRCConnectionSetup_r5_IEs();
                        IeRRCConnectionSetup_r5_IEs_39.Decode(frame, cursor, context);
                        this.rrcConnectionSetup_r5 = IeRRCConnectionSetup_r5_IEs_39;
                        if (this.BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(0))
                        {
                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString IeAsn1PerDynamicBitString_40 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString();
                            IeAsn1PerDynamicBitString_40.Decode(frame, cursor, context);
                            this.OptionalrrcConnectionSetup_r5_add_ext = IeAsn1PerDynamicBitString_40;
                        }
                        if (this.BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(1))
                        {
                            RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2 Tagv690NonCriticalExtensions_2_41 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2();
                            Tagv690NonCriticalExtensions_2_41.Decode(frame, cursor, context);
                            this.Optionalv690NonCriticalExtensions_2 = Tagv690NonCriticalExtensions_2_41;
                        }
                    }
                    
                    [Serializable]
                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv690NonCriticalExtensions_2
                    {
                        /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions
                        {
                            get;
                            internal set;
                        }
                        
                        /// <summary>Property storing  rrcConnectionSetup-v690ext  </summary>
                        public IeRRCConnectionSetup_v690ext_IEs rrcConnectionSetup_v690ext
                        {
                            get;
                            internal set;
                        }

                        public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2.TagnonCriticalExtensions_2 OptionalnonCriticalExtensions_2
                        {
                            get;
                            internal set;
                        }
                        
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_42 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                            IeAsn1OptionalBitmap_42.Decode(frame, cursor, context, 1);
                            this.BitmapOfOptionalFlagsv690NonCriticalExtensions = IeAsn1OptionalBitmap_42;
                            IeRRCConnectionSetup_v690ext_IEs IeRRCConnectionSetup_v690ext_IEs_43 = new IeRRCConnectionSetup_v690ext_IEs();
                            IeRRCConnectionSetup_v690ext_IEs_43.Decode(frame, cursor, context);
                            this.rrcConnectionSetup_v690ext = IeRRCConnectionSetup_v690ext_IEs_43;
                            if (this.BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2.TagnonCriticalExtensions_2 TagnonCriticalExtensions_2_44 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2.TagnonCriticalExtensions_2();
                                TagnonCriticalExtensions_2_44.Decode(frame, cursor, context);
                                this.OptionalnonCriticalExtensions_2 = TagnonCriticalExtensions_2_44;
                            }
                        }

                        [Serializable]
                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class TagnonCriticalExtensions_2
                        {
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                            {
                            }
                        }
                    }
                }
                
                [Serializable]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagcriticalExtensions_1
                {
                    /// <summary>Property storing choice.</summary>
                    public byte _choice_8
                    {
                        get;
                        internal set;
                    }

                    public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6 Optionalr6
                    {
                        get;
                        internal set;
                    }

                    public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2 OptionalcriticalExtensions_2
                    {
                        get;
                        internal set;
                    }
                    
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        this._choice_8 = ((byte) (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        switch (_choice_8)
                        {
                            case 0:
                            {
                                RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6 Tagr6_45 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6();
                                Tagr6_45.Decode(frame, cursor, context);
                                this.Optionalr6 = Tagr6_45;
                            }
                            break;
                            case 1:
                            {
                                RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2 TagcriticalExtensions_2_46 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2();
                                TagcriticalExtensions_2_46.Decode(frame, cursor, context);
                                this.OptionalcriticalExtensions_2 = TagcriticalExtensions_2_46;
                            }
                            break;
                            default:
                            break;
                        }
                    }
                    
                    [Serializable]
                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class Tagr6
                    {
                        /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsr6
                        {
                            get;
                            internal set;
                        }
                        
                        /// <summary>Property storing  rrcConnectionSetup-r6  </summary>
                        public IeRRCConnectionSetup_r6_IEs rrcConnectionSetup_r6
                        {
                            get;
                            internal set;
                        }
                        
                        /// <summary>Property storing  rrcConnectionSetup-r6-add-ext  </summary>
                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString OptionalrrcConnectionSetup_r6_add_ext
                        {
                            get;
                            internal set;
                        }

                        public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6.Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions
                        {
                            get;
                            internal set;
                        }
                        
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_48 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                            IeAsn1OptionalBitmap_48.Decode(frame, cursor, context, 2);
                            this.BitmapOfOptionalFlagsr6 = IeAsn1OptionalBitmap_48;
                            IeRRCConnectionSetup_r6_IEs IeRRCConnectionSetup_r6_IEs_49 = new IeRRCConnectionSetup_r6_IEs();
                            IeRRCConnectionSetup_r6_IEs_49.Decode(frame, cursor, context);
                            this.rrcConnectionSetup_r6 = IeRRCConnectionSetup_r6_IEs_49;
                            if (this.BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(0))
                            {
                                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString IeAsn1PerDynamicBitString_50 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString();
                                IeAsn1PerDynamicBitString_50.Decode(frame, cursor, context);
                                this.OptionalrrcConnectionSetup_r6_add_ext = IeAsn1PerDynamicBitString_50;
                            }
                            if (this.BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(1))
                            {
                                RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6.Tagv6b0NonCriticalExtensions Tagv6b0NonCriticalExtensions_51 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6.Tagv6b0NonCriticalExtensions();
                                Tagv6b0NonCriticalExtensions_51.Decode(frame, cursor, context);
                                this.Optionalv6b0NonCriticalExtensions = Tagv6b0NonCriticalExtensions_51;
                            }
                        }
                        
                        [Serializable]
                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv6b0NonCriticalExtensions
                        {
                            /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions
                            {
                                get;
                                internal set;
                            }
                            
                            /// <summary>Property storing  rrcConnectionSetup-v6b0ext  </summary>
                            public IeRRCConnectionSetup_v6b0ext_IEs rrcConnectionSetup_v6b0ext
                            {
                                get;
                                internal set;
                            }

                            public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6.Tagv6b0NonCriticalExtensions.TagnonCriticalExtensions_3 OptionalnonCriticalExtensions_3
                            {
                                get;
                                internal set;
                            }
                            
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                            {
                                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_52 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                IeAsn1OptionalBitmap_52.Decode(frame, cursor, context, 1);
                                this.BitmapOfOptionalFlagsv6b0NonCriticalExtensions = IeAsn1OptionalBitmap_52;
                                IeRRCConnectionSetup_v6b0ext_IEs IeRRCConnectionSetup_v6b0ext_IEs_53 = new IeRRCConnectionSetup_v6b0ext_IEs();
                                IeRRCConnectionSetup_v6b0ext_IEs_53.Decode(frame, cursor, context);
                                this.rrcConnectionSetup_v6b0ext = IeRRCConnectionSetup_v6b0ext_IEs_53;
                                if (this.BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6.Tagv6b0NonCriticalExtensions.TagnonCriticalExtensions_3 TagnonCriticalExtensions_3_54 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6.Tagv6b0NonCriticalExtensions.TagnonCriticalExtensions_3();
                                    TagnonCriticalExtensions_3_54.Decode(frame, cursor, context);
                                    this.OptionalnonCriticalExtensions_3 = TagnonCriticalExtensions_3_54;
                                }
                            }

                            [Serializable]
                            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class TagnonCriticalExtensions_3
                            {
                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                {
                                }
                            }
                        }
                    }
                    
                    [Serializable]
                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class TagcriticalExtensions_2
                    {
                        /// <summary>Property storing choice.</summary>
                        public byte _choice_10
                        {
                            get;
                            internal set;
                        }

                        public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7 Optionalr7
                        {
                            get;
                            internal set;
                        }

                        public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3 OptionalcriticalExtensions_3
                        {
                            get;
                            internal set;
                        }
                        
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            this._choice_10 = ((byte) (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                            switch (_choice_10)
                            {
                                case 0:
                                {
                                    RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7 Tagr7_55 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7();
                                    Tagr7_55.Decode(frame, cursor, context);
                                    this.Optionalr7 = Tagr7_55;
                                }
                                break;
                                case 1:
                                {
                                    RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3 TagcriticalExtensions_3_56 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3();
                                    TagcriticalExtensions_3_56.Decode(frame, cursor, context);
                                    this.OptionalcriticalExtensions_3 = TagcriticalExtensions_3_56;
                                }
                                break;
                                default:
                                break;
                            }
                        }
                        
                        [Serializable]
                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class Tagr7
                        {
                            /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsr7
                            {
                                get;
                                internal set;
                            }
                            
                            /// <summary>Property storing  rrcConnectionSetup-r7  </summary>
                            public IeRRCConnectionSetup_r7_IEs rrcConnectionSetup_r7
                            {
                                get;
                                internal set;
                            }
                            
                            /// <summary>Property storing  rrcConnectionSetup-r7-add-ext  </summary>
                            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString OptionalrrcConnectionSetup_r7_add_ext
                            {
                                get;
                                internal set;
                            }

                            public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions Optionalv780NonCriticalExtensions
                            {
                                get;
                                internal set;
                            }
                            
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                            {
                                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_58 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                IeAsn1OptionalBitmap_58.Decode(frame, cursor, context, 2);
                                this.BitmapOfOptionalFlagsr7 = IeAsn1OptionalBitmap_58;
                                IeRRCConnectionSetup_r7_IEs IeRRCConnectionSetup_r7_IEs_59 = new IeRRCConnectionSetup_r7_IEs();
                                IeRRCConnectionSetup_r7_IEs_59.Decode(frame, cursor, context);
                                this.rrcConnectionSetup_r7 = IeRRCConnectionSetup_r7_IEs_59;
                                if (this.BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(0))
                                {
                                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString IeAsn1PerDynamicBitString_60 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString();
                                    IeAsn1PerDynamicBitString_60.Decode(frame, cursor, context);
                                    this.OptionalrrcConnectionSetup_r7_add_ext = IeAsn1PerDynamicBitString_60;
                                }
                                if (this.BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(1))
                                {
                                    RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions Tagv780NonCriticalExtensions_61 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions();
                                    Tagv780NonCriticalExtensions_61.Decode(frame, cursor, context);
                                    this.Optionalv780NonCriticalExtensions = Tagv780NonCriticalExtensions_61;
                                }
                            }
                            
                            [Serializable]
                            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv780NonCriticalExtensions
                            {
                                /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv780NonCriticalExtensions
                                {
                                    get;
                                    internal set;
                                }
                                
                                /// <summary>Property storing  rrcConnectionSetup-v780ext  </summary>
                                public IeRRCConnectionSetup_v780ext_IEs rrcConnectionSetup_v780ext
                                {
                                    get;
                                    internal set;
                                }

                                public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions Optionalv7d0NonCriticalExtensions
                                {
                                    get;
                                    internal set;
                                }
                                
                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                {
                                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_62 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                    IeAsn1OptionalBitmap_62.Decode(frame, cursor, context, 1);
                                    this.BitmapOfOptionalFlagsv780NonCriticalExtensions = IeAsn1OptionalBitmap_62;
                                    IeRRCConnectionSetup_v780ext_IEs IeRRCConnectionSetup_v780ext_IEs_63 = new IeRRCConnectionSetup_v780ext_IEs();
                                    IeRRCConnectionSetup_v780ext_IEs_63.Decode(frame, cursor, context);
                                    this.rrcConnectionSetup_v780ext = IeRRCConnectionSetup_v780ext_IEs_63;
                                    if (this.BitmapOfOptionalFlagsv780NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    {
                                        RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions Tagv7d0NonCriticalExtensions_64 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions();
                                        Tagv7d0NonCriticalExtensions_64.Decode(frame, cursor, context);
                                        this.Optionalv7d0NonCriticalExtensions = Tagv7d0NonCriticalExtensions_64;
                                    }
                                }
                                
                                [Serializable]
                                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv7d0NonCriticalExtensions
                                {
                                    /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensions
                                    {
                                        get;
                                        internal set;
                                    }
                                    
                                    /// <summary>Property storing  rrcConnectionSetup-v7d0ext  </summary>
                                    public IeRRCConnectionSetup_v7d0ext_IEs rrcConnectionSetup_v7d0ext
                                    {
                                        get;
                                        internal set;
                                    }

                                    public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions.TagnonCriticalExtensions_4 OptionalnonCriticalExtensions_4
                                    {
                                        get;
                                        internal set;
                                    }
                                    
                                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                    {
                                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_65 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                        IeAsn1OptionalBitmap_65.Decode(frame, cursor, context, 1);
                                        this.BitmapOfOptionalFlagsv7d0NonCriticalExtensions = IeAsn1OptionalBitmap_65;
                                        IeRRCConnectionSetup_v7d0ext_IEs IeRRCConnectionSetup_v7d0ext_IEs_66 = new IeRRCConnectionSetup_v7d0ext_IEs();
                                        IeRRCConnectionSetup_v7d0ext_IEs_66.Decode(frame, cursor, context);
                                        this.rrcConnectionSetup_v7d0ext = IeRRCConnectionSetup_v7d0ext_IEs_66;
                                        if (this.BitmapOfOptionalFlagsv7d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        {
                                            RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions.TagnonCriticalExtensions_4 TagnonCriticalExtensions_4_67 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions.TagnonCriticalExtensions_4();
                                            TagnonCriticalExtensions_4_67.Decode(frame, cursor, context);
                                            this.OptionalnonCriticalExtensions_4 = TagnonCriticalExtensions_4_67;
                                        }
                                    }

                                    [Serializable]
                                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                    public class TagnonCriticalExtensions_4
                                    {
                                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                        {
                                        }
                                    }
                                }
                            }
                        }
                        
                        [Serializable]
                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class TagcriticalExtensions_3
                        {
                            /// <summary>Property storing choice.</summary>
                            public byte _choice_12
                            {
                                get;
                                internal set;
                            }

                            public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8 Optionalr8
                            {
                                get;
                                internal set;
                            }

                            public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4 OptionalcriticalExtensions_4
                            {
                                get;
                                internal set;
                            }
                            
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                            {
                                this._choice_12 = ((byte) (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                switch (_choice_12)
                                {
                                    case 0:
                                    {
                                        RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8 Tagr8_68 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8();
                                        Tagr8_68.Decode(frame, cursor, context);
                                        this.Optionalr8 = Tagr8_68;
                                    }
                                    break;
                                    case 1:
                                    {
                                        RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4 TagcriticalExtensions_4_69 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4();
                                        TagcriticalExtensions_4_69.Decode(frame, cursor, context);
                                        this.OptionalcriticalExtensions_4 = TagcriticalExtensions_4_69;
                                    }
                                    break;
                                    default:
                                    break;
                                }
                            }
                            
                            [Serializable]
                            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class Tagr8
                            {
                                /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsr8
                                {
                                    get;
                                    internal set;
                                }
                                
                                /// <summary>Property storing  rrcConnectionSetup-r8  </summary>
                                public IeRRCConnectionSetup_r8_IEs rrcConnectionSetup_r8
                                {
                                    get;
                                    internal set;
                                }
                                
                                /// <summary>Property storing  rrcConnectionSetup-r8-add-ext  </summary>
                                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString OptionalrrcConnectionSetup_r8_add_ext
                                {
                                    get;
                                    internal set;
                                }

                                public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1 Optionalv7d0NonCriticalExtensions_1
                                {
                                    get;
                                    internal set;
                                }
                                
                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                {
                                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_70 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                    IeAsn1OptionalBitmap_70.Decode(frame, cursor, context, 2);
                                    this.BitmapOfOptionalFlagsr8 = IeAsn1OptionalBitmap_70;
                                    IeRRCConnectionSetup_r8_IEs IeRRCConnectionSetup_r8_IEs_71 = new IeRRCConnectionSetup_r8_IEs();
                                    IeRRCConnectionSetup_r8_IEs_71.Decode(frame, cursor, context);
                                    this.rrcConnectionSetup_r8 = IeRRCConnectionSetup_r8_IEs_71;
                                    if (this.BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(0))
                                    {
                                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString IeAsn1PerDynamicBitString_72 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString();
                                        IeAsn1PerDynamicBitString_72.Decode(frame, cursor, context);
                                        this.OptionalrrcConnectionSetup_r8_add_ext = IeAsn1PerDynamicBitString_72;
                                    }
                                    if (this.BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(1))
                                    {
                                        RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1 Tagv7d0NonCriticalExtensions_1_73 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1();
                                        Tagv7d0NonCriticalExtensions_1_73.Decode(frame, cursor, context);
                                        this.Optionalv7d0NonCriticalExtensions_1 = Tagv7d0NonCriticalExtensions_1_73;
                                    }
                                }
                                
                                [Serializable]
                                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv7d0NonCriticalExtensions_1
                                {
                                    /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensions
                                    {
                                        get;
                                        internal set;
                                    }
                                    
                                    /// <summary>Property storing  rrcConnectionSetup-v7d0ext  </summary>
                                    public IeRRCConnectionSetup_v7d0ext_IEs rrcConnectionSetup_v7d0ext
                                    {
                                        get;
                                        internal set;
                                    }

                                    public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions Optionalv890NonCriticalExtensions
                                    {
                                        get;
                                        internal set;
                                    }
                                    
                                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                    {
                                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_74 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                        IeAsn1OptionalBitmap_74.Decode(frame, cursor, context, 1);
                                        this.BitmapOfOptionalFlagsv7d0NonCriticalExtensions = IeAsn1OptionalBitmap_74;
                                        IeRRCConnectionSetup_v7d0ext_IEs IeRRCConnectionSetup_v7d0ext_IEs_75 = new IeRRCConnectionSetup_v7d0ext_IEs();
                                        IeRRCConnectionSetup_v7d0ext_IEs_75.Decode(frame, cursor, context);
                                        this.rrcConnectionSetup_v7d0ext = IeRRCConnectionSetup_v7d0ext_IEs_75;
                                        if (this.BitmapOfOptionalFlagsv7d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        {
                                            RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions Tagv890NonCriticalExtensions_76 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions();
                                            Tagv890NonCriticalExtensions_76.Decode(frame, cursor, context);
                                            this.Optionalv890NonCriticalExtensions = Tagv890NonCriticalExtensions_76;
                                        }
                                    }

                                    [Serializable]
                                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagv890NonCriticalExtensions
                                    {
                                        /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv890NonCriticalExtensions
                                        {
                                            get;
                                            internal set;
                                        }
                                        
                                        /// <summary>Property storing  rrcConnectionSetup-v890ext  </summary>
                                        public IeRRCConnectionSetup_v890ext_IEs rrcConnectionSetup_v890ext
                                        {
                                            get;
                                            internal set;
                                        }

                                        public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv8a0NonCriticalExtensions Optionalv8a0NonCriticalExtensions
                                        {
                                            get;
                                            internal set;
                                        }
                                        
                                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                        {
                                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_77 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                            IeAsn1OptionalBitmap_77.Decode(frame, cursor, context, 1);
                                            this.BitmapOfOptionalFlagsv890NonCriticalExtensions = IeAsn1OptionalBitmap_77;
                                            IeRRCConnectionSetup_v890ext_IEs IeRRCConnectionSetup_v890ext_IEs_78 = new IeRRCConnectionSetup_v890ext_IEs();
                                            IeRRCConnectionSetup_v890ext_IEs_78.Decode(frame, cursor, context);
                                            this.rrcConnectionSetup_v890ext = IeRRCConnectionSetup_v890ext_IEs_78;
                                            if (this.BitmapOfOptionalFlagsv890NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                            {
                                                RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv8a0NonCriticalExtensions Tagv8a0NonCriticalExtensions_79 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv8a0NonCriticalExtensions();
                                                Tagv8a0NonCriticalExtensions_79.Decode(frame, cursor, context);
                                                this.Optionalv8a0NonCriticalExtensions = Tagv8a0NonCriticalExtensions_79;
                                            }
                                        }
                                        
                                        [Serializable]
                                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagv8a0NonCriticalExtensions
                                        {
                                            /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                                            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv8a0NonCriticalExtensions
                                            {
                                                get;
                                                internal set;
                                            }
                                            
                                            /// <summary>Property storing  rrcConnectionSetup-v8a0ext  </summary>
                                            public IeRRCConnectionSetup_v8a0ext_IEs rrcConnectionSetup_v8a0ext
                                            {
                                                get;
                                                internal set;
                                            }

                                            public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv8a0NonCriticalExtensions.TagnonCriticalExtensions_5 OptionalnonCriticalExtensions_5
                                            {
                                                get;
                                                internal set;
                                            }
                                            
                                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                            {
                                                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_80 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                                IeAsn1OptionalBitmap_80.Decode(frame, cursor, context, 1);
                                                this.BitmapOfOptionalFlagsv8a0NonCriticalExtensions = IeAsn1OptionalBitmap_80;
                                                IeRRCConnectionSetup_v8a0ext_IEs IeRRCConnectionSetup_v8a0ext_IEs_81 = new IeRRCConnectionSetup_v8a0ext_IEs();
                                                IeRRCConnectionSetup_v8a0ext_IEs_81.Decode(frame, cursor, context);
                                                this.rrcConnectionSetup_v8a0ext = IeRRCConnectionSetup_v8a0ext_IEs_81;
                                                if (this.BitmapOfOptionalFlagsv8a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                {
                                                    RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv8a0NonCriticalExtensions.TagnonCriticalExtensions_5 TagnonCriticalExtensions_5_82 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv8a0NonCriticalExtensions.TagnonCriticalExtensions_5();
                                                    TagnonCriticalExtensions_5_82.Decode(frame, cursor, context);
                                                    this.OptionalnonCriticalExtensions_5 = TagnonCriticalExtensions_5_82;
                                                }
                                            }

                                            [Serializable]
                                            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                            public class TagnonCriticalExtensions_5
                                            {
                                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                                {
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            
                            [Serializable]
                            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class TagcriticalExtensions_4
                            {
                                /// <summary>Property storing choice.</summary>
                                public byte _choice_14
                                {
                                    get;
                                    internal set;
                                }

                                public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9 Optionalr9
                                {
                                    get;
                                    internal set;
                                }

                                public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5 OptionalcriticalExtensions_5
                                {
                                    get;
                                    internal set;
                                }
                                
                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                {
                                    this._choice_14 = ((byte) (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                    switch (_choice_14)
                                    {
                                        case 0:
                                        {
                                            RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9 Tagr9_83 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9();
                                            Tagr9_83.Decode(frame, cursor, context);
                                            this.Optionalr9 = Tagr9_83;
                                        }
                                        break;
                                        case 1:
                                        {
                                            RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5 TagcriticalExtensions_5_84 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5();
                                            TagcriticalExtensions_5_84.Decode(frame, cursor, context);
                                            this.OptionalcriticalExtensions_5 = TagcriticalExtensions_5_84;
                                        }
                                        break;
                                        default:
                                        break;
                                    }
                                }
                                
                                [Serializable]
                                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                public class Tagr9
                                {
                                    /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsr9
                                    {
                                        get;
                                        internal set;
                                    }
                                    
                                    /// <summary>Property storing  rrcConnectionSetup-r9  </summary>
                                    public IeRRCConnectionSetup_r9_IEs rrcConnectionSetup_r9
                                    {
                                        get;
                                        internal set;
                                    }
                                    
                                    /// <summary>Property storing  rrcConnectionSetup-r9-add-ext  </summary>
                                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString OptionalrrcConnectionSetup_r9_add_ext
                                    {
                                        get;
                                        internal set;
                                    }

                                    public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions Optionalv950NonCriticalExtensions
                                    {
                                        get;
                                        internal set;
                                    }
                                    
                                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                    {
                                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_85 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                        IeAsn1OptionalBitmap_85.Decode(frame, cursor, context, 2);
                                        this.BitmapOfOptionalFlagsr9 = IeAsn1OptionalBitmap_85;
                                        IeRRCConnectionSetup_r9_IEs IeRRCConnectionSetup_r9_IEs_86 = new IeRRCConnectionSetup_r9_IEs();
                                        IeRRCConnectionSetup_r9_IEs_86.Decode(frame, cursor, context);
                                        this.rrcConnectionSetup_r9 = IeRRCConnectionSetup_r9_IEs_86;
                                        if (this.BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(0))
                                        {
                                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString IeAsn1PerDynamicBitString_87 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString();
                                            IeAsn1PerDynamicBitString_87.Decode(frame, cursor, context);
                                            this.OptionalrrcConnectionSetup_r9_add_ext = IeAsn1PerDynamicBitString_87;
                                        }
                                        if (this.BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(1))
                                        {
                                            RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions Tagv950NonCriticalExtensions_88 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions();
                                            Tagv950NonCriticalExtensions_88.Decode(frame, cursor, context);
                                            this.Optionalv950NonCriticalExtensions = Tagv950NonCriticalExtensions_88;
                                        }
                                    }
                                    
                                    [Serializable]
                                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagv950NonCriticalExtensions
                                    {
                                        /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv950NonCriticalExtensions
                                        {
                                            get;
                                            internal set;
                                        }
                                        
                                        /// <summary>Property storing  rrcConnectionSetup-v950ext  </summary>
                                        public IeRRCConnectionSetup_v950ext_IEs rrcConnectionSetup_v950ext
                                        {
                                            get;
                                            internal set;
                                        }

                                        public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions.TagnonCriticalExtensions_6 OptionalnonCriticalExtensions_6
                                        {
                                            get;
                                            internal set;
                                        }
                                        
                                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                        {
                                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_89 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                            IeAsn1OptionalBitmap_89.Decode(frame, cursor, context, 1);
                                            this.BitmapOfOptionalFlagsv950NonCriticalExtensions = IeAsn1OptionalBitmap_89;
                                            IeRRCConnectionSetup_v950ext_IEs IeRRCConnectionSetup_v950ext_IEs_90 = new IeRRCConnectionSetup_v950ext_IEs();
                                            IeRRCConnectionSetup_v950ext_IEs_90.Decode(frame, cursor, context);
                                            this.rrcConnectionSetup_v950ext = IeRRCConnectionSetup_v950ext_IEs_90;
                                            if (this.BitmapOfOptionalFlagsv950NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                            {
                                                RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions.TagnonCriticalExtensions_6 TagnonCriticalExtensions_6_91 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions.TagnonCriticalExtensions_6();
                                                TagnonCriticalExtensions_6_91.Decode(frame, cursor, context);
                                                this.OptionalnonCriticalExtensions_6 = TagnonCriticalExtensions_6_91;
                                            }
                                        }

                                        [Serializable]
                                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                        public class TagnonCriticalExtensions_6
                                        {
                                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                            {
                                            }
                                        }
                                    }
                                }
                                
                                [Serializable]
                                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                public class TagcriticalExtensions_5
                                {
                                    /// <summary>Property storing choice.</summary>
                                    public byte _choice_16
                                    {
                                        get;
                                        internal set;
                                    }

                                    public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10 Optionalr10
                                    {
                                        get;
                                        internal set;
                                    }

                                    public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6 OptionalcriticalExtensions_6
                                    {
                                        get;
                                        internal set;
                                    }
                                    
                                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                    {
                                        this._choice_16 = ((byte) (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                        switch (_choice_16)
                                        {
                                            case 0:
                                            {
                                                RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10 Tagr10_92 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10();
                                                Tagr10_92.Decode(frame, cursor, context);
                                                this.Optionalr10 = Tagr10_92;
                                            }
                                            break;
                                            case 1:
                                            {
                                                RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6 TagcriticalExtensions_6_93 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6();
                                                TagcriticalExtensions_6_93.Decode(frame, cursor, context);
                                                this.OptionalcriticalExtensions_6 = TagcriticalExtensions_6_93;
                                            }
                                            break;
                                            default:
                                            break;
                                        }
                                    }
                                    
                                    [Serializable]
                                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagr10
                                    {
                                        /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsr10
                                        {
                                            get;
                                            internal set;
                                        }
                                        
                                        /// <summary>Property storing  rrcConnectionSetup-r10  </summary>
                                        public IeRRCConnectionSetup_r10_IEs rrcConnectionSetup_r10
                                        {
                                            get;
                                            internal set;
                                        }
                                        
                                        /// <summary>Property storing  rrcConnectionSetup-r10-add-ext  </summary>
                                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString OptionalrrcConnectionSetup_r10_add_ext
                                        {
                                            get;
                                            internal set;
                                        }

                                        public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10.TagnonCriticalExtensions_7 OptionalnonCriticalExtensions_7
                                        {
                                            get;
                                            internal set;
                                        }
                                        
                                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                        {
                                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_94 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                            IeAsn1OptionalBitmap_94.Decode(frame, cursor, context, 2);
                                            this.BitmapOfOptionalFlagsr10 = IeAsn1OptionalBitmap_94;
                                            IeRRCConnectionSetup_r10_IEs IeRRCConnectionSetup_r10_IEs_95 = new IeRRCConnectionSetup_r10_IEs();
                                            IeRRCConnectionSetup_r10_IEs_95.Decode(frame, cursor, context);
                                            this.rrcConnectionSetup_r10 = IeRRCConnectionSetup_r10_IEs_95;
                                            if (this.BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(0))
                                            {
                                                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString IeAsn1PerDynamicBitString_96 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString();
                                                IeAsn1PerDynamicBitString_96.Decode(frame, cursor, context);
                                                this.OptionalrrcConnectionSetup_r10_add_ext = IeAsn1PerDynamicBitString_96;
                                            }
                                            if (this.BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(1))
                                            {
                                                RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10.TagnonCriticalExtensions_7 TagnonCriticalExtensions_7_97 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10.TagnonCriticalExtensions_7();
                                                TagnonCriticalExtensions_7_97.Decode(frame, cursor, context);
                                                this.OptionalnonCriticalExtensions_7 = TagnonCriticalExtensions_7_97;
                                            }
                                        }

                                        [Serializable]
                                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                        public class TagnonCriticalExtensions_7
                                        {
                                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                            {
                                            }
                                        }
                                    }
                                    
                                    [Serializable]
                                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                    public class TagcriticalExtensions_6
                                    {
                                        /// <summary>Property storing choice.</summary>
                                        public byte _choice_18
                                        {
                                            get;
                                            internal set;
                                        }

                                        public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.Tagr11 Optionalr11
                                        {
                                            get;
                                            internal set;
                                        }

                                        public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.TagcriticalExtensions_7 OptionalcriticalExtensions_7
                                        {
                                            get;
                                            internal set;
                                        }
                                        
                                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                        {
                                            this._choice_18 = ((byte) (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                            switch (_choice_18)
                                            {
                                                case 0:
                                                {
                                                    RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.Tagr11 Tagr11_98 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.Tagr11();
                                                    Tagr11_98.Decode(frame, cursor, context);
                                                    this.Optionalr11 = Tagr11_98;
                                                }
                                                break;
                                                case 1:
                                                {
                                                    RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.TagcriticalExtensions_7 TagcriticalExtensions_7_99 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.TagcriticalExtensions_7();
                                                    TagcriticalExtensions_7_99.Decode(frame, cursor, context);
                                                    this.OptionalcriticalExtensions_7 = TagcriticalExtensions_7_99;
                                                }
                                                break;
                                                default:
                                                break;
                                            }
                                        }
                                        
                                        [Serializable]
                                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagr11
                                        {
                                            /// <summary>Property storing  Bitmap Of Optional Flags  </summary>
                                            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsr11
                                            {
                                                get;
                                                internal set;
                                            }
                                            
                                            /// <summary>Property storing  rrcConnectionSetup-r11  </summary>
                                            public IeRRCConnectionSetup_r11_IEs rrcConnectionSetup_r11
                                            {
                                                get;
                                                internal set;
                                            }
                                            
                                            /// <summary>Property storing  rrcConnectionSetup-r11-add-ext  </summary>
                                            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString OptionalrrcConnectionSetup_r11_add_ext
                                            {
                                                get;
                                                internal set;
                                            }

                                            public RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.Tagr11.TagnonCriticalExtensions_8 OptionalnonCriticalExtensions_8
                                            {
                                                get;
                                                internal set;
                                            }
                                            
                                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                            {
                                                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap IeAsn1OptionalBitmap_100 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                                IeAsn1OptionalBitmap_100.Decode(frame, cursor, context, 2);
                                                this.BitmapOfOptionalFlagsr11 = IeAsn1OptionalBitmap_100;
                                                IeRRCConnectionSetup_r11_IEs IeRRCConnectionSetup_r11_IEs_101 = new IeRRCConnectionSetup_r11_IEs();
                                                IeRRCConnectionSetup_r11_IEs_101.Decode(frame, cursor, context);
                                                this.rrcConnectionSetup_r11 = IeRRCConnectionSetup_r11_IEs_101;
                                                if (this.BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(0))
                                                {
                                                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString IeAsn1PerDynamicBitString_102 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString();
                                                    IeAsn1PerDynamicBitString_102.Decode(frame, cursor, context);
                                                    this.OptionalrrcConnectionSetup_r11_add_ext = IeAsn1PerDynamicBitString_102;
                                                }
                                                if (this.BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(1))
                                                {
                                                    RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.Tagr11.TagnonCriticalExtensions_8 TagnonCriticalExtensions_8_103 = new RrcConnectionSetup.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.Tagr11.TagnonCriticalExtensions_8();
                                                    TagnonCriticalExtensions_8_103.Decode(frame, cursor, context);
                                                    this.OptionalnonCriticalExtensions_8 = TagnonCriticalExtensions_8_103;
                                                }
                                            }

                                            [Serializable]
                                            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                            public class TagnonCriticalExtensions_8
                                            {
                                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                                {
                                                }
                                            }
                                        }
                                        
                                        [Serializable]
                                        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                        public class TagcriticalExtensions_7
                                        {
                                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
