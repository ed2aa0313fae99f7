using System;
using System.Text;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(18, typeof(WcdmaRrcDcchUplinkMessage))]
    [Message(MessageIdentity.L3UlUuWcdmaRrcDcchMsgRrcConnectionSetupCompleteNormal)]
    [DisplayName("RRC Connection Setup Complete (UL-DCCH)")]    
    public class RrcConnectionSetupComplete : WcdmaRrcDcchUplinkMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(RrcConnectionSetupComplete));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RrcConnectionSetupComplete(identity, data);
        }

        protected RrcConnectionSetupComplete(MessageIdentity identity, Frame data) : base(identity, data) {}

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
        public IeSTARTList startList { get; internal set; }
        public IeUE_RadioAccessCapability Optionalue_RadioAccessCapability { get; internal set; }
        public IeInterRAT_UE_RadioAccessCapabilityList Optionalue_RATSpecificCapability { get; internal set; }
        public Tagv370NonCriticalExtensions Optionalv370NonCriticalExtensions { get; internal set; }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv370NonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv370NonCriticalExtensions { get; internal set; }
            public IeRRCConnectionSetupComplete_v370ext rrcConnectionSetupComplete_v370ext { get; internal set; }
            public Tagv380NonCriticalExtensions Optionalv380NonCriticalExtensions { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeAsn1OptionalBitmap __bitmapOfOptionalFlags;
                __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                __bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsv370NonCriticalExtensions = __bitmapOfOptionalFlags;
                IeRRCConnectionSetupComplete_v370ext __rrcConnectionSetupComplete_v370ext;
                __rrcConnectionSetupComplete_v370ext = new IeRRCConnectionSetupComplete_v370ext();
                __rrcConnectionSetupComplete_v370ext.Decode(frame, cursor, context);
                rrcConnectionSetupComplete_v370ext = __rrcConnectionSetupComplete_v370ext;
                if (BitmapOfOptionalFlagsv370NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    Tagv380NonCriticalExtensions __v380NonCriticalExtensions;
                    __v380NonCriticalExtensions = new Tagv380NonCriticalExtensions();
                    __v380NonCriticalExtensions.Decode(frame, cursor, context);
                    Optionalv380NonCriticalExtensions = __v380NonCriticalExtensions;
                }
            }
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv380NonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv380NonCriticalExtensions { get; internal set; }
                public IeRRCConnectionSetupComplete_v380ext_IEs rrcConnectionSetupComplete_v380ext { get; internal set; }
                public Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions { get; internal set; }
                public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    IeAsn1OptionalBitmap __bitmapOfOptionalFlags;
                    __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                    __bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsv380NonCriticalExtensions = __bitmapOfOptionalFlags;
                    IeRRCConnectionSetupComplete_v380ext_IEs __rrcConnectionSetupComplete_v380ext;
                    __rrcConnectionSetupComplete_v380ext = new IeRRCConnectionSetupComplete_v380ext_IEs();
                    __rrcConnectionSetupComplete_v380ext.Decode(frame, cursor, context);
                    rrcConnectionSetupComplete_v380ext = __rrcConnectionSetupComplete_v380ext;
                    if (BitmapOfOptionalFlagsv380NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        Tagv3a0NonCriticalExtensions __v3a0NonCriticalExtensions;
                        __v3a0NonCriticalExtensions = new Tagv3a0NonCriticalExtensions();
                        __v3a0NonCriticalExtensions.Decode(frame, cursor, context);
                        Optionalv3a0NonCriticalExtensions = __v3a0NonCriticalExtensions;
                    }
                }
                [Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagv3a0NonCriticalExtensions
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions { get; internal set; }
                    public IeRRCConnectionSetupComplete_v3a0ext_IEs rrcConnectionSetupComplete_v3a0ext { get; internal set; }
                    public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
                    public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        IeAsn1OptionalBitmap __bitmapOfOptionalFlags;
                        __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        __bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv3a0NonCriticalExtensions = __bitmapOfOptionalFlags;
                        IeRRCConnectionSetupComplete_v3a0ext_IEs __rrcConnectionSetupComplete_v3a0ext;
                        __rrcConnectionSetupComplete_v3a0ext = new IeRRCConnectionSetupComplete_v3a0ext_IEs();
                        __rrcConnectionSetupComplete_v3a0ext.Decode(frame, cursor, context);
                        rrcConnectionSetupComplete_v3a0ext = __rrcConnectionSetupComplete_v3a0ext;
                        if (BitmapOfOptionalFlagsv3a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            TaglaterNonCriticalExtensions __laterNonCriticalExtensions;
                            __laterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
                            __laterNonCriticalExtensions.Decode(frame, cursor, context);
                            OptionallaterNonCriticalExtensions = __laterNonCriticalExtensions;
                        }
                    }
                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TaglaterNonCriticalExtensions
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
                        public TagrrcConnectionSetupComplete_r3_add_ext OptionalrrcConnectionSetupComplete_r3_add_ext { get; internal set; }
                        public Tagv3g0NonCriticalExtensions Optionalv3g0NonCriticalExtensions { get; internal set; }
                        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            IeAsn1OptionalBitmap __bitmapOfOptionalFlags;
                            __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                            __bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                            BitmapOfOptionalFlagslaterNonCriticalExtensions = __bitmapOfOptionalFlags;
                            if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                TagrrcConnectionSetupComplete_r3_add_ext __rrcConnectionSetupComplete_r3_add_ext;
                                __rrcConnectionSetupComplete_r3_add_ext = new TagrrcConnectionSetupComplete_r3_add_ext();
                                __rrcConnectionSetupComplete_r3_add_ext.Decode(frame, cursor, context);
                                OptionalrrcConnectionSetupComplete_r3_add_ext = __rrcConnectionSetupComplete_r3_add_ext;
                            }
                            if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                            {
                                Tagv3g0NonCriticalExtensions __v3g0NonCriticalExtensions;
                                __v3g0NonCriticalExtensions = new Tagv3g0NonCriticalExtensions();
                                __v3g0NonCriticalExtensions.Decode(frame, cursor, context);
                                Optionalv3g0NonCriticalExtensions = __v3g0NonCriticalExtensions;
                            }
                        }
                        [Serializable]
                        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagrrcConnectionSetupComplete_r3_add_ext
                        {
                            public IeAsn1PerSemiConstrainedWholeNumber bitStringLengthrrcConnectionSetupComplete_r3_add_ext { get; internal set; }
                            public IeRRCConnectionSetupComplete_r3_add_ext_IEs containing { get; internal set; }
                            public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                            {
                                IeAsn1PerSemiConstrainedWholeNumber __bitStringLegth0;
                                __bitStringLegth0 = new IeAsn1PerSemiConstrainedWholeNumber();
                                __bitStringLegth0.Decode(frame, cursor, context);
                                bitStringLengthrrcConnectionSetupComplete_r3_add_ext = __bitStringLegth0;
                                cursor.PushBitLimit((int)bitStringLengthrrcConnectionSetupComplete_r3_add_ext.value);
                                try
                                {
                                    IeRRCConnectionSetupComplete_r3_add_ext_IEs __containing1;
                                    __containing1 = new IeRRCConnectionSetupComplete_r3_add_ext_IEs();
                                    __containing1.Decode(frame, cursor, context);
                                    containing = __containing1;
                                }
                                finally { cursor.PopBitLimit(); }
                            }
                        }
                        [Serializable]
                        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv3g0NonCriticalExtensions
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3g0NonCriticalExtensions { get; internal set; }
                            public IeRRCConnectionSetupComplete_v3g0ext_IEs rrcConnectionSetupComplete_v3g0ext { get; internal set; }
                            public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }
                            public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                            {
                                IeAsn1OptionalBitmap __bitmapOfOptionalFlags;
                                __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                __bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                BitmapOfOptionalFlagsv3g0NonCriticalExtensions = __bitmapOfOptionalFlags;
                                IeRRCConnectionSetupComplete_v3g0ext_IEs __rrcConnectionSetupComplete_v3g0ext;
                                __rrcConnectionSetupComplete_v3g0ext = new IeRRCConnectionSetupComplete_v3g0ext_IEs();
                                __rrcConnectionSetupComplete_v3g0ext.Decode(frame, cursor, context);
                                rrcConnectionSetupComplete_v3g0ext = __rrcConnectionSetupComplete_v3g0ext;
                                if (BitmapOfOptionalFlagsv3g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    Tagv4b0NonCriticalExtensions __v4b0NonCriticalExtensions;
                                    __v4b0NonCriticalExtensions = new Tagv4b0NonCriticalExtensions();
                                    __v4b0NonCriticalExtensions.Decode(frame, cursor, context);
                                    Optionalv4b0NonCriticalExtensions = __v4b0NonCriticalExtensions;
                                }
                            }
                            [Serializable]
                            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv4b0NonCriticalExtensions
                            {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }
                                public IeRRCConnectionSetupComplete_v4b0ext_IEs rrcConnectionSetupComplete_v4b0ext { get; internal set; }
                                public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }
                                public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                {
                                    IeAsn1OptionalBitmap __bitmapOfOptionalFlags;
                                    __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                    __bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                    BitmapOfOptionalFlagsv4b0NonCriticalExtensions = __bitmapOfOptionalFlags;
                                    IeRRCConnectionSetupComplete_v4b0ext_IEs __rrcConnectionSetupComplete_v4b0ext;
                                    __rrcConnectionSetupComplete_v4b0ext = new IeRRCConnectionSetupComplete_v4b0ext_IEs();
                                    __rrcConnectionSetupComplete_v4b0ext.Decode(frame, cursor, context);
                                    rrcConnectionSetupComplete_v4b0ext = __rrcConnectionSetupComplete_v4b0ext;
                                    if (BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    {
                                        Tagv590NonCriticalExtensions __v590NonCriticalExtensions;
                                        __v590NonCriticalExtensions = new Tagv590NonCriticalExtensions();
                                        __v590NonCriticalExtensions.Decode(frame, cursor, context);
                                        Optionalv590NonCriticalExtensions = __v590NonCriticalExtensions;
                                    }
                                }
                                [Serializable]
                                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv590NonCriticalExtensions
                                {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }
                                    public IeRRCConnectionSetupComplete_v590ext_IEs rrcConnectionSetupComplete_v590ext { get; internal set; }
                                    public Tagv5c0NonCriticalExtensions Optionalv5c0NonCriticalExtensions { get; internal set; }
                                    public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                    {
                                        IeAsn1OptionalBitmap __bitmapOfOptionalFlags;
                                        __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                        __bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                        BitmapOfOptionalFlagsv590NonCriticalExtensions = __bitmapOfOptionalFlags;
                                        IeRRCConnectionSetupComplete_v590ext_IEs __rrcConnectionSetupComplete_v590ext;
                                        __rrcConnectionSetupComplete_v590ext = new IeRRCConnectionSetupComplete_v590ext_IEs();
                                        __rrcConnectionSetupComplete_v590ext.Decode(frame, cursor, context);
                                        rrcConnectionSetupComplete_v590ext = __rrcConnectionSetupComplete_v590ext;
                                        if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        {
                                            Tagv5c0NonCriticalExtensions __v5c0NonCriticalExtensions;
                                            __v5c0NonCriticalExtensions = new Tagv5c0NonCriticalExtensions();
                                            __v5c0NonCriticalExtensions.Decode(frame, cursor, context);
                                            Optionalv5c0NonCriticalExtensions = __v5c0NonCriticalExtensions;
                                        }
                                    }
                                    [Serializable]
                                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagv5c0NonCriticalExtensions
                                    {
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5c0NonCriticalExtensions { get; internal set; }
                                        public IeRRCConnectionSetupComplete_v5c0ext_IEs rrcConnectionSetupComplete_v5c0ext { get; internal set; }
                                        public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }
                                        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                        {
                                            IeAsn1OptionalBitmap __bitmapOfOptionalFlags;
                                            __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                            __bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                            BitmapOfOptionalFlagsv5c0NonCriticalExtensions = __bitmapOfOptionalFlags;
                                            IeRRCConnectionSetupComplete_v5c0ext_IEs __rrcConnectionSetupComplete_v5c0ext;
                                            __rrcConnectionSetupComplete_v5c0ext = new IeRRCConnectionSetupComplete_v5c0ext_IEs();
                                            __rrcConnectionSetupComplete_v5c0ext.Decode(frame, cursor, context);
                                            rrcConnectionSetupComplete_v5c0ext = __rrcConnectionSetupComplete_v5c0ext;
                                            if (BitmapOfOptionalFlagsv5c0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                            {
                                                Tagv690NonCriticalExtensions __v690NonCriticalExtensions;
                                                __v690NonCriticalExtensions = new Tagv690NonCriticalExtensions();
                                                __v690NonCriticalExtensions.Decode(frame, cursor, context);
                                                Optionalv690NonCriticalExtensions = __v690NonCriticalExtensions;
                                            }
                                        }
                                        [Serializable]
                                        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagv690NonCriticalExtensions
                                        {
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
                                            public IeRRCConnectionSetupComplete_v690ext_IEs rrcConnectionSetupComplete_v690ext { get; internal set; }
                                            public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }
                                            public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                            {
                                                IeAsn1OptionalBitmap __bitmapOfOptionalFlags;
                                                __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                                __bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                                BitmapOfOptionalFlagsv690NonCriticalExtensions = __bitmapOfOptionalFlags;
                                                IeRRCConnectionSetupComplete_v690ext_IEs __rrcConnectionSetupComplete_v690ext;
                                                __rrcConnectionSetupComplete_v690ext = new IeRRCConnectionSetupComplete_v690ext_IEs();
                                                __rrcConnectionSetupComplete_v690ext.Decode(frame, cursor, context);
                                                rrcConnectionSetupComplete_v690ext = __rrcConnectionSetupComplete_v690ext;
                                                if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                {
                                                    Tagv770NonCriticalExtensions __v770NonCriticalExtensions;
                                                    __v770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
                                                    __v770NonCriticalExtensions.Decode(frame, cursor, context);
                                                    Optionalv770NonCriticalExtensions = __v770NonCriticalExtensions;
                                                }
                                            }
                                            [Serializable]
                                            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public class Tagv770NonCriticalExtensions
                                            {
                                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }
                                                public IeRRCConnectionSetupComplete_v770ext_IEs rrcConectionSetupComplete_v770ext { get; internal set; }
                                                public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }
                                                public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                                {
                                                    IeAsn1OptionalBitmap __bitmapOfOptionalFlags;
                                                    __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                                    __bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                                    BitmapOfOptionalFlagsv770NonCriticalExtensions = __bitmapOfOptionalFlags;
                                                    IeRRCConnectionSetupComplete_v770ext_IEs __rrcConectionSetupComplete_v770ext;
                                                    __rrcConectionSetupComplete_v770ext = new IeRRCConnectionSetupComplete_v770ext_IEs();
                                                    __rrcConectionSetupComplete_v770ext.Decode(frame, cursor, context);
                                                    rrcConectionSetupComplete_v770ext = __rrcConectionSetupComplete_v770ext;
                                                    if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                    {
                                                        Tagva40NonCriticalExtensions __va40NonCriticalExtensions;
                                                        __va40NonCriticalExtensions = new Tagva40NonCriticalExtensions();
                                                        __va40NonCriticalExtensions.Decode(frame, cursor, context);
                                                        Optionalva40NonCriticalExtensions = __va40NonCriticalExtensions;
                                                    }
                                                }
                                                [Serializable]
                                                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public class Tagva40NonCriticalExtensions
                                                {
                                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }
                                                    public IeRRCConnectionSetupComplete_va40ext_IEs rrcConectionSetupComplete_va40ext { get; internal set; }
                                                    public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }
                                                    public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                                    {
                                                        IeAsn1OptionalBitmap __bitmapOfOptionalFlags;
                                                        __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                                        __bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                                        BitmapOfOptionalFlagsva40NonCriticalExtensions = __bitmapOfOptionalFlags;
                                                        IeRRCConnectionSetupComplete_va40ext_IEs __rrcConectionSetupComplete_va40ext;
                                                        __rrcConectionSetupComplete_va40ext = new IeRRCConnectionSetupComplete_va40ext_IEs();
                                                        __rrcConectionSetupComplete_va40ext.Decode(frame, cursor, context);
                                                        rrcConectionSetupComplete_va40ext = __rrcConectionSetupComplete_va40ext;
                                                        if (BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                        {
                                                            Tagvb50NonCriticalExtensions __vb50NonCriticalExtensions;
                                                            __vb50NonCriticalExtensions = new Tagvb50NonCriticalExtensions();
                                                            __vb50NonCriticalExtensions.Decode(frame, cursor, context);
                                                            Optionalvb50NonCriticalExtensions = __vb50NonCriticalExtensions;
                                                        }
                                                    }
                                                    [Serializable]
                                                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                    public class Tagvb50NonCriticalExtensions
                                                    {
                                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }
                                                        public IeRRCConnectionSetupComplete_vb50ext_IEs rrcConnectionSetupComplete_vb50ext { get; internal set; }
                                                        public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
                                                        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                                                        {
                                                            IeAsn1OptionalBitmap __bitmapOfOptionalFlags;
                                                            __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                                            __bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                                            BitmapOfOptionalFlagsvb50NonCriticalExtensions = __bitmapOfOptionalFlags;
                                                            IeRRCConnectionSetupComplete_vb50ext_IEs __rrcConnectionSetupComplete_vb50ext;
                                                            __rrcConnectionSetupComplete_vb50ext = new IeRRCConnectionSetupComplete_vb50ext_IEs();
                                                            __rrcConnectionSetupComplete_vb50ext.Decode(frame, cursor, context);
                                                            rrcConnectionSetupComplete_vb50ext = __rrcConnectionSetupComplete_vb50ext;
                                                            if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                            {
                                                                TagnonCriticalExtensions __nonCriticalExtensions;
                                                                __nonCriticalExtensions = new TagnonCriticalExtensions();
                                                                __nonCriticalExtensions.Decode(frame, cursor, context);
                                                                OptionalnonCriticalExtensions = __nonCriticalExtensions;
                                                            }
                                                        }
                                                        [Serializable]
                                                        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                        public class TagnonCriticalExtensions
                                                        {
                                                            public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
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
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeAsn1OptionalBitmap __bitmapOfOptionalFlags;
            __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = __bitmapOfOptionalFlags;
            IeRRC_TransactionIdentifier __rrc_TransactionIdentifier;
            __rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            __rrc_TransactionIdentifier.Decode(frame, cursor, context);
            rrc_TransactionIdentifier = __rrc_TransactionIdentifier;
            IeSTARTList __startList;
            __startList = new IeSTARTList();
            __startList.Decode(frame, cursor, context);
            startList = __startList;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_RadioAccessCapability __ue_RadioAccessCapability;
                __ue_RadioAccessCapability = new IeUE_RadioAccessCapability();
                __ue_RadioAccessCapability.Decode(frame, cursor, context);
                Optionalue_RadioAccessCapability = __ue_RadioAccessCapability;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeInterRAT_UE_RadioAccessCapabilityList __ue_RATSpecificCapability;
                __ue_RATSpecificCapability = new IeInterRAT_UE_RadioAccessCapabilityList();
                __ue_RATSpecificCapability.Decode(frame, cursor, context);
                Optionalue_RATSpecificCapability = __ue_RATSpecificCapability;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                Tagv370NonCriticalExtensions __v370NonCriticalExtensions;
                __v370NonCriticalExtensions = new Tagv370NonCriticalExtensions();
                __v370NonCriticalExtensions.Decode(frame, cursor, context);
                Optionalv370NonCriticalExtensions = __v370NonCriticalExtensions;
            }
        }
    }
}
