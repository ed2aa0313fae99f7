using System;
using System.Text;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [ParentMessage(10, typeof(WcdmaRrcDcchDownlinkMessage))]
    [Message(MessageIdentity.Message00100250)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Physical Channel Reconfiguration (DL-DCCH)")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class PhysicalChannelReconfiguration : WcdmaRrcDcchDownlinkMessage 
    {
        #region Standard message methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PhysicalChannelReconfiguration));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PhysicalChannelReconfiguration(identity, data);
        }

        protected PhysicalChannelReconfiguration(MessageIdentity identity, Frame data)
            : base(identity, data)
        {    
        }
        #endregion Standard message methods

        public byte _choice_2 { get; internal set; }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagr3
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }

            public IePhysicalChannelReconfiguration_r3_IEs physicalChannelReconfiguration_r3 { get; internal set; }

            public Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsr3 = ietBitmapOfOptionalFlags;

                var ietphysicalChannelReconfiguration_r3 = new IePhysicalChannelReconfiguration_r3_IEs();
                ietphysicalChannelReconfiguration_r3.Decode(frame, cursor, context);
                physicalChannelReconfiguration_r3 = ietphysicalChannelReconfiguration_r3;

                if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
                {
                    var ietv3a0NonCriticalExtensions = new Tagv3a0NonCriticalExtensions();
                    ietv3a0NonCriticalExtensions.Decode(frame, cursor, context);
                    Optionalv3a0NonCriticalExtensions = ietv3a0NonCriticalExtensions;
                }
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagv3a0NonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions { get; internal set; }

                public IePhysicalChannelReconfiguration_v3a0ext physicalChannelReconfiguration_v3a0ext { get; internal set; }

                public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                    ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsv3a0NonCriticalExtensions = ietBitmapOfOptionalFlags;

                    var ietphysicalChannelReconfiguration_v3a0ext = new IePhysicalChannelReconfiguration_v3a0ext();
                    ietphysicalChannelReconfiguration_v3a0ext.Decode(frame, cursor, context);
                    physicalChannelReconfiguration_v3a0ext = ietphysicalChannelReconfiguration_v3a0ext;

                    if (BitmapOfOptionalFlagsv3a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        var ietlaterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
                        ietlaterNonCriticalExtensions.Decode(frame, cursor, context);
                        OptionallaterNonCriticalExtensions = ietlaterNonCriticalExtensions;
                    }
                }

                [Serializable]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TaglaterNonCriticalExtensions
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }

                    public IeAsn1PerDynamicBitString OptionalphysicalChannelReconfiguration_r3_add_ext { get; internal set; }

                    public Tagv4b0NonCriticalExtenstions Optionalv4b0NonCriticalExtenstions { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                        BitmapOfOptionalFlagslaterNonCriticalExtensions = ietBitmapOfOptionalFlags;

                        if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            var ietphysicalChannelReconfiguration_r3_add_ext = new IeAsn1PerDynamicBitString();
                            ietphysicalChannelReconfiguration_r3_add_ext.Decode(frame, cursor, context);
                            OptionalphysicalChannelReconfiguration_r3_add_ext = ietphysicalChannelReconfiguration_r3_add_ext;
                        }
                        if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                        {
                            var ietv4b0NonCriticalExtenstions = new Tagv4b0NonCriticalExtenstions();
                            ietv4b0NonCriticalExtenstions.Decode(frame, cursor, context);
                            Optionalv4b0NonCriticalExtenstions = ietv4b0NonCriticalExtenstions;
                        }
                    }

                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv4b0NonCriticalExtenstions
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtenstions { get; internal set; }

                        public IePhysicalChannelReconfiguration_v4b0ext_IEs physicalChannelReconfiguration_v4b0ext { get; internal set; }

                        public Tagv590NonCriticalExtenstions Optionalv590NonCriticalExtenstions { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                            ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                            BitmapOfOptionalFlagsv4b0NonCriticalExtenstions = ietBitmapOfOptionalFlags;

                            var ietphysicalChannelReconfiguration_v4b0ext = new IePhysicalChannelReconfiguration_v4b0ext_IEs();
                            ietphysicalChannelReconfiguration_v4b0ext.Decode(frame, cursor, context);
                            physicalChannelReconfiguration_v4b0ext = ietphysicalChannelReconfiguration_v4b0ext;

                            if (BitmapOfOptionalFlagsv4b0NonCriticalExtenstions.BitFlagIsValidAndEnabled(0))
                            {
                                var ietv590NonCriticalExtenstions = new Tagv590NonCriticalExtenstions();
                                ietv590NonCriticalExtenstions.Decode(frame, cursor, context);
                                Optionalv590NonCriticalExtenstions = ietv590NonCriticalExtenstions;
                            }
                        }

                        [Serializable]
                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv590NonCriticalExtenstions
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtenstions { get; internal set; }

                            public IePhysicalChannelReconfiguration_v590ext_IEs physicalChannelReconfiguration_v590ext { get; internal set; }

                            public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                BitmapOfOptionalFlagsv590NonCriticalExtenstions = ietBitmapOfOptionalFlags;

                                var ietphysicalChannelReconfiguration_v590ext = new IePhysicalChannelReconfiguration_v590ext_IEs();
                                ietphysicalChannelReconfiguration_v590ext.Decode(frame, cursor, context);
                                physicalChannelReconfiguration_v590ext = ietphysicalChannelReconfiguration_v590ext;

                                if (BitmapOfOptionalFlagsv590NonCriticalExtenstions.BitFlagIsValidAndEnabled(0))
                                {
                                    var ietv690NonCriticalExtensions = new Tagv690NonCriticalExtensions();
                                    ietv690NonCriticalExtensions.Decode(frame, cursor, context);
                                    Optionalv690NonCriticalExtensions = ietv690NonCriticalExtensions;
                                }
                            }

                            [Serializable]
                            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv690NonCriticalExtensions
                            {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }

                                public IePhysicalChannelReconfiguration_v690ext_IEs physicalChannelReconfiguration_v690ext { get; internal set; }

                                public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                    ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                    BitmapOfOptionalFlagsv690NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                    var ietphysicalChannelReconfiguration_v690ext = new IePhysicalChannelReconfiguration_v690ext_IEs();
                                    ietphysicalChannelReconfiguration_v690ext.Decode(frame, cursor, context);
                                    physicalChannelReconfiguration_v690ext = ietphysicalChannelReconfiguration_v690ext;

                                    if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    {
                                        var ietv770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
                                        ietv770NonCriticalExtensions.Decode(frame, cursor, context);
                                        Optionalv770NonCriticalExtensions = ietv770NonCriticalExtensions;
                                    }
                                }

                                [Serializable]
                                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv770NonCriticalExtensions
                                {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }

                                    public IePhysicalChannelReconfiguration_v770ext_IEs physicalChannelReconfiguration_v770ext { get; internal set; }

                                    public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                        ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                        BitmapOfOptionalFlagsv770NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                        var ietphysicalChannelReconfiguration_v770ext = new IePhysicalChannelReconfiguration_v770ext_IEs();
                                        ietphysicalChannelReconfiguration_v770ext.Decode(frame, cursor, context);
                                        physicalChannelReconfiguration_v770ext = ietphysicalChannelReconfiguration_v770ext;

                                        if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        {
                                            var ietnonCriticalExtensions = new TagnonCriticalExtensions();
                                            ietnonCriticalExtensions.Decode(frame, cursor, context);
                                            OptionalnonCriticalExtensions = ietnonCriticalExtensions;
                                        }
                                    }

                                    [Serializable]
                                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                    public class TagnonCriticalExtensions
                                    {
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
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

        public Tagr3 Optionalr3 { get; internal set; }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Taglater_than_r3
        {
            public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }

            public byte _choice_4 { get; internal set; }

            public Tagr4 Optionalr4 { get; internal set; }

            public TagcriticalExtensions OptionalcriticalExtensions { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var ietrrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
                ietrrc_TransactionIdentifier.Decode(frame, cursor, context);
                rrc_TransactionIdentifier = ietrrc_TransactionIdentifier;

                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                {
                    case 0:
                        {
                            var ietr4 = new Tagr4();
                            ietr4.Decode(frame, cursor, context);
                            Optionalr4 = ietr4;

                            break;
                        }

                    case 1:
                        {
                            var ietcriticalExtensions = new TagcriticalExtensions();
                            ietcriticalExtensions.Decode(frame, cursor, context);
                            OptionalcriticalExtensions = ietcriticalExtensions;

                            break;
                        }
                    default:
                        break;
                }
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagr4
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr4 { get; internal set; }

                public IePhysicalChannelReconfiguration_r4_IEs physicalChannelReconfiguration_r4 { get; internal set; }

                public Tagv4d0NonCriticalExtensions Optionalv4d0NonCriticalExtensions { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                    ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsr4 = ietBitmapOfOptionalFlags;

                    var ietphysicalChannelReconfiguration_r4 = new IePhysicalChannelReconfiguration_r4_IEs();
                    ietphysicalChannelReconfiguration_r4.Decode(frame, cursor, context);
                    physicalChannelReconfiguration_r4 = ietphysicalChannelReconfiguration_r4;

                    if (BitmapOfOptionalFlagsr4.BitFlagIsValidAndEnabled(0))
                    {
                        var ietv4d0NonCriticalExtensions = new Tagv4d0NonCriticalExtensions();
                        ietv4d0NonCriticalExtensions.Decode(frame, cursor, context);
                        Optionalv4d0NonCriticalExtensions = ietv4d0NonCriticalExtensions;
                    }
                }

                [Serializable]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class Tagv4d0NonCriticalExtensions
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4d0NonCriticalExtensions { get; internal set; }

                    public IeAsn1PerDynamicBitString OptionalphysicalChannelReconfiguration_r4_add_ext { get; internal set; }

                    public Tagv590NonCriticalExtenstions_1 Optionalv590NonCriticalExtenstions_1 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                        BitmapOfOptionalFlagsv4d0NonCriticalExtensions = ietBitmapOfOptionalFlags;

                        if (BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            var ietphysicalChannelReconfiguration_r4_add_ext = new IeAsn1PerDynamicBitString();
                            ietphysicalChannelReconfiguration_r4_add_ext.Decode(frame, cursor, context);
                            OptionalphysicalChannelReconfiguration_r4_add_ext = ietphysicalChannelReconfiguration_r4_add_ext;
                        }
                        if (BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                        {
                            var ietv590NonCriticalExtenstions = new Tagv590NonCriticalExtenstions_1();
                            ietv590NonCriticalExtenstions.Decode(frame, cursor, context);
                            Optionalv590NonCriticalExtenstions_1 = ietv590NonCriticalExtenstions;
                        }
                    }

                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv590NonCriticalExtenstions_1
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtenstions { get; internal set; }

                        public IePhysicalChannelReconfiguration_v590ext_IEs physicalChannelReconfiguration_v590ext { get; internal set; }

                        public Tagv690NonCriticalExtensions_1 Optionalv690NonCriticalExtensions_1 { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                            ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                            BitmapOfOptionalFlagsv590NonCriticalExtenstions = ietBitmapOfOptionalFlags;

                            var ietphysicalChannelReconfiguration_v590ext = new IePhysicalChannelReconfiguration_v590ext_IEs();
                            ietphysicalChannelReconfiguration_v590ext.Decode(frame, cursor, context);
                            physicalChannelReconfiguration_v590ext = ietphysicalChannelReconfiguration_v590ext;

                            if (BitmapOfOptionalFlagsv590NonCriticalExtenstions.BitFlagIsValidAndEnabled(0))
                            {
                                var ietv690NonCriticalExtensions = new Tagv690NonCriticalExtensions_1();
                                ietv690NonCriticalExtensions.Decode(frame, cursor, context);
                                Optionalv690NonCriticalExtensions_1 = ietv690NonCriticalExtensions;
                            }
                        }

                        [Serializable]
                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv690NonCriticalExtensions_1
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }

                            public IePhysicalChannelReconfiguration_v690ext_IEs physicalChannelReconfiguration_v690ext { get; internal set; }

                            public Tagv770NonCriticalExtensions_1 Optionalv770NonCriticalExtensions_1 { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                BitmapOfOptionalFlagsv690NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                var ietphysicalChannelReconfiguration_v690ext = new IePhysicalChannelReconfiguration_v690ext_IEs();
                                ietphysicalChannelReconfiguration_v690ext.Decode(frame, cursor, context);
                                physicalChannelReconfiguration_v690ext = ietphysicalChannelReconfiguration_v690ext;

                                if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    var ietv770NonCriticalExtensions = new Tagv770NonCriticalExtensions_1();
                                    ietv770NonCriticalExtensions.Decode(frame, cursor, context);
                                    Optionalv770NonCriticalExtensions_1 = ietv770NonCriticalExtensions;
                                }
                            }

                            [Serializable]
                            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv770NonCriticalExtensions_1
                            {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }

                                public IePhysicalChannelReconfiguration_v770ext_IEs physicalChannelReconfiguration_v770ext { get; internal set; }

                                public TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 { get; internal set; }

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                    ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                    BitmapOfOptionalFlagsv770NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                    var ietphysicalChannelReconfiguration_v770ext = new IePhysicalChannelReconfiguration_v770ext_IEs();
                                    ietphysicalChannelReconfiguration_v770ext.Decode(frame, cursor, context);
                                    physicalChannelReconfiguration_v770ext = ietphysicalChannelReconfiguration_v770ext;

                                    if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    {
                                        var ietnonCriticalExtensions = new TagnonCriticalExtensions_1();
                                        ietnonCriticalExtensions.Decode(frame, cursor, context);
                                        OptionalnonCriticalExtensions_1 = ietnonCriticalExtensions;
                                    }
                                }

                                [Serializable]
                                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                public class TagnonCriticalExtensions_1
                                {
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
            }
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagcriticalExtensions
            {
                public byte _choice_6 { get; internal set; }

                public Tagr5 Optionalr5 { get; internal set; }

                public TagcriticalExtensions_1 OptionalcriticalExtensions_1 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    switch (_choice_6)
                    {
                        case 0:
                            {
                                var ietr5 = new Tagr5();
                                ietr5.Decode(frame, cursor, context);
                                Optionalr5 = ietr5;

                                break;
                            }

                        case 1:
                            {
                                var ietcriticalExtensions = new TagcriticalExtensions_1();
                                ietcriticalExtensions.Decode(frame, cursor, context);
                                OptionalcriticalExtensions_1 = ietcriticalExtensions;

                                break;
                            }
                        default:
                            break;
                    }
                }

                [Serializable]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class Tagr5
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr5 { get; internal set; }

                    public IePhysicalChannelReconfiguration_r5_IEs physicalChannelReconfiguration_r5 { get; internal set; }

                    public IeAsn1PerDynamicBitString OptionalphysicalChannelReconfiguration_r5_add_ext { get; internal set; }

                    public Tagv690NonCriticalExtensions_2 Optionalv690NonCriticalExtensions_2 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                        BitmapOfOptionalFlagsr5 = ietBitmapOfOptionalFlags;

                        var ietphysicalChannelReconfiguration_r5 = new IePhysicalChannelReconfiguration_r5_IEs();
                        ietphysicalChannelReconfiguration_r5.Decode(frame, cursor, context);
                        physicalChannelReconfiguration_r5 = ietphysicalChannelReconfiguration_r5;

                        if (BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(0))
                        {
                            var ietphysicalChannelReconfiguration_r5_add_ext = new IeAsn1PerDynamicBitString();
                            ietphysicalChannelReconfiguration_r5_add_ext.Decode(frame, cursor, context);
                            OptionalphysicalChannelReconfiguration_r5_add_ext = ietphysicalChannelReconfiguration_r5_add_ext;
                        }
                        if (BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(1))
                        {
                            var ietv690NonCriticalExtensions = new Tagv690NonCriticalExtensions_2();
                            ietv690NonCriticalExtensions.Decode(frame, cursor, context);
                            Optionalv690NonCriticalExtensions_2 = ietv690NonCriticalExtensions;
                        }
                    }

                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv690NonCriticalExtensions_2
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }

                        public IePhysicalChannelReconfiguration_v690ext_IEs physicalChannelReconfiguration_v690ext { get; internal set; }

                        public Tagv770NonCriticalExtensions_2 Optionalv770NonCriticalExtensions_2 { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                            ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                            BitmapOfOptionalFlagsv690NonCriticalExtensions = ietBitmapOfOptionalFlags;

                            var ietphysicalChannelReconfiguration_v690ext = new IePhysicalChannelReconfiguration_v690ext_IEs();
                            ietphysicalChannelReconfiguration_v690ext.Decode(frame, cursor, context);
                            physicalChannelReconfiguration_v690ext = ietphysicalChannelReconfiguration_v690ext;

                            if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                var ietv770NonCriticalExtensions = new Tagv770NonCriticalExtensions_2();
                                ietv770NonCriticalExtensions.Decode(frame, cursor, context);
                                Optionalv770NonCriticalExtensions_2 = ietv770NonCriticalExtensions;
                            }
                        }

                        [Serializable]
                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv770NonCriticalExtensions_2
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }

                            public IePhysicalChannelReconfiguration_v770ext_IEs physicalChannelReconfiguration_v770ext { get; internal set; }

                            public TagnonCriticalExtensions_2 OptionalnonCriticalExtensions_2 { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                BitmapOfOptionalFlagsv770NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                var ietphysicalChannelReconfiguration_v770ext = new IePhysicalChannelReconfiguration_v770ext_IEs();
                                ietphysicalChannelReconfiguration_v770ext.Decode(frame, cursor, context);
                                physicalChannelReconfiguration_v770ext = ietphysicalChannelReconfiguration_v770ext;

                                if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    var ietnonCriticalExtensions = new TagnonCriticalExtensions_2();
                                    ietnonCriticalExtensions.Decode(frame, cursor, context);
                                    OptionalnonCriticalExtensions_2 = ietnonCriticalExtensions;
                                }
                            }

                            [Serializable]
                            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class TagnonCriticalExtensions_2
                            {
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                }
                            }
                        }
                    }
                }
                [Serializable]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagcriticalExtensions_1
                {
                    public byte _choice_8 { get; internal set; }

                    public Tagr6 Optionalr6 { get; internal set; }

                    public TagcriticalExtensions_2 OptionalcriticalExtensions_2 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        _choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        switch (_choice_8)
                        {
                            case 0:
                                {
                                    var ietr6 = new Tagr6();
                                    ietr6.Decode(frame, cursor, context);
                                    Optionalr6 = ietr6;

                                    break;
                                }

                            case 1:
                                {
                                    var ietcriticalExtensions = new TagcriticalExtensions_2();
                                    ietcriticalExtensions.Decode(frame, cursor, context);
                                    OptionalcriticalExtensions_2 = ietcriticalExtensions;

                                    break;
                                }
                            default:
                                break;
                        }
                    }

                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class Tagr6
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr6 { get; internal set; }

                        public IePhysicalChannelReconfiguration_r6_IEs physicalChannelReconfiguration_r6 { get; internal set; }

                        public IeAsn1PerDynamicBitString OptionalphysicalChannelReconfiguration_r6_add_ext { get; internal set; }

                        public Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                            ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                            BitmapOfOptionalFlagsr6 = ietBitmapOfOptionalFlags;

                            var ietphysicalChannelReconfiguration_r6 = new IePhysicalChannelReconfiguration_r6_IEs();
                            ietphysicalChannelReconfiguration_r6.Decode(frame, cursor, context);
                            physicalChannelReconfiguration_r6 = ietphysicalChannelReconfiguration_r6;

                            if (BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(0))
                            {
                                var ietphysicalChannelReconfiguration_r6_add_ext = new IeAsn1PerDynamicBitString();
                                ietphysicalChannelReconfiguration_r6_add_ext.Decode(frame, cursor, context);
                                OptionalphysicalChannelReconfiguration_r6_add_ext = ietphysicalChannelReconfiguration_r6_add_ext;
                            }
                            if (BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(1))
                            {
                                var ietv6b0NonCriticalExtensions = new Tagv6b0NonCriticalExtensions();
                                ietv6b0NonCriticalExtensions.Decode(frame, cursor, context);
                                Optionalv6b0NonCriticalExtensions = ietv6b0NonCriticalExtensions;
                            }
                        }

                        [Serializable]
                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv6b0NonCriticalExtensions
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions { get; internal set; }

                            public IePhysicalChannelReconfiguration_v6b0ext_IEs physicalChannelReconfiguration_v6b0ext { get; internal set; }

                            public Tagv770NonCriticalExtensions_3 Optionalv770NonCriticalExtensions_3 { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                BitmapOfOptionalFlagsv6b0NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                var ietphysicalChannelReconfiguration_v6b0ext = new IePhysicalChannelReconfiguration_v6b0ext_IEs();
                                ietphysicalChannelReconfiguration_v6b0ext.Decode(frame, cursor, context);
                                physicalChannelReconfiguration_v6b0ext = ietphysicalChannelReconfiguration_v6b0ext;

                                if (BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    var ietv770NonCriticalExtensions = new Tagv770NonCriticalExtensions_3();
                                    ietv770NonCriticalExtensions.Decode(frame, cursor, context);
                                    Optionalv770NonCriticalExtensions_3 = ietv770NonCriticalExtensions;
                                }
                            }

                            [Serializable]
                            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv770NonCriticalExtensions_3
                            {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }

                                public IePhysicalChannelReconfiguration_v770ext_IEs physicalChannelReconfiguration_v770ext { get; internal set; }

                                public TagnonCriticalExtensions_3 OptionalnonCriticalExtensions_3 { get; internal set; }

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                    ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                    BitmapOfOptionalFlagsv770NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                    var ietphysicalChannelReconfiguration_v770ext = new IePhysicalChannelReconfiguration_v770ext_IEs();
                                    ietphysicalChannelReconfiguration_v770ext.Decode(frame, cursor, context);
                                    physicalChannelReconfiguration_v770ext = ietphysicalChannelReconfiguration_v770ext;

                                    if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    {
                                        var ietnonCriticalExtensions = new TagnonCriticalExtensions_3();
                                        ietnonCriticalExtensions.Decode(frame, cursor, context);
                                        OptionalnonCriticalExtensions_3 = ietnonCriticalExtensions;
                                    }
                                }

                                [Serializable]
                                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                public class TagnonCriticalExtensions_3
                                {
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                    }
                                }
                            }
                        }
                    }
                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class TagcriticalExtensions_2
                    {
                        public byte _choice_10 { get; internal set; }

                        public Tagr7 Optionalr7 { get; internal set; }

                        public TagcriticalExtensions_3 OptionalcriticalExtensions_3 { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            _choice_10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            switch (_choice_10)
                            {
                                case 0:
                                    {
                                        var ietr7 = new Tagr7();
                                        ietr7.Decode(frame, cursor, context);
                                        Optionalr7 = ietr7;

                                        break;
                                    }

                                case 1:
                                    {
                                        var ietcriticalExtensions = new TagcriticalExtensions_3();
                                        ietcriticalExtensions.Decode(frame, cursor, context);
                                        OptionalcriticalExtensions_3 = ietcriticalExtensions;

                                        break;
                                    }
                                default:
                                    break;
                            }
                        }

                        [Serializable]
                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class Tagr7
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr7 { get; internal set; }

                            public IePhysicalChannelReconfiguration_r7_IEs physicalChannelReconfiguration_r7 { get; internal set; }

                            public IeAsn1PerDynamicBitString OptionalphysicalChannelReconfiguration_r7_add_ext { get; internal set; }

                            public Tagv780NonCriticalExtensions Optionalv780NonCriticalExtensions { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                                BitmapOfOptionalFlagsr7 = ietBitmapOfOptionalFlags;

                                var ietphysicalChannelReconfiguration_r7 = new IePhysicalChannelReconfiguration_r7_IEs();
                                ietphysicalChannelReconfiguration_r7.Decode(frame, cursor, context);
                                physicalChannelReconfiguration_r7 = ietphysicalChannelReconfiguration_r7;

                                if (BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(0))
                                {
                                    var ietphysicalChannelReconfiguration_r7_add_ext = new IeAsn1PerDynamicBitString();
                                    ietphysicalChannelReconfiguration_r7_add_ext.Decode(frame, cursor, context);
                                    OptionalphysicalChannelReconfiguration_r7_add_ext = ietphysicalChannelReconfiguration_r7_add_ext;
                                }
                                if (BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(1))
                                {
                                    var ietv780NonCriticalExtensions = new Tagv780NonCriticalExtensions();
                                    ietv780NonCriticalExtensions.Decode(frame, cursor, context);
                                    Optionalv780NonCriticalExtensions = ietv780NonCriticalExtensions;
                                }
                            }

                            [Serializable]
                            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv780NonCriticalExtensions
                            {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv780NonCriticalExtensions { get; internal set; }

                                public IePhysicalChannelReconfiguration_v780ext_IEs physicalChannelReconfiguration_v780ext { get; internal set; }

                                public Tagv7d0NonCriticalExtensions Optionalv7d0NonCriticalExtensions { get; internal set; }

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                    ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                    BitmapOfOptionalFlagsv780NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                    var ietphysicalChannelReconfiguration_v780ext = new IePhysicalChannelReconfiguration_v780ext_IEs();
                                    ietphysicalChannelReconfiguration_v780ext.Decode(frame, cursor, context);
                                    physicalChannelReconfiguration_v780ext = ietphysicalChannelReconfiguration_v780ext;

                                    if (BitmapOfOptionalFlagsv780NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    {
                                        var ietv7d0NonCriticalExtensions = new Tagv7d0NonCriticalExtensions();
                                        ietv7d0NonCriticalExtensions.Decode(frame, cursor, context);
                                        Optionalv7d0NonCriticalExtensions = ietv7d0NonCriticalExtensions;
                                    }
                                }

                                [Serializable]
                                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv7d0NonCriticalExtensions
                                {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensions { get; internal set; }

                                    public IePhysicalChannelReconfiguration_v7d0ext_IEs physicalChannelReconfiguration_v7d0ext { get; internal set; }

                                    public Tagv7f0NonCriticalExtensions Optionalv7f0NonCriticalExtensions { get; internal set; }

                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                        ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                        BitmapOfOptionalFlagsv7d0NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                        var ietphysicalChannelReconfiguration_v7d0ext = new IePhysicalChannelReconfiguration_v7d0ext_IEs();
                                        ietphysicalChannelReconfiguration_v7d0ext.Decode(frame, cursor, context);
                                        physicalChannelReconfiguration_v7d0ext = ietphysicalChannelReconfiguration_v7d0ext;

                                        if (BitmapOfOptionalFlagsv7d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        {
                                            var ietv7f0NonCriticalExtensions = new Tagv7f0NonCriticalExtensions();
                                            ietv7f0NonCriticalExtensions.Decode(frame, cursor, context);
                                            Optionalv7f0NonCriticalExtensions = ietv7f0NonCriticalExtensions;
                                        }
                                    }

                                    [Serializable]
                                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagv7f0NonCriticalExtensions
                                    {
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions { get; internal set; }

                                        public IePhysicalChannelReconfiguration_v7f0ext_IEs physicalChannelReconfiguration_v7f0ext { get; internal set; }

                                        public Tagv7g0NonCriticalExtensions Optionalv7g0NonCriticalExtensions { get; internal set; }

                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                            ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                            BitmapOfOptionalFlagsv7f0NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                            var ietphysicalChannelReconfiguration_v7f0ext = new IePhysicalChannelReconfiguration_v7f0ext_IEs();
                                            ietphysicalChannelReconfiguration_v7f0ext.Decode(frame, cursor, context);
                                            physicalChannelReconfiguration_v7f0ext = ietphysicalChannelReconfiguration_v7f0ext;

                                            if (BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                            {
                                                var ietv7g0NonCriticalExtensions = new Tagv7g0NonCriticalExtensions();
                                                ietv7g0NonCriticalExtensions.Decode(frame, cursor, context);
                                                Optionalv7g0NonCriticalExtensions = ietv7g0NonCriticalExtensions;
                                            }
                                        }

                                        [Serializable]
                                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagv7g0NonCriticalExtensions
                                        {
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions { get; internal set; }

                                            public IePhysicalChannelReconfiguration_v7g0ext_IEs physicalChannelReconfiguration_v7g0ext { get; internal set; }

                                            public TagnonCriticalExtensions_4 OptionalnonCriticalExtensions_4 { get; internal set; }

                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {
                                                var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                                ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                                BitmapOfOptionalFlagsv7g0NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                                var ietphysicalChannelReconfiguration_v7g0ext = new IePhysicalChannelReconfiguration_v7g0ext_IEs();
                                                ietphysicalChannelReconfiguration_v7g0ext.Decode(frame, cursor, context);
                                                physicalChannelReconfiguration_v7g0ext = ietphysicalChannelReconfiguration_v7g0ext;

                                                if (BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                {
                                                    var ietnonCriticalExtensions = new TagnonCriticalExtensions_4();
                                                    ietnonCriticalExtensions.Decode(frame, cursor, context);
                                                    OptionalnonCriticalExtensions_4 = ietnonCriticalExtensions;
                                                }
                                            }

                                            [Serializable]
                                            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                            public class TagnonCriticalExtensions_4
                                            {
                                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                {
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        [Serializable]
                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        public class TagcriticalExtensions_3
                        {
                            public byte _choice_12 { get; internal set; }

                            public Tagr8 Optionalr8 { get; internal set; }

                            public TagcriticalExtensions_4 OptionalcriticalExtensions_4 { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                _choice_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                                switch (_choice_12)
                                {
                                    case 0:
                                        {
                                            var ietr8 = new Tagr8();
                                            ietr8.Decode(frame, cursor, context);
                                            Optionalr8 = ietr8;

                                            break;
                                        }

                                    case 1:
                                        {
                                            var ietcriticalExtensions = new TagcriticalExtensions_4();
                                            ietcriticalExtensions.Decode(frame, cursor, context);
                                            OptionalcriticalExtensions_4 = ietcriticalExtensions;

                                            break;
                                        }
                                    default:
                                        break;
                                }
                            }

                            [Serializable]
                            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class Tagr8
                            {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr8 { get; internal set; }

                                public IePhysicalChannelReconfiguration_r8_IEs physicalChannelReconfiguration_r8 { get; internal set; }

                                public IeAsn1PerDynamicBitString OptionalphysicalChannelReconfiguration_r8_add_ext { get; internal set; }

                                public Tagv7d0NonCriticalExtensions_1 Optionalv7d0NonCriticalExtensions_1 { get; internal set; }

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                    ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                                    BitmapOfOptionalFlagsr8 = ietBitmapOfOptionalFlags;

                                    var ietphysicalChannelReconfiguration_r8 = new IePhysicalChannelReconfiguration_r8_IEs();
                                    ietphysicalChannelReconfiguration_r8.Decode(frame, cursor, context);
                                    physicalChannelReconfiguration_r8 = ietphysicalChannelReconfiguration_r8;

                                    if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(0))
                                    {
                                        var ietphysicalChannelReconfiguration_r8_add_ext = new IeAsn1PerDynamicBitString();
                                        ietphysicalChannelReconfiguration_r8_add_ext.Decode(frame, cursor, context);
                                        OptionalphysicalChannelReconfiguration_r8_add_ext = ietphysicalChannelReconfiguration_r8_add_ext;
                                    }
                                    if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(1))
                                    {
                                        var ietv7d0NonCriticalExtensions = new Tagv7d0NonCriticalExtensions_1();
                                        ietv7d0NonCriticalExtensions.Decode(frame, cursor, context);
                                        Optionalv7d0NonCriticalExtensions_1 = ietv7d0NonCriticalExtensions;
                                    }
                                }

                                [Serializable]
                                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv7d0NonCriticalExtensions_1
                                {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensions { get; internal set; }

                                    public IePhysicalChannelReconfiguration_v7d0ext_IEs physicalChannelReconfiguration_v7d0ext { get; internal set; }

                                    public Tagv7f0NonCriticalExtensions_1 Optionalv7f0NonCriticalExtensions_1 { get; internal set; }

                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                        ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                        BitmapOfOptionalFlagsv7d0NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                        var ietphysicalChannelReconfiguration_v7d0ext = new IePhysicalChannelReconfiguration_v7d0ext_IEs();
                                        ietphysicalChannelReconfiguration_v7d0ext.Decode(frame, cursor, context);
                                        physicalChannelReconfiguration_v7d0ext = ietphysicalChannelReconfiguration_v7d0ext;

                                        if (BitmapOfOptionalFlagsv7d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        {
                                            var ietv7f0NonCriticalExtensions = new Tagv7f0NonCriticalExtensions_1();
                                            ietv7f0NonCriticalExtensions.Decode(frame, cursor, context);
                                            Optionalv7f0NonCriticalExtensions_1 = ietv7f0NonCriticalExtensions;
                                        }
                                    }

                                    [Serializable]
                                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagv7f0NonCriticalExtensions_1
                                    {
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions { get; internal set; }

                                        public IePhysicalChannelReconfiguration_v7f0ext_IEs physicalChannelReconfiguration_v7f0ext { get; internal set; }

                                        public Tagv890NonCriticalExtensions Optionalv890NonCriticalExtensions { get; internal set; }

                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                            ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                            BitmapOfOptionalFlagsv7f0NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                            var ietphysicalChannelReconfiguration_v7f0ext = new IePhysicalChannelReconfiguration_v7f0ext_IEs();
                                            ietphysicalChannelReconfiguration_v7f0ext.Decode(frame, cursor, context);
                                            physicalChannelReconfiguration_v7f0ext = ietphysicalChannelReconfiguration_v7f0ext;

                                            if (BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                            {
                                                var ietv890NonCriticalExtensions = new Tagv890NonCriticalExtensions();
                                                ietv890NonCriticalExtensions.Decode(frame, cursor, context);
                                                Optionalv890NonCriticalExtensions = ietv890NonCriticalExtensions;
                                            }
                                        }

                                        [Serializable]
                                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagv890NonCriticalExtensions
                                        {
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv890NonCriticalExtensions { get; internal set; }

                                            public IePhysicalChannelReconfiguration_v890ext_IEs physicalChannelReconfiguration_v890ext { get; internal set; }

                                            public Tagv7g0NonCriticalExtensions_1 Optionalv7g0NonCriticalExtensions_1 { get; internal set; }

                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {
                                                var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                                ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                                BitmapOfOptionalFlagsv890NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                                var ietphysicalChannelReconfiguration_v890ext = new IePhysicalChannelReconfiguration_v890ext_IEs();
                                                ietphysicalChannelReconfiguration_v890ext.Decode(frame, cursor, context);
                                                physicalChannelReconfiguration_v890ext = ietphysicalChannelReconfiguration_v890ext;

                                                if (BitmapOfOptionalFlagsv890NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                {
                                                    var ietv7g0NonCriticalExtensions = new Tagv7g0NonCriticalExtensions_1();
                                                    ietv7g0NonCriticalExtensions.Decode(frame, cursor, context);
                                                    Optionalv7g0NonCriticalExtensions_1 = ietv7g0NonCriticalExtensions;
                                                }
                                            }

                                            [Serializable]
                                            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                            public class Tagv7g0NonCriticalExtensions_1
                                            {
                                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions { get; internal set; }

                                                public IePhysicalChannelReconfiguration_v7g0ext_IEs physicalChannelReconfiguration_v7g0ext { get; internal set; }

                                                public Tagv8a0NonCriticalExtensions Optionalv8a0NonCriticalExtensions { get; internal set; }

                                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                {
                                                    var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                                    ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                                    BitmapOfOptionalFlagsv7g0NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                                    var ietphysicalChannelReconfiguration_v7g0ext = new IePhysicalChannelReconfiguration_v7g0ext_IEs();
                                                    ietphysicalChannelReconfiguration_v7g0ext.Decode(frame, cursor, context);
                                                    physicalChannelReconfiguration_v7g0ext = ietphysicalChannelReconfiguration_v7g0ext;

                                                    if (BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                    {
                                                        var ietv8a0NonCriticalExtensions = new Tagv8a0NonCriticalExtensions();
                                                        ietv8a0NonCriticalExtensions.Decode(frame, cursor, context);
                                                        Optionalv8a0NonCriticalExtensions = ietv8a0NonCriticalExtensions;
                                                    }
                                                }

                                                [Serializable]
                                                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                                public class Tagv8a0NonCriticalExtensions
                                                {
                                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv8a0NonCriticalExtensions { get; internal set; }

                                                    public IePhysicalChannelReconfiguration_v8a0ext_IEs physicalChannelReconfiguration_v8a0ext { get; internal set; }

                                                    public TagnonCriticalExtensions_5 OptionalnonCriticalExtensions_5 { get; internal set; }

                                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                    {
                                                        var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                                        ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                                        BitmapOfOptionalFlagsv8a0NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                                        var ietphysicalChannelReconfiguration_v8a0ext = new IePhysicalChannelReconfiguration_v8a0ext_IEs();
                                                        ietphysicalChannelReconfiguration_v8a0ext.Decode(frame, cursor, context);
                                                        physicalChannelReconfiguration_v8a0ext = ietphysicalChannelReconfiguration_v8a0ext;

                                                        if (BitmapOfOptionalFlagsv8a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                        {
                                                            var ietnonCriticalExtensions = new TagnonCriticalExtensions_5();
                                                            ietnonCriticalExtensions.Decode(frame, cursor, context);
                                                            OptionalnonCriticalExtensions_5 = ietnonCriticalExtensions;
                                                        }
                                                    }

                                                    [Serializable]
                                                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                                    public class TagnonCriticalExtensions_5
                                                    {
                                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                        {
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            [Serializable]
                            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                            public class TagcriticalExtensions_4
                            {
                                public byte _choice_14 { get; internal set; }

                                public Tagr9 Optionalr9 { get; internal set; }

                                public TagcriticalExtensions_5 OptionalcriticalExtensions_5 { get; internal set; }

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    _choice_14 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                                    switch (_choice_14)
                                    {
                                        case 0:
                                            {
                                                var ietr9 = new Tagr9();
                                                ietr9.Decode(frame, cursor, context);
                                                Optionalr9 = ietr9;

                                                break;
                                            }

                                        case 1:
                                            {
                                                var ietcriticalExtensions = new TagcriticalExtensions_5();
                                                ietcriticalExtensions.Decode(frame, cursor, context);
                                                OptionalcriticalExtensions_5 = ietcriticalExtensions;

                                                break;
                                            }
                                        default:
                                            break;
                                    }
                                }

                                [Serializable]
                                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                public class Tagr9
                                {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr9 { get; internal set; }

                                    public IePhysicalChannelReconfiguration_r9_IEs physicalChannelReconfiguration_r9 { get; internal set; }

                                    public IeAsn1PerDynamicBitString OptionalphysicalChannelReconfiguration_r9_add_ext { get; internal set; }

                                    public Tagv950NonCriticalExtensions Optionalv950NonCriticalExtensions { get; internal set; }

                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                        ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                                        BitmapOfOptionalFlagsr9 = ietBitmapOfOptionalFlags;

                                        var ietphysicalChannelReconfiguration_r9 = new IePhysicalChannelReconfiguration_r9_IEs();
                                        ietphysicalChannelReconfiguration_r9.Decode(frame, cursor, context);
                                        physicalChannelReconfiguration_r9 = ietphysicalChannelReconfiguration_r9;

                                        if (BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(0))
                                        {
                                            var ietphysicalChannelReconfiguration_r9_add_ext = new IeAsn1PerDynamicBitString();
                                            ietphysicalChannelReconfiguration_r9_add_ext.Decode(frame, cursor, context);
                                            OptionalphysicalChannelReconfiguration_r9_add_ext = ietphysicalChannelReconfiguration_r9_add_ext;
                                        }
                                        if (BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(1))
                                        {
                                            var ietv950NonCriticalExtensions = new Tagv950NonCriticalExtensions();
                                            ietv950NonCriticalExtensions.Decode(frame, cursor, context);
                                            Optionalv950NonCriticalExtensions = ietv950NonCriticalExtensions;
                                        }
                                    }

                                    [Serializable]
                                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagv950NonCriticalExtensions
                                    {
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv950NonCriticalExtensions { get; internal set; }

                                        public IePhysicalChannelReconfiguration_v950ext_IEs physicalChannelReconfiguration_v950ext { get; internal set; }

                                        public TagnonCriticalExtensions_6 OptionalnonCriticalExtensions_6 { get; internal set; }

                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                            ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                            BitmapOfOptionalFlagsv950NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                            var ietphysicalChannelReconfiguration_v950ext = new IePhysicalChannelReconfiguration_v950ext_IEs();
                                            ietphysicalChannelReconfiguration_v950ext.Decode(frame, cursor, context);
                                            physicalChannelReconfiguration_v950ext = ietphysicalChannelReconfiguration_v950ext;

                                            if (BitmapOfOptionalFlagsv950NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                            {
                                                var ietnonCriticalExtensions = new TagnonCriticalExtensions_6();
                                                ietnonCriticalExtensions.Decode(frame, cursor, context);
                                                OptionalnonCriticalExtensions_6 = ietnonCriticalExtensions;
                                            }
                                        }

                                        [Serializable]
                                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                        public class TagnonCriticalExtensions_6
                                        {
                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {
                                            }
                                        }
                                    }
                                }
                                [Serializable]
                                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                public class TagcriticalExtensions_5
                                {
                                    public byte _choice_16 { get; internal set; }

                                    public Tagr10 Optionalr10 { get; internal set; }

                                    public TagcriticalExtensions_6 OptionalcriticalExtensions_6 { get; internal set; }

                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        _choice_16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                                        switch (_choice_16)
                                        {
                                            case 0:
                                                {
                                                    var ietr10 = new Tagr10();
                                                    ietr10.Decode(frame, cursor, context);
                                                    Optionalr10 = ietr10;

                                                    break;
                                                }

                                            case 1:
                                                {
                                                    var ietcriticalExtensions = new TagcriticalExtensions_6();
                                                    ietcriticalExtensions.Decode(frame, cursor, context);
                                                    OptionalcriticalExtensions_6 = ietcriticalExtensions;

                                                    break;
                                                }
                                            default:
                                                break;
                                        }
                                    }

                                    [Serializable]
                                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagr10
                                    {
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr10 { get; internal set; }

                                        public IePhysicalChannelReconfiguration_r10_IEs physicalChannelReconfiguration_r10 { get; internal set; }

                                        public IeAsn1PerDynamicBitString OptionalphysicalChannelReconfiguration_r10_add_ext { get; internal set; }

                                        public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }

                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                            ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                                            BitmapOfOptionalFlagsr10 = ietBitmapOfOptionalFlags;

                                            var ietphysicalChannelReconfiguration_r10 = new IePhysicalChannelReconfiguration_r10_IEs();
                                            ietphysicalChannelReconfiguration_r10.Decode(frame, cursor, context);
                                            physicalChannelReconfiguration_r10 = ietphysicalChannelReconfiguration_r10;

                                            if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(0))
                                            {
                                                var ietphysicalChannelReconfiguration_r10_add_ext = new IeAsn1PerDynamicBitString();
                                                ietphysicalChannelReconfiguration_r10_add_ext.Decode(frame, cursor, context);
                                                OptionalphysicalChannelReconfiguration_r10_add_ext = ietphysicalChannelReconfiguration_r10_add_ext;
                                            }
                                            if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(1))
                                            {
                                                var ietvb50NonCriticalExtensions = new Tagvb50NonCriticalExtensions();
                                                ietvb50NonCriticalExtensions.Decode(frame, cursor, context);
                                                Optionalvb50NonCriticalExtensions = ietvb50NonCriticalExtensions;
                                            }
                                        }

                                        [Serializable]
                                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagvb50NonCriticalExtensions
                                        {
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }

                                            public IePhysicalChannelReconfiguration_vb50ext_IEs physicalChannelReconfiguration_vb50ext { get; internal set; }

                                            public TagnonCriticalExtensions_7 OptionalnonCriticalExtensions_7 { get; internal set; }

                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {
                                                var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                                ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                                BitmapOfOptionalFlagsvb50NonCriticalExtensions = ietBitmapOfOptionalFlags;

                                                var ietphysicalChannelReconfiguration_vb50ext = new IePhysicalChannelReconfiguration_vb50ext_IEs();
                                                ietphysicalChannelReconfiguration_vb50ext.Decode(frame, cursor, context);
                                                physicalChannelReconfiguration_vb50ext = ietphysicalChannelReconfiguration_vb50ext;

                                                if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                {
                                                    var ietnonCriticalExtensions = new TagnonCriticalExtensions_7();
                                                    ietnonCriticalExtensions.Decode(frame, cursor, context);
                                                    OptionalnonCriticalExtensions_7 = ietnonCriticalExtensions;
                                                }
                                            }

                                            [Serializable]
                                            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                            public class TagnonCriticalExtensions_7
                                            {
                                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                {
                                                }
                                            }
                                        }
                                    }
                                    [Serializable]
                                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                    public class TagcriticalExtensions_6
                                    {
                                        public byte _choice_18 { get; internal set; }

                                        public Tagr11 Optionalr11 { get; internal set; }

                                        public TagcriticalExtensions_7 OptionalcriticalExtensions_7 { get; internal set; }

                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            _choice_18 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                                            switch (_choice_18)
                                            {
                                                case 0:
                                                    {
                                                        var ietr11 = new Tagr11();
                                                        ietr11.Decode(frame, cursor, context);
                                                        Optionalr11 = ietr11;

                                                        break;
                                                    }

                                                case 1:
                                                    {
                                                        var ietcriticalExtensions = new TagcriticalExtensions_7();
                                                        ietcriticalExtensions.Decode(frame, cursor, context);
                                                        OptionalcriticalExtensions_7 = ietcriticalExtensions;

                                                        break;
                                                    }
                                                default:
                                                    break;
                                            }
                                        }

                                        [Serializable]
                                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagr11
                                        {
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr11 { get; internal set; }

                                            public IePhysicalChannelReconfiguration_r11_IEs physicalChannelReconfiguration_r11 { get; internal set; }

                                            public IeAsn1PerDynamicBitString OptionalphysicalChannelReconfiguration_r11_add_ext { get; internal set; }

                                            public TagnonCriticalExtensions_8 OptionalnonCriticalExtensions_8 { get; internal set; }

                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {
                                                var ietBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                                ietBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                                                BitmapOfOptionalFlagsr11 = ietBitmapOfOptionalFlags;

                                                var ietphysicalChannelReconfiguration_r11 = new IePhysicalChannelReconfiguration_r11_IEs();
                                                ietphysicalChannelReconfiguration_r11.Decode(frame, cursor, context);
                                                physicalChannelReconfiguration_r11 = ietphysicalChannelReconfiguration_r11;

                                                if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(0))
                                                {
                                                    var ietphysicalChannelReconfiguration_r11_add_ext = new IeAsn1PerDynamicBitString();
                                                    ietphysicalChannelReconfiguration_r11_add_ext.Decode(frame, cursor, context);
                                                    OptionalphysicalChannelReconfiguration_r11_add_ext = ietphysicalChannelReconfiguration_r11_add_ext;
                                                }
                                                if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(1))
                                                {
                                                    var ietnonCriticalExtensions = new TagnonCriticalExtensions_8();
                                                    ietnonCriticalExtensions.Decode(frame, cursor, context);
                                                    OptionalnonCriticalExtensions_8 = ietnonCriticalExtensions;
                                                }
                                            }

                                            [Serializable]
                                            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                            public class TagnonCriticalExtensions_8
                                            {
                                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                {
                                                }
                                            }
                                        }
                                        [Serializable]
                                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                                        public class TagcriticalExtensions_7
                                        {
                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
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

        public Taglater_than_r3 Optionallater_than_r3 { get; internal set; }

        #region Decode
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    {
                        var ietr3 = new Tagr3();
                        ietr3.Decode(frame, cursor, context);
                        Optionalr3 = ietr3;

                        break;
                    }

                case 1:
                    {
                        var ietlater_than_r3 = new Taglater_than_r3();
                        ietlater_than_r3.Decode(frame, cursor, context);
                        Optionallater_than_r3 = ietlater_than_r3;

                        break;
                    }
                default:
                    break;
            }
        }
        #endregion Decode
    }
}
