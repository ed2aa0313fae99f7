using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(5, typeof(WcdmaRrcDcchUplinkMessage))]
    [Message((IdentityRepository.MessageIdentity)4613)]
    [DisplayName("Initial Direct Transfer (UL-DCCH)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class InitialDirectTransfer : WcdmaRrcDcchUplinkMessage
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(InitialDirectTransfer));
        }

        protected static DataModel.Message CreateMessage(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
        {
            return new InitialDirectTransfer(identity, data);
        }

        protected InitialDirectTransfer(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public CN_DomainIdentity cn_DomainIdentity  { get; internal set; }

        public IeIntraDomainNasNodeSelector intraDomainNasNodeSelector { get; internal set; }

        public IeNAS_Message nas_Message { get; internal set; }

        public IeMeasuredResultsOnRACH OptionalmeasuredResultsOnRACH { get; internal set; }

        public Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions { get; internal set; }

        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            int _cn_DomainIdentity = (int)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            cn_DomainIdentity  = (CN_DomainIdentity)_cn_DomainIdentity;
            IeIntraDomainNasNodeSelector _intraDomainNasNodeSelector = new IeIntraDomainNasNodeSelector();
            _intraDomainNasNodeSelector.Decode(frame, cursor, context);
            intraDomainNasNodeSelector = _intraDomainNasNodeSelector;
            IeNAS_Message _nas_Message = new IeNAS_Message();
            _nas_Message.Decode(frame, cursor, context);
            nas_Message = _nas_Message;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasuredResultsOnRACH _OptionalmeasuredResultsOnRACH = new IeMeasuredResultsOnRACH();
                _OptionalmeasuredResultsOnRACH.Decode(frame, cursor, context);
                OptionalmeasuredResultsOnRACH = _OptionalmeasuredResultsOnRACH;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Tagv3a0NonCriticalExtensions _Optionalv3a0NonCriticalExtensions = new Tagv3a0NonCriticalExtensions();
                _Optionalv3a0NonCriticalExtensions.Decode(frame, cursor, context);
                Optionalv3a0NonCriticalExtensions = _Optionalv3a0NonCriticalExtensions;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv3a0NonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions { get; internal set; }

            public IeInitialDirectTransfer_v3a0ext initialDirectTransfer_v3a0ext { get; internal set; }

            public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                IeAsn1OptionalBitmap _BitmapOfOptionalFlagsv3a0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                _BitmapOfOptionalFlagsv3a0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsv3a0NonCriticalExtensions = _BitmapOfOptionalFlagsv3a0NonCriticalExtensions;
                IeInitialDirectTransfer_v3a0ext _initialDirectTransfer_v3a0ext = new IeInitialDirectTransfer_v3a0ext();
                _initialDirectTransfer_v3a0ext.Decode(frame, cursor, context);
                initialDirectTransfer_v3a0ext = _initialDirectTransfer_v3a0ext;
                if (BitmapOfOptionalFlagsv3a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    TaglaterNonCriticalExtensions _OptionallaterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
                    _OptionallaterNonCriticalExtensions.Decode(frame, cursor, context);
                    OptionallaterNonCriticalExtensions = _OptionallaterNonCriticalExtensions;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TaglaterNonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }

                public TaginitialDirectTransfer_r3_add_ext OptionalinitialDirectTransfer_r3_add_ext { get; internal set; }

                public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }

                public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
                {
                    IeAsn1OptionalBitmap _BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
                    _BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagslaterNonCriticalExtensions = _BitmapOfOptionalFlagslaterNonCriticalExtensions;
                    if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        TaginitialDirectTransfer_r3_add_ext _OptionalinitialDirectTransfer_r3_add_ext = new TaginitialDirectTransfer_r3_add_ext();
                        _OptionalinitialDirectTransfer_r3_add_ext.Decode(frame, cursor, context);
                        OptionalinitialDirectTransfer_r3_add_ext = _OptionalinitialDirectTransfer_r3_add_ext;
                    }
                    if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                    {
                        Tagv590NonCriticalExtensions _Optionalv590NonCriticalExtensions = new Tagv590NonCriticalExtensions();
                        _Optionalv590NonCriticalExtensions.Decode(frame, cursor, context);
                        Optionalv590NonCriticalExtensions = _Optionalv590NonCriticalExtensions;
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TaginitialDirectTransfer_r3_add_ext
                {
                    public IeAsn1PerSemiConstrainedWholeNumber bitStringLengthinitialDirectTransfer_r3_add_ext { get; internal set; }

                    public IeInitialDirectTransfer_r3_add_ext_IEs containing { get; internal set; }

                    public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
                    {
                        IeAsn1PerSemiConstrainedWholeNumber _bitStringLengthinitialDirectTransfer_r3_add_ext = new IeAsn1PerSemiConstrainedWholeNumber();
                        _bitStringLengthinitialDirectTransfer_r3_add_ext.Decode(frame, cursor, context);
                        bitStringLengthinitialDirectTransfer_r3_add_ext = _bitStringLengthinitialDirectTransfer_r3_add_ext;
                        cursor.PushBitLimit((int)bitStringLengthinitialDirectTransfer_r3_add_ext.value);
                        try
                        {
                            IeInitialDirectTransfer_r3_add_ext_IEs _containing = new IeInitialDirectTransfer_r3_add_ext_IEs();
                            _containing.Decode(frame, cursor, context);
                            containing = _containing;
                        }
                        finally
                        {
                            cursor.PopBitLimit();
                        }
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagv590NonCriticalExtensions
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }

                    public IeInitialDirectTransfer_v590ext initialDirectTransfer_v590ext { get; internal set; }

                    public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }

                    public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
                    {
                        IeAsn1OptionalBitmap _BitmapOfOptionalFlagsv590NonCriticalExtensions = new IeAsn1OptionalBitmap();
                        _BitmapOfOptionalFlagsv590NonCriticalExtensions.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv590NonCriticalExtensions = _BitmapOfOptionalFlagsv590NonCriticalExtensions;
                        IeInitialDirectTransfer_v590ext _initialDirectTransfer_v590ext = new IeInitialDirectTransfer_v590ext();
                        _initialDirectTransfer_v590ext.Decode(frame, cursor, context);
                        initialDirectTransfer_v590ext = _initialDirectTransfer_v590ext;
                        if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            Tagv690NonCriticalExtensions _Optionalv690NonCriticalExtensions = new Tagv690NonCriticalExtensions();
                            _Optionalv690NonCriticalExtensions.Decode(frame, cursor, context);
                            Optionalv690NonCriticalExtensions = _Optionalv690NonCriticalExtensions;
                        }
                    }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv690NonCriticalExtensions
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }

                        public IeInitialDirectTransfer_v690ext_IEs initialDirectTransfer_v690ext { get; internal set; }

                        public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }

                        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
                        {
                            IeAsn1OptionalBitmap _BitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
                            _BitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);
                            BitmapOfOptionalFlagsv690NonCriticalExtensions = _BitmapOfOptionalFlagsv690NonCriticalExtensions;
                            IeInitialDirectTransfer_v690ext_IEs _initialDirectTransfer_v690ext = new IeInitialDirectTransfer_v690ext_IEs();
                            _initialDirectTransfer_v690ext.Decode(frame, cursor, context);
                            initialDirectTransfer_v690ext = _initialDirectTransfer_v690ext;
                            if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                Tagv770NonCriticalExtensions _Optionalv770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
                                _Optionalv770NonCriticalExtensions.Decode(frame, cursor, context);
                                Optionalv770NonCriticalExtensions = _Optionalv770NonCriticalExtensions;
                            }
                        }

                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv770NonCriticalExtensions
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }

                            public IeInitialDirectTransfer_v770ext_IEs initialDirectTransfer_v770ext { get; internal set; }

                            public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }

                            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
                            {
                                IeAsn1OptionalBitmap _BitmapOfOptionalFlagsv770NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                _BitmapOfOptionalFlagsv770NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                BitmapOfOptionalFlagsv770NonCriticalExtensions = _BitmapOfOptionalFlagsv770NonCriticalExtensions;
                                IeInitialDirectTransfer_v770ext_IEs _initialDirectTransfer_v770ext = new IeInitialDirectTransfer_v770ext_IEs();
                                _initialDirectTransfer_v770ext.Decode(frame, cursor, context);
                                initialDirectTransfer_v770ext = _initialDirectTransfer_v770ext;
                                if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    Tagv860NonCriticalExtensions _Optionalv860NonCriticalExtensions = new Tagv860NonCriticalExtensions();
                                    _Optionalv860NonCriticalExtensions.Decode(frame, cursor, context);
                                    Optionalv860NonCriticalExtensions = _Optionalv860NonCriticalExtensions;
                                }
                            }

                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv860NonCriticalExtensions
                            {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }

                                public IeInitialDirectTransfer_v860ext_IEs initialDirectTransfer_v860ext { get; internal set; }

                                public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }

                                public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
                                {
                                    IeAsn1OptionalBitmap _BitmapOfOptionalFlagsv860NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                    _BitmapOfOptionalFlagsv860NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                    BitmapOfOptionalFlagsv860NonCriticalExtensions = _BitmapOfOptionalFlagsv860NonCriticalExtensions;
                                    IeInitialDirectTransfer_v860ext_IEs _initialDirectTransfer_v860ext = new IeInitialDirectTransfer_v860ext_IEs();
                                    _initialDirectTransfer_v860ext.Decode(frame, cursor, context);
                                    initialDirectTransfer_v860ext = _initialDirectTransfer_v860ext;
                                    if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    {
                                        Tagvb50NonCriticalExtensions _Optionalvb50NonCriticalExtensions = new Tagvb50NonCriticalExtensions();
                                        _Optionalvb50NonCriticalExtensions.Decode(frame, cursor, context);
                                        Optionalvb50NonCriticalExtensions = _Optionalvb50NonCriticalExtensions;
                                    }
                                }

                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagvb50NonCriticalExtensions
                                {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }

                                    public IeInitialDirectTransfer_vb50ext_IEs initialDirectTransfer_vb50ext { get; internal set; }

                                    public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                                    public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
                                    {
                                        IeAsn1OptionalBitmap _BitmapOfOptionalFlagsvb50NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                        _BitmapOfOptionalFlagsvb50NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                        BitmapOfOptionalFlagsvb50NonCriticalExtensions = _BitmapOfOptionalFlagsvb50NonCriticalExtensions;
                                        IeInitialDirectTransfer_vb50ext_IEs _initialDirectTransfer_vb50ext = new IeInitialDirectTransfer_vb50ext_IEs();
                                        _initialDirectTransfer_vb50ext.Decode(frame, cursor, context);
                                        initialDirectTransfer_vb50ext = _initialDirectTransfer_vb50ext;
                                        if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        {
                                            TagnonCriticalExtensions _OptionalnonCriticalExtensions = new TagnonCriticalExtensions();
                                            _OptionalnonCriticalExtensions.Decode(frame, cursor, context);
                                            OptionalnonCriticalExtensions = _OptionalnonCriticalExtensions;
                                        }
                                    }

                                    [Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class TagnonCriticalExtensions
                                    {
                                        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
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
