namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.CodeDom.Compiler;    
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;    
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [DisplayName("UTRAN Mobility Information (DL-DCCH)")]
    [ParentMessage( 24, typeof( WcdmaRrcDcchDownlinkMessage ) )]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.WcdmaRrc_UtranMobilityInformation)]
    public class UtranMobilityInformation : WcdmaRrcDcchDownlinkMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(UtranMobilityInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new UtranMobilityInformation(identity, data);
        }

        protected UtranMobilityInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        // Message elements.

        public byte _choice_2 { get; internal set; }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagr3
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }
            public IeUTRANMobilityInformation_r3_IEs utranMobilityInformation_r3 { get; internal set; }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv3a0NonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions { get; internal set; }
                public IeUTRANMobilityInformation_v3a0ext_IEs utranMobilityInformation_v3a0ext { get; internal set; }
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TaglaterNonCriticalExtensions
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
                    public IeAsn1PerDynamicBitString OptionalutranMobilityInformation_r3_add_ext { get; internal set; }
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv690NonCriticalExtensions
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
                        public IeUtranMobilityInformation_v690ext_IEs utranMobilityInformation_v690ext { get; internal set; }
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv860NonCriticalExtentions
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtentions { get; internal set; }
                            public IeUTRANMobilityInformation_v860ext1_IEs utranMobilityInformation_v860ext { get; internal set; }
                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagnonCriticalExtensions
                            {
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                }
                            }
                            public Tagv860NonCriticalExtentions.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                IeAsn1OptionalBitmap _TYPE82 = new IeAsn1OptionalBitmap();
                                _TYPE82.Decode( frame, cursor, context, 1 );
                                BitmapOfOptionalFlagsv860NonCriticalExtentions = _TYPE82;
                                IeUTRANMobilityInformation_v860ext1_IEs _TYPE83 = new IeUTRANMobilityInformation_v860ext1_IEs();
                                _TYPE83.Decode( frame, cursor, context );
                                utranMobilityInformation_v860ext = _TYPE83;
                                if( BitmapOfOptionalFlagsv860NonCriticalExtentions.BitFlagIsValidAndEnabled( 0 ) )
                                {
                                    TagnonCriticalExtensions _TYPE84 = new TagnonCriticalExtensions();
                                    _TYPE84.Decode( frame, cursor, context );
                                    OptionalnonCriticalExtensions = _TYPE84;
                                }
                            }
                        }
                        public Tagv690NonCriticalExtensions.Tagv860NonCriticalExtentions Optionalv860NonCriticalExtentions { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            IeAsn1OptionalBitmap _TYPE85 = new IeAsn1OptionalBitmap();
                            _TYPE85.Decode( frame, cursor, context, 1 );
                            BitmapOfOptionalFlagsv690NonCriticalExtensions = _TYPE85;
                            IeUtranMobilityInformation_v690ext_IEs _TYPE86 = new IeUtranMobilityInformation_v690ext_IEs();
                            _TYPE86.Decode( frame, cursor, context );
                            utranMobilityInformation_v690ext = _TYPE86;
                            if( BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled( 0 ) )
                            {
                                Tagv860NonCriticalExtentions _TYPE87 = new Tagv860NonCriticalExtentions();
                                _TYPE87.Decode( frame, cursor, context );
                                Optionalv860NonCriticalExtentions = _TYPE87;
                            }
                        }
                    }
                    public TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap _TYPE88 = new IeAsn1OptionalBitmap();
                        _TYPE88.Decode( frame, cursor, context, 2 );
                        BitmapOfOptionalFlagslaterNonCriticalExtensions = _TYPE88;
                        if( BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled( 0 ) )
                        {
                            IeAsn1PerDynamicBitString _TYPE89 = new IeAsn1PerDynamicBitString();
                            _TYPE89.Decode( frame, cursor, context );
                            OptionalutranMobilityInformation_r3_add_ext = _TYPE89;
                        }
                        if( BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled( 1 ) )
                        {
                            Tagv690NonCriticalExtensions _TYPE90 = new Tagv690NonCriticalExtensions();
                            _TYPE90.Decode( frame, cursor, context );
                            Optionalv690NonCriticalExtensions = _TYPE90;
                        }
                    }
                }
                public Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap _TYPE91 = new IeAsn1OptionalBitmap();
                    _TYPE91.Decode( frame, cursor, context, 1 );
                    BitmapOfOptionalFlagsv3a0NonCriticalExtensions = _TYPE91;
                    IeUTRANMobilityInformation_v3a0ext_IEs _TYPE92 = new IeUTRANMobilityInformation_v3a0ext_IEs();
                    _TYPE92.Decode( frame, cursor, context );
                    utranMobilityInformation_v3a0ext = _TYPE92;
                    if( BitmapOfOptionalFlagsv3a0NonCriticalExtensions.BitFlagIsValidAndEnabled( 0 ) )
                    {
                        TaglaterNonCriticalExtensions _TYPE93 = new TaglaterNonCriticalExtensions();
                        _TYPE93.Decode( frame, cursor, context );
                        OptionallaterNonCriticalExtensions = _TYPE93;
                    }
                }
            }
            public Tagr3.Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap _TYPE94 = new IeAsn1OptionalBitmap();
                _TYPE94.Decode( frame, cursor, context, 1 );
                BitmapOfOptionalFlagsr3 = _TYPE94;
                IeUTRANMobilityInformation_r3_IEs _TYPE95 = new IeUTRANMobilityInformation_r3_IEs();
                _TYPE95.Decode( frame, cursor, context );
                utranMobilityInformation_r3 = _TYPE95;
                if( BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled( 0 ) )
                {
                    Tagv3a0NonCriticalExtensions _TYPE96 = new Tagv3a0NonCriticalExtensions();
                    _TYPE96.Decode( frame, cursor, context );
                    Optionalv3a0NonCriticalExtensions = _TYPE96;
                }
            }
        }
        public Tagr3 Optionalr3 { get; internal set; }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taglater_than_r3
        {
            public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
            public byte _choice_4 { get; internal set; }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagr5
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr5 { get; internal set; }
                public IeUTRANMobilityInformation_r5_IEs utranMobilityInformation_r5 { get; internal set; }
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagv690NonCriticalExtensions_1
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
                    public IeUtranMobilityInformation_v690ext_IEs utranMobilityInformation_v690ext { get; internal set; }
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv860NonCriticalExtentions_1
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtentions { get; internal set; }
                        public IeUTRANMobilityInformation_v860ext1_IEs utranMobilityInformation_v860ext { get; internal set; }
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagnonCriticalExtensions_1
                        {
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                            }
                        }
                        public Tagv860NonCriticalExtentions_1.TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            IeAsn1OptionalBitmap _TYPE97 = new IeAsn1OptionalBitmap();
                            _TYPE97.Decode( frame, cursor, context, 1 );
                            BitmapOfOptionalFlagsv860NonCriticalExtentions = _TYPE97;
                            IeUTRANMobilityInformation_v860ext1_IEs _TYPE98 = new IeUTRANMobilityInformation_v860ext1_IEs();
                            _TYPE98.Decode( frame, cursor, context );
                            utranMobilityInformation_v860ext = _TYPE98;
                            if( BitmapOfOptionalFlagsv860NonCriticalExtentions.BitFlagIsValidAndEnabled( 0 ) )
                            {
                                TagnonCriticalExtensions_1 _TYPE99 = new TagnonCriticalExtensions_1();
                                _TYPE99.Decode( frame, cursor, context );
                                OptionalnonCriticalExtensions_1 = _TYPE99;
                            }
                        }
                    }
                    public Tagv690NonCriticalExtensions_1.Tagv860NonCriticalExtentions_1 Optionalv860NonCriticalExtentions_1 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap _TYPE100 = new IeAsn1OptionalBitmap();
                        _TYPE100.Decode( frame, cursor, context, 1 );
                        BitmapOfOptionalFlagsv690NonCriticalExtensions = _TYPE100;
                        IeUtranMobilityInformation_v690ext_IEs _TYPE101 = new IeUtranMobilityInformation_v690ext_IEs();
                        _TYPE101.Decode( frame, cursor, context );
                        utranMobilityInformation_v690ext = _TYPE101;
                        if( BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled( 0 ) )
                        {
                            Tagv860NonCriticalExtentions_1 _TYPE102 = new Tagv860NonCriticalExtentions_1();
                            _TYPE102.Decode( frame, cursor, context );
                            Optionalv860NonCriticalExtentions_1 = _TYPE102;
                        }
                    }
                }
                public Tagr5.Tagv690NonCriticalExtensions_1 Optionalv690NonCriticalExtensions_1 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap _TYPE103 = new IeAsn1OptionalBitmap();
                    _TYPE103.Decode( frame, cursor, context, 1 );
                    BitmapOfOptionalFlagsr5 = _TYPE103;
                    IeUTRANMobilityInformation_r5_IEs _TYPE104 = new IeUTRANMobilityInformation_r5_IEs();
                    _TYPE104.Decode( frame, cursor, context );
                    utranMobilityInformation_r5 = _TYPE104;
                    if( BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled( 0 ) )
                    {
                        Tagv690NonCriticalExtensions_1 _TYPE105 = new Tagv690NonCriticalExtensions_1();
                        _TYPE105.Decode( frame, cursor, context );
                        Optionalv690NonCriticalExtensions_1 = _TYPE105;
                    }
                }
            }
            public Taglater_than_r3.Tagr5 Optionalr5 { get; internal set; }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagcriticalExtensions
            {
                public byte _choice_6 { get; internal set; }
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagr7
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr7 { get; internal set; }
                    public IeUTRANMobilityInformation_r7_IEs utranMobilityInformation_r7 { get; internal set; }
                    public IeAsn1PerDynamicBitString OptionalutranMobilityInformation_r7_add_ext { get; internal set; }
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv860NonCriticalExtensions
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
                        public IeUTRANMobilityInformation_v860ext2_IEs utranMobilityInformation_v860ext { get; internal set; }
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagvb50NonCriticalExtentions
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtentions { get; internal set; }
                            public IeUTRANMobilityInformation_vb50ext_IEs utranMobilityInformation_vb50ext { get; internal set; }
                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagnonCriticalExtensions_2
                            {
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                }
                            }
                            public Tagvb50NonCriticalExtentions.TagnonCriticalExtensions_2 OptionalnonCriticalExtensions_2 { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                IeAsn1OptionalBitmap _TYPE106 = new IeAsn1OptionalBitmap();
                                _TYPE106.Decode( frame, cursor, context, 1 );
                                BitmapOfOptionalFlagsvb50NonCriticalExtentions = _TYPE106;
                                IeUTRANMobilityInformation_vb50ext_IEs _TYPE107 = new IeUTRANMobilityInformation_vb50ext_IEs();
                                _TYPE107.Decode( frame, cursor, context );
                                utranMobilityInformation_vb50ext = _TYPE107;
                                if( BitmapOfOptionalFlagsvb50NonCriticalExtentions.BitFlagIsValidAndEnabled( 0 ) )
                                {
                                    TagnonCriticalExtensions_2 _TYPE108 = new TagnonCriticalExtensions_2();
                                    _TYPE108.Decode( frame, cursor, context );
                                    OptionalnonCriticalExtensions_2 = _TYPE108;
                                }
                            }
                        }
                        public Tagv860NonCriticalExtensions.Tagvb50NonCriticalExtentions Optionalvb50NonCriticalExtentions { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            IeAsn1OptionalBitmap _TYPE109 = new IeAsn1OptionalBitmap();
                            _TYPE109.Decode( frame, cursor, context, 1 );
                            BitmapOfOptionalFlagsv860NonCriticalExtensions = _TYPE109;
                            IeUTRANMobilityInformation_v860ext2_IEs _TYPE110 = new IeUTRANMobilityInformation_v860ext2_IEs();
                            _TYPE110.Decode( frame, cursor, context );
                            utranMobilityInformation_v860ext = _TYPE110;
                            if( BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled( 0 ) )
                            {
                                Tagvb50NonCriticalExtentions _TYPE111 = new Tagvb50NonCriticalExtentions();
                                _TYPE111.Decode( frame, cursor, context );
                                Optionalvb50NonCriticalExtentions = _TYPE111;
                            }
                        }
                    }
                    public Tagr7.Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap _TYPE112 = new IeAsn1OptionalBitmap();
                        _TYPE112.Decode( frame, cursor, context, 2 );
                        BitmapOfOptionalFlagsr7 = _TYPE112;
                        IeUTRANMobilityInformation_r7_IEs _TYPE113 = new IeUTRANMobilityInformation_r7_IEs();
                        _TYPE113.Decode( frame, cursor, context );
                        utranMobilityInformation_r7 = _TYPE113;
                        if( BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled( 0 ) )
                        {
                            IeAsn1PerDynamicBitString _TYPE114 = new IeAsn1PerDynamicBitString();
                            _TYPE114.Decode( frame, cursor, context );
                            OptionalutranMobilityInformation_r7_add_ext = _TYPE114;
                        }
                        if( BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled( 1 ) )
                        {
                            Tagv860NonCriticalExtensions _TYPE115 = new Tagv860NonCriticalExtensions();
                            _TYPE115.Decode( frame, cursor, context );
                            Optionalv860NonCriticalExtensions = _TYPE115;
                        }
                    }
                }
                public TagcriticalExtensions.Tagr7 Optionalr7 { get; internal set; }
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagcriticalExtensions_1
                {
                    public byte _choice_8 { get; internal set; }
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagr11
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr11 { get; internal set; }
                        public IeUTRANMobilityInformation_r11_IEs utranMobilityInformation_r11 { get; internal set; }
                        public IeAsn1PerDynamicBitString OptionalutranMobilityInformation_r11_add_ext { get; internal set; }
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagnonCriticalExtensions_3
                        {
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                            }
                        }
                        public Tagr11.TagnonCriticalExtensions_3 OptionalnonCriticalExtensions_3 { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            IeAsn1OptionalBitmap _TYPE116 = new IeAsn1OptionalBitmap();
                            _TYPE116.Decode( frame, cursor, context, 2 );
                            BitmapOfOptionalFlagsr11 = _TYPE116;
                            IeUTRANMobilityInformation_r11_IEs _TYPE117 = new IeUTRANMobilityInformation_r11_IEs();
                            _TYPE117.Decode( frame, cursor, context );
                            utranMobilityInformation_r11 = _TYPE117;
                            if( BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled( 0 ) )
                            {
                                IeAsn1PerDynamicBitString _TYPE118 = new IeAsn1PerDynamicBitString();
                                _TYPE118.Decode( frame, cursor, context );
                                OptionalutranMobilityInformation_r11_add_ext = _TYPE118;
                            }
                            if( BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled( 1 ) )
                            {
                                TagnonCriticalExtensions_3 _TYPE119 = new TagnonCriticalExtensions_3();
                                _TYPE119.Decode( frame, cursor, context );
                                OptionalnonCriticalExtensions_3 = _TYPE119;
                            }
                        }
                    }
                    public TagcriticalExtensions_1.Tagr11 Optionalr11 { get; internal set; }
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagcriticalExtensions_2
                    {
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                        }
                    }
                    public TagcriticalExtensions_1.TagcriticalExtensions_2 OptionalcriticalExtensions_2 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        _choice_8 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        switch( _choice_8 )
                        {
                        case 0:
                            Tagr11 _TYPE120 = new Tagr11();
                            _TYPE120.Decode( frame, cursor, context );
                            Optionalr11 = _TYPE120;
                            break;
                        case 1:
                            TagcriticalExtensions_2 _TYPE121 = new TagcriticalExtensions_2();
                            _TYPE121.Decode( frame, cursor, context );
                            OptionalcriticalExtensions_2 = _TYPE121;
                            break;
                        }
                    }
                }
                public TagcriticalExtensions.TagcriticalExtensions_1 OptionalcriticalExtensions_1 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _choice_6 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    switch( _choice_6 )
                    {
                    case 0:
                        Tagr7 _TYPE122 = new Tagr7();
                        _TYPE122.Decode( frame, cursor, context );
                        Optionalr7 = _TYPE122;
                        break;
                    case 1:
                        TagcriticalExtensions_1 _TYPE123 = new TagcriticalExtensions_1();
                        _TYPE123.Decode( frame, cursor, context );
                        OptionalcriticalExtensions_1 = _TYPE123;
                        break;
                    }
                }
            }
            public Taglater_than_r3.TagcriticalExtensions OptionalcriticalExtensions { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeRRC_TransactionIdentifier _TYPE124 = new IeRRC_TransactionIdentifier();
                _TYPE124.Decode( frame, cursor, context );
                rrc_TransactionIdentifier = _TYPE124;
                _choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch( _choice_4 )
                {
                case 0:
                    Tagr5 _TYPE125 = new Tagr5();
                    _TYPE125.Decode( frame, cursor, context );
                    Optionalr5 = _TYPE125;
                    break;
                case 1:
                    TagcriticalExtensions _TYPE126 = new TagcriticalExtensions();
                    _TYPE126.Decode( frame, cursor, context );
                    OptionalcriticalExtensions = _TYPE126;
                    break;
                }
            }
        }
        public Taglater_than_r3 Optionallater_than_r3 { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch( _choice_2 )
            {
            case 0:
                Tagr3 _TYPE80 = new Tagr3();
                _TYPE80.Decode( frame, cursor, context );
                Optionalr3 = _TYPE80;
                break;
            case 1:
                Taglater_than_r3 _TYPE81 = new Taglater_than_r3();
                _TYPE81.Decode( frame, cursor, context );
                Optionallater_than_r3 = _TYPE81;
                break;
            }
        }
    }
}
