namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [ParentMessage(3, typeof(WcdmaRrcDcchDownlinkMessage))]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.WcdmaRrcDcchDownlink_CellUpdateConfirm)]
    [DisplayName("Cell Update Confirm (DL-DCCH)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class CellUpdateConfirm : WcdmaRrcDcchDownlinkMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            Message msg = DecodedMessage.InternalCreateMessage(manager, data, typeof(CellUpdateConfirm));
            return msg;
        }


        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CellUpdateConfirm(identity, data);
        }

        protected CellUpdateConfirm(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        public Byte _choice_2 { get; internal set; }
        public Tagr3 Optionalr3 { get; internal set; }
        public Taglater_than_r3 Optionallater_than_r3 { get; internal set; }






        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this._choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch(_choice_2)
            {
                case (Byte)0:
                    {
                        Tagr3 _Optionalr3 = new Tagr3();
                        _Optionalr3.Decode(frame, cursor, context);
                        Optionalr3 = _Optionalr3;
                        break;
                    }
                case (Byte)1:
                    {
                        Taglater_than_r3 _Optionallater_than_r3 = new Taglater_than_r3();
                        _Optionallater_than_r3.Decode(frame, cursor, context);
                        Optionallater_than_r3 = _Optionallater_than_r3;
                        break;
                    }
            }
        }




        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagr3
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }
            public IeCellUpdateConfirm_r3_IEs cellUpdateConfirm_r3 { get; internal set; }
            public Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions { get; internal set; }





            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                BitmapOfOptionalFlagsr3 = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsr3.Decode(frame, cursor, context, 1);

                cellUpdateConfirm_r3 = new IeCellUpdateConfirm_r3_IEs();
                cellUpdateConfirm_r3.Decode(frame, cursor, context);

                if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
                {
                    Tagv3a0NonCriticalExtensions _Optionalv3a0NonCriticalExtensions = new Tagv3a0NonCriticalExtensions();
                    _Optionalv3a0NonCriticalExtensions.Decode(frame, cursor, context);
                    Optionalv3a0NonCriticalExtensions = _Optionalv3a0NonCriticalExtensions;
                }
            }




            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv3a0NonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions { get; internal set; }
                public IeCellUpdateConfirm_v3a0ext cellUpdateConfirm_v3a0ext { get; internal set; }
                public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }





                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                    BitmapOfOptionalFlagsv3a0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagsv3a0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                    cellUpdateConfirm_v3a0ext = new IeCellUpdateConfirm_v3a0ext();
                    cellUpdateConfirm_v3a0ext.Decode(frame, cursor, context);

                    if (BitmapOfOptionalFlagsv3a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        TaglaterNonCriticalExtensions _OptionallaterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
                        _OptionallaterNonCriticalExtensions.Decode(frame, cursor, context);
                        OptionallaterNonCriticalExtensions = _OptionallaterNonCriticalExtensions;
                    }
                }




                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TaglaterNonCriticalExtensions
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
                    public IeAsn1PerDynamicBitString OptionalcellUpdateConfirm_r3_add_ext { get; internal set; }
                    public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }





                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {

                        BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
                        BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);

                        if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalcellUpdateConfirm_r3_add_ext = new IeAsn1PerDynamicBitString();
                            OptionalcellUpdateConfirm_r3_add_ext.Decode(frame, cursor, context);
                        }

                        if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                        {
                            Tagv4b0NonCriticalExtensions _Optionalv4b0NonCriticalExtensions = new Tagv4b0NonCriticalExtensions();
                            _Optionalv4b0NonCriticalExtensions.Decode(frame, cursor, context);
                            Optionalv4b0NonCriticalExtensions = _Optionalv4b0NonCriticalExtensions;
                        }
                    }




                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv4b0NonCriticalExtensions
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }
                        public IeCellUpdateConfirm_v4b0ext_IEs cellUpdateConfirm_v4b0ext { get; internal set; }
                        public Tagv590NonCriticalExtenstions Optionalv590NonCriticalExtenstions { get; internal set; }





                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {

                            BitmapOfOptionalFlagsv4b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                            BitmapOfOptionalFlagsv4b0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                            cellUpdateConfirm_v4b0ext = new IeCellUpdateConfirm_v4b0ext_IEs();
                            cellUpdateConfirm_v4b0ext.Decode(frame, cursor, context);

                            if (BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                Tagv590NonCriticalExtenstions _Optionalv590NonCriticalExtenstions = new Tagv590NonCriticalExtenstions();
                                _Optionalv590NonCriticalExtenstions.Decode(frame, cursor, context);
                                Optionalv590NonCriticalExtenstions = _Optionalv590NonCriticalExtenstions;
                            }
                        }




                        [Serializable()]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv590NonCriticalExtenstions
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtenstions { get; internal set; }
                            public IeCellUpdateConfirm_v590ext_IEs cellUpdateConfirm_v590ext { get; internal set; }
                            public Tagv5d0NonCriticalExtenstions Optionalv5d0NonCriticalExtenstions { get; internal set; }





                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {

                                BitmapOfOptionalFlagsv590NonCriticalExtenstions = new IeAsn1OptionalBitmap();
                                BitmapOfOptionalFlagsv590NonCriticalExtenstions.Decode(frame, cursor, context, 1);

                                cellUpdateConfirm_v590ext = new IeCellUpdateConfirm_v590ext_IEs();
                                cellUpdateConfirm_v590ext.Decode(frame, cursor, context);

                                if (BitmapOfOptionalFlagsv590NonCriticalExtenstions.BitFlagIsValidAndEnabled(0))
                                {
                                    Tagv5d0NonCriticalExtenstions _Optionalv5d0NonCriticalExtenstions = new Tagv5d0NonCriticalExtenstions();
                                    _Optionalv5d0NonCriticalExtenstions.Decode(frame, cursor, context);
                                    Optionalv5d0NonCriticalExtenstions = _Optionalv5d0NonCriticalExtenstions;
                                }
                            }




                            [Serializable()]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv5d0NonCriticalExtenstions
                            {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5d0NonCriticalExtenstions { get; internal set; }
                                public IeCellUpdateConfirm_v5d0ext_IEs cellUpdateConfirm_v5d0ext { get; internal set; }
                                public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }





                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {

                                    BitmapOfOptionalFlagsv5d0NonCriticalExtenstions = new IeAsn1OptionalBitmap();
                                    BitmapOfOptionalFlagsv5d0NonCriticalExtenstions.Decode(frame, cursor, context, 1);

                                    cellUpdateConfirm_v5d0ext = new IeCellUpdateConfirm_v5d0ext_IEs();
                                    cellUpdateConfirm_v5d0ext.Decode(frame, cursor, context);

                                    if (BitmapOfOptionalFlagsv5d0NonCriticalExtenstions.BitFlagIsValidAndEnabled(0))
                                    {
                                        Tagv690NonCriticalExtensions _Optionalv690NonCriticalExtensions = new Tagv690NonCriticalExtensions();
                                        _Optionalv690NonCriticalExtensions.Decode(frame, cursor, context);
                                        Optionalv690NonCriticalExtensions = _Optionalv690NonCriticalExtensions;
                                    }
                                }




                                [Serializable()]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv690NonCriticalExtensions
                                {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
                                    public IeCellUpdateConfirm_v690ext_IEs cellUpdateConfirm_v690ext { get; internal set; }
                                    public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }





                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {

                                        BitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                        BitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                        cellUpdateConfirm_v690ext = new IeCellUpdateConfirm_v690ext_IEs();
                                        cellUpdateConfirm_v690ext.Decode(frame, cursor, context);

                                        if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        {
                                            TagnonCriticalExtensions _OptionalnonCriticalExtensions = new TagnonCriticalExtensions();
                                            _OptionalnonCriticalExtensions.Decode(frame, cursor, context);
                                            OptionalnonCriticalExtensions = _OptionalnonCriticalExtensions;
                                        }
                                    }




                                    [Serializable()]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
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




        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taglater_than_r3
        {
            public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
            public Byte _choice_4 { get; internal set; }
            public Tagr4 Optionalr4 { get; internal set; }
            public TagcriticalExtensions OptionalcriticalExtensions { get; internal set; }





            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
                rrc_TransactionIdentifier.Decode(frame, cursor, context);

                this._choice_4 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                switch(_choice_4)
                {
                    case (Byte)0:
                        {
                            Tagr4 _Optionalr4 = new Tagr4();
                            _Optionalr4.Decode(frame, cursor, context);
                            Optionalr4 = _Optionalr4;
                            break;
                        }
                    case (Byte)1:
                        {
                            TagcriticalExtensions _OptionalcriticalExtensions = new TagcriticalExtensions();
                            _OptionalcriticalExtensions.Decode(frame, cursor, context);
                            OptionalcriticalExtensions = _OptionalcriticalExtensions;
                            break;
                        }
                }
            }




            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagr4
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr4 { get; internal set; }
                public IeCellUpdateConfirm_r4_IEs cellUpdateConfirm_r4 { get; internal set; }
                public Tagv4d0NonCriticalExtensions Optionalv4d0NonCriticalExtensions { get; internal set; }





                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                    BitmapOfOptionalFlagsr4 = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagsr4.Decode(frame, cursor, context, 1);

                    cellUpdateConfirm_r4 = new IeCellUpdateConfirm_r4_IEs();
                    cellUpdateConfirm_r4.Decode(frame, cursor, context);

                    if (BitmapOfOptionalFlagsr4.BitFlagIsValidAndEnabled(0))
                    {
                        Tagv4d0NonCriticalExtensions _Optionalv4d0NonCriticalExtensions = new Tagv4d0NonCriticalExtensions();
                        _Optionalv4d0NonCriticalExtensions.Decode(frame, cursor, context);
                        Optionalv4d0NonCriticalExtensions = _Optionalv4d0NonCriticalExtensions;
                    }
                }




                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagv4d0NonCriticalExtensions
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4d0NonCriticalExtensions { get; internal set; }
                    public IeAsn1PerDynamicBitString OptionalcellUpdateConfirm_r4_add_ext { get; internal set; }
                    public Tagv590NonCriticalExtenstions_1 Optionalv590NonCriticalExtenstions_1 { get; internal set; }





                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {

                        BitmapOfOptionalFlagsv4d0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                        BitmapOfOptionalFlagsv4d0NonCriticalExtensions.Decode(frame, cursor, context, 2);

                        if (BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalcellUpdateConfirm_r4_add_ext = new IeAsn1PerDynamicBitString();
                            OptionalcellUpdateConfirm_r4_add_ext.Decode(frame, cursor, context);
                        }

                        if (BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                        {
                            Tagv590NonCriticalExtenstions_1 _Optionalv590NonCriticalExtenstions_1 = new Tagv590NonCriticalExtenstions_1();
                            _Optionalv590NonCriticalExtenstions_1.Decode(frame, cursor, context);
                            Optionalv590NonCriticalExtenstions_1 = _Optionalv590NonCriticalExtenstions_1;
                        }
                    }




                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv590NonCriticalExtenstions_1
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtenstions { get; internal set; }
                        public IeCellUpdateConfirm_v590ext_IEs cellUpdateConfirm_v590ext { get; internal set; }
                        public Tagv5d0NonCriticalExtenstions_1 Optionalv5d0NonCriticalExtenstions_1 { get; internal set; }





                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {

                            BitmapOfOptionalFlagsv590NonCriticalExtenstions = new IeAsn1OptionalBitmap();
                            BitmapOfOptionalFlagsv590NonCriticalExtenstions.Decode(frame, cursor, context, 1);

                            cellUpdateConfirm_v590ext = new IeCellUpdateConfirm_v590ext_IEs();
                            cellUpdateConfirm_v590ext.Decode(frame, cursor, context);

                            if (BitmapOfOptionalFlagsv590NonCriticalExtenstions.BitFlagIsValidAndEnabled(0))
                            {
                                Tagv5d0NonCriticalExtenstions_1 _Optionalv5d0NonCriticalExtenstions_1 = new Tagv5d0NonCriticalExtenstions_1();
                                _Optionalv5d0NonCriticalExtenstions_1.Decode(frame, cursor, context);
                                Optionalv5d0NonCriticalExtenstions_1 = _Optionalv5d0NonCriticalExtenstions_1;
                            }
                        }




                        [Serializable()]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv5d0NonCriticalExtenstions_1
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5d0NonCriticalExtenstions { get; internal set; }
                            public IeCellUpdateConfirm_v5d0ext_IEs cellUpdateConfirm_v5d0ext { get; internal set; }
                            public Tagv690NonCriticalExtensions_1 Optionalv690NonCriticalExtensions_1 { get; internal set; }





                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {

                                BitmapOfOptionalFlagsv5d0NonCriticalExtenstions = new IeAsn1OptionalBitmap();
                                BitmapOfOptionalFlagsv5d0NonCriticalExtenstions.Decode(frame, cursor, context, 1);

                                cellUpdateConfirm_v5d0ext = new IeCellUpdateConfirm_v5d0ext_IEs();
                                cellUpdateConfirm_v5d0ext.Decode(frame, cursor, context);

                                if (BitmapOfOptionalFlagsv5d0NonCriticalExtenstions.BitFlagIsValidAndEnabled(0))
                                {
                                    Tagv690NonCriticalExtensions_1 _Optionalv690NonCriticalExtensions_1 = new Tagv690NonCriticalExtensions_1();
                                    _Optionalv690NonCriticalExtensions_1.Decode(frame, cursor, context);
                                    Optionalv690NonCriticalExtensions_1 = _Optionalv690NonCriticalExtensions_1;
                                }
                            }




                            [Serializable()]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv690NonCriticalExtensions_1
                            {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
                                public IeCellUpdateConfirm_v690ext_IEs cellUpdateConfirm_v690ext { get; internal set; }
                                public TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 { get; internal set; }





                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {

                                    BitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                    BitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                    cellUpdateConfirm_v690ext = new IeCellUpdateConfirm_v690ext_IEs();
                                    cellUpdateConfirm_v690ext.Decode(frame, cursor, context);

                                    if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    {
                                        TagnonCriticalExtensions_1 _OptionalnonCriticalExtensions_1 = new TagnonCriticalExtensions_1();
                                        _OptionalnonCriticalExtensions_1.Decode(frame, cursor, context);
                                        OptionalnonCriticalExtensions_1 = _OptionalnonCriticalExtensions_1;
                                    }
                                }




                                [Serializable()]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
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




            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagcriticalExtensions
            {
                public Byte _choice_6 { get; internal set; }
                public Tagr5 Optionalr5 { get; internal set; }
                public TagcriticalExtensions_1 OptionalcriticalExtensions_1 { get; internal set; }





                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                    this._choice_6 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    switch(_choice_6)
                    {
                        case (Byte)0:
                            {
                                Tagr5 _Optionalr5 = new Tagr5();
                                _Optionalr5.Decode(frame, cursor, context);
                                Optionalr5 = _Optionalr5;
                                break;
                            }
                        case (Byte)1:
                            {
                                TagcriticalExtensions_1 _OptionalcriticalExtensions_1 = new TagcriticalExtensions_1();
                                _OptionalcriticalExtensions_1.Decode(frame, cursor, context);
                                OptionalcriticalExtensions_1 = _OptionalcriticalExtensions_1;
                                break;
                            }
                    }
                }




                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagr5
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr5 { get; internal set; }
                    public IeCellUpdateConfirm_r5_IEs cellUpdateConfirm_r5 { get; internal set; }
                    public IeAsn1PerDynamicBitString OptionalcellUpdateConfirm_r5_add_ext { get; internal set; }
                    public Tagv5d0NonCriticalExtenstions_2 Optionalv5d0NonCriticalExtenstions_2 { get; internal set; }





                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {

                        BitmapOfOptionalFlagsr5 = new IeAsn1OptionalBitmap();
                        BitmapOfOptionalFlagsr5.Decode(frame, cursor, context, 2);

                        cellUpdateConfirm_r5 = new IeCellUpdateConfirm_r5_IEs();
                        cellUpdateConfirm_r5.Decode(frame, cursor, context);

                        if (BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(0))
                        {
                            OptionalcellUpdateConfirm_r5_add_ext = new IeAsn1PerDynamicBitString();
                            OptionalcellUpdateConfirm_r5_add_ext.Decode(frame, cursor, context);
                        }

                        if (BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(1))
                        {
                            Tagv5d0NonCriticalExtenstions_2 _Optionalv5d0NonCriticalExtenstions_2 = new Tagv5d0NonCriticalExtenstions_2();
                            _Optionalv5d0NonCriticalExtenstions_2.Decode(frame, cursor, context);
                            Optionalv5d0NonCriticalExtenstions_2 = _Optionalv5d0NonCriticalExtenstions_2;
                        }
                    }




                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv5d0NonCriticalExtenstions_2
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5d0NonCriticalExtenstions { get; internal set; }
                        public IeCellUpdateConfirm_v5d0ext_IEs cellUpdateConfirm_v5d0ext { get; internal set; }
                        public Tagv690NonCriticalExtensions_2 Optionalv690NonCriticalExtensions_2 { get; internal set; }





                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {

                            BitmapOfOptionalFlagsv5d0NonCriticalExtenstions = new IeAsn1OptionalBitmap();
                            BitmapOfOptionalFlagsv5d0NonCriticalExtenstions.Decode(frame, cursor, context, 1);

                            cellUpdateConfirm_v5d0ext = new IeCellUpdateConfirm_v5d0ext_IEs();
                            cellUpdateConfirm_v5d0ext.Decode(frame, cursor, context);

                            if (BitmapOfOptionalFlagsv5d0NonCriticalExtenstions.BitFlagIsValidAndEnabled(0))
                            {
                                Tagv690NonCriticalExtensions_2 _Optionalv690NonCriticalExtensions_2 = new Tagv690NonCriticalExtensions_2();
                                _Optionalv690NonCriticalExtensions_2.Decode(frame, cursor, context);
                                Optionalv690NonCriticalExtensions_2 = _Optionalv690NonCriticalExtensions_2;
                            }
                        }




                        [Serializable()]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv690NonCriticalExtensions_2
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
                            public IeCellUpdateConfirm_v690ext_IEs cellUpdateConfirm_v690ext { get; internal set; }
                            public TagnonCriticalExtensions_2 OptionalnonCriticalExtensions_2 { get; internal set; }





                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {

                                BitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                BitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                cellUpdateConfirm_v690ext = new IeCellUpdateConfirm_v690ext_IEs();
                                cellUpdateConfirm_v690ext.Decode(frame, cursor, context);

                                if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    TagnonCriticalExtensions_2 _OptionalnonCriticalExtensions_2 = new TagnonCriticalExtensions_2();
                                    _OptionalnonCriticalExtensions_2.Decode(frame, cursor, context);
                                    OptionalnonCriticalExtensions_2 = _OptionalnonCriticalExtensions_2;
                                }
                            }




                            [Serializable()]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagnonCriticalExtensions_2
                            {





                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                }
                            }
                        }
                    }
                }




                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagcriticalExtensions_1
                {
                    public Byte _choice_8 { get; internal set; }
                    public Tagr6 Optionalr6 { get; internal set; }
                    public TagcriticalExtensions_2 OptionalcriticalExtensions_2 { get; internal set; }





                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {

                        this._choice_8 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                        switch(_choice_8)
                        {
                            case (Byte)0:
                                {
                                    Tagr6 _Optionalr6 = new Tagr6();
                                    _Optionalr6.Decode(frame, cursor, context);
                                    Optionalr6 = _Optionalr6;
                                    break;
                                }
                            case (Byte)1:
                                {
                                    TagcriticalExtensions_2 _OptionalcriticalExtensions_2 = new TagcriticalExtensions_2();
                                    _OptionalcriticalExtensions_2.Decode(frame, cursor, context);
                                    OptionalcriticalExtensions_2 = _OptionalcriticalExtensions_2;
                                    break;
                                }
                        }
                    }




                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagr6
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr6 { get; internal set; }
                        public IeCellUpdateConfirm_r6_IEs cellUpdateConfirm_r6 { get; internal set; }
                        public IeAsn1PerDynamicBitString OptionalcellUpdateConfirm_r6_add_ext { get; internal set; }
                        public Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions { get; internal set; }





                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {

                            BitmapOfOptionalFlagsr6 = new IeAsn1OptionalBitmap();
                            BitmapOfOptionalFlagsr6.Decode(frame, cursor, context, 2);

                            cellUpdateConfirm_r6 = new IeCellUpdateConfirm_r6_IEs();
                            cellUpdateConfirm_r6.Decode(frame, cursor, context);

                            if (BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(0))
                            {
                                OptionalcellUpdateConfirm_r6_add_ext = new IeAsn1PerDynamicBitString();
                                OptionalcellUpdateConfirm_r6_add_ext.Decode(frame, cursor, context);
                            }

                            if (BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(1))
                            {
                                Tagv6b0NonCriticalExtensions _Optionalv6b0NonCriticalExtensions = new Tagv6b0NonCriticalExtensions();
                                _Optionalv6b0NonCriticalExtensions.Decode(frame, cursor, context);
                                Optionalv6b0NonCriticalExtensions = _Optionalv6b0NonCriticalExtensions;
                            }
                        }




                        [Serializable()]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv6b0NonCriticalExtensions
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions { get; internal set; }
                            public IeCellUpdateConfirm_v6b0ext_IEs cellUpdateConfirm_v6b0ext { get; internal set; }
                            public TagnonCriticalExtensions_3 OptionalnonCriticalExtensions_3 { get; internal set; }





                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {

                                BitmapOfOptionalFlagsv6b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                BitmapOfOptionalFlagsv6b0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                cellUpdateConfirm_v6b0ext = new IeCellUpdateConfirm_v6b0ext_IEs();
                                cellUpdateConfirm_v6b0ext.Decode(frame, cursor, context);

                                if (BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    TagnonCriticalExtensions_3 _OptionalnonCriticalExtensions_3 = new TagnonCriticalExtensions_3();
                                    _OptionalnonCriticalExtensions_3.Decode(frame, cursor, context);
                                    OptionalnonCriticalExtensions_3 = _OptionalnonCriticalExtensions_3;
                                }
                            }




                            [Serializable()]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagnonCriticalExtensions_3
                            {





                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                }
                            }
                        }
                    }




                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagcriticalExtensions_2
                    {
                        public Byte _choice_10 { get; internal set; }
                        public Tagr7 Optionalr7 { get; internal set; }
                        public TagcriticalExtensions_3 OptionalcriticalExtensions_3 { get; internal set; }





                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {

                            this._choice_10 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                            switch(_choice_10)
                            {
                                case (Byte)0:
                                    {
                                        Tagr7 _Optionalr7 = new Tagr7();
                                        _Optionalr7.Decode(frame, cursor, context);
                                        Optionalr7 = _Optionalr7;
                                        break;
                                    }
                                case (Byte)1:
                                    {
                                        TagcriticalExtensions_3 _OptionalcriticalExtensions_3 = new TagcriticalExtensions_3();
                                        _OptionalcriticalExtensions_3.Decode(frame, cursor, context);
                                        OptionalcriticalExtensions_3 = _OptionalcriticalExtensions_3;
                                        break;
                                    }
                            }
                        }




                        [Serializable()]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagr7
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr7 { get; internal set; }
                            public IeCellUpdateConfirm_r7_IEs cellUpdateConfirm_r7 { get; internal set; }
                            public TagcellUpdateConfirm_r7_add_ext OptionalcellUpdateConfirm_r7_add_ext { get; internal set; }
                            public Tagv780NonCriticalExtensions Optionalv780NonCriticalExtensions { get; internal set; }





                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {

                                BitmapOfOptionalFlagsr7 = new IeAsn1OptionalBitmap();
                                BitmapOfOptionalFlagsr7.Decode(frame, cursor, context, 2);

                                cellUpdateConfirm_r7 = new IeCellUpdateConfirm_r7_IEs();
                                cellUpdateConfirm_r7.Decode(frame, cursor, context);

                                if (BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(0))
                                {
                                    TagcellUpdateConfirm_r7_add_ext _OptionalcellUpdateConfirm_r7_add_ext = new TagcellUpdateConfirm_r7_add_ext();
                                    _OptionalcellUpdateConfirm_r7_add_ext.Decode(frame, cursor, context);
                                    OptionalcellUpdateConfirm_r7_add_ext = _OptionalcellUpdateConfirm_r7_add_ext;
                                }

                                if (BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(1))
                                {
                                    Tagv780NonCriticalExtensions _Optionalv780NonCriticalExtensions = new Tagv780NonCriticalExtensions();
                                    _Optionalv780NonCriticalExtensions.Decode(frame, cursor, context);
                                    Optionalv780NonCriticalExtensions = _Optionalv780NonCriticalExtensions;
                                }
                            }




                            [Serializable()]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagcellUpdateConfirm_r7_add_ext
                            {
                                public IeAsn1PerSemiConstrainedWholeNumber bitStringLengthcellUpdateConfirm_r7_add_ext { get; internal set; }
                                public IeCellUpdateConfirm_r7_add_ext_IEs containing { get; internal set; }





                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {

                                    bitStringLengthcellUpdateConfirm_r7_add_ext = new IeAsn1PerSemiConstrainedWholeNumber();
                                    bitStringLengthcellUpdateConfirm_r7_add_ext.Decode(frame, cursor, context);

                                    cursor.PushBitLimit((int)(bitStringLengthcellUpdateConfirm_r7_add_ext.value));

                                    try
                                    {
                                        containing = new IeCellUpdateConfirm_r7_add_ext_IEs();
                                        containing.Decode(frame, cursor, context);
                                    }
                                    finally
                                    {
                                        cursor.PopBitLimit();
                                    }
                                }
                            }




                            [Serializable()]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv780NonCriticalExtensions
                            {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv780NonCriticalExtensions { get; internal set; }
                                public IeCellUpdateConfirm_v780ext_IEs cellUpdateConfirm_v780ext { get; internal set; }
                                public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }





                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {

                                    BitmapOfOptionalFlagsv780NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                    BitmapOfOptionalFlagsv780NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                    cellUpdateConfirm_v780ext = new IeCellUpdateConfirm_v780ext_IEs();
                                    cellUpdateConfirm_v780ext.Decode(frame, cursor, context);

                                    if (BitmapOfOptionalFlagsv780NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    {
                                        Tagv860NonCriticalExtensions _Optionalv860NonCriticalExtensions = new Tagv860NonCriticalExtensions();
                                        _Optionalv860NonCriticalExtensions.Decode(frame, cursor, context);
                                        Optionalv860NonCriticalExtensions = _Optionalv860NonCriticalExtensions;
                                    }
                                }




                                [Serializable()]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv860NonCriticalExtensions
                                {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
                                    public IeCellUpdateConfirm_v860ext_IEs cellUpdateConfirm_v860ext { get; internal set; }
                                    public TagnonCriticalExtensions_4 OptionalnonCriticalExtensions_4 { get; internal set; }





                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {

                                        BitmapOfOptionalFlagsv860NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                        BitmapOfOptionalFlagsv860NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                        cellUpdateConfirm_v860ext = new IeCellUpdateConfirm_v860ext_IEs();
                                        cellUpdateConfirm_v860ext.Decode(frame, cursor, context);

                                        if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        {
                                            TagnonCriticalExtensions_4 _OptionalnonCriticalExtensions_4 = new TagnonCriticalExtensions_4();
                                            _OptionalnonCriticalExtensions_4.Decode(frame, cursor, context);
                                            OptionalnonCriticalExtensions_4 = _OptionalnonCriticalExtensions_4;
                                        }
                                    }




                                    [Serializable()]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class TagnonCriticalExtensions_4
                                    {





                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                        }
                                    }
                                }
                            }
                        }




                        [Serializable()]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagcriticalExtensions_3
                        {
                            public Byte _choice_12 { get; internal set; }
                            public Tagr8 Optionalr8 { get; internal set; }
                            public TagcriticalExtensions_4 OptionalcriticalExtensions_4 { get; internal set; }





                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {

                                this._choice_12 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                                switch(_choice_12)
                                {
                                    case (Byte)0:
                                        {
                                            Tagr8 _Optionalr8 = new Tagr8();
                                            _Optionalr8.Decode(frame, cursor, context);
                                            Optionalr8 = _Optionalr8;
                                            break;
                                        }
                                    case (Byte)1:
                                        {
                                            TagcriticalExtensions_4 _OptionalcriticalExtensions_4 = new TagcriticalExtensions_4();
                                            _OptionalcriticalExtensions_4.Decode(frame, cursor, context);
                                            OptionalcriticalExtensions_4 = _OptionalcriticalExtensions_4;
                                            break;
                                        }
                                }
                            }




                            [Serializable()]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagr8
                            {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr8 { get; internal set; }
                                public IeCellUpdateConfirm_r8_IEs cellUpdateConfirm_r8 { get; internal set; }
                                public IeAsn1PerDynamicBitString OptionalcellUpdateConfirm_r8_add_ext { get; internal set; }
                                public Tagv7d0NonCriticalExtensions Optionalv7d0NonCriticalExtensions { get; internal set; }





                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {

                                    BitmapOfOptionalFlagsr8 = new IeAsn1OptionalBitmap();
                                    BitmapOfOptionalFlagsr8.Decode(frame, cursor, context, 2);

                                    cellUpdateConfirm_r8 = new IeCellUpdateConfirm_r8_IEs();
                                    cellUpdateConfirm_r8.Decode(frame, cursor, context);

                                    if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(0))
                                    {
                                        OptionalcellUpdateConfirm_r8_add_ext = new IeAsn1PerDynamicBitString();
                                        OptionalcellUpdateConfirm_r8_add_ext.Decode(frame, cursor, context);
                                    }

                                    if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(1))
                                    {
                                        Tagv7d0NonCriticalExtensions _Optionalv7d0NonCriticalExtensions = new Tagv7d0NonCriticalExtensions();
                                        _Optionalv7d0NonCriticalExtensions.Decode(frame, cursor, context);
                                        Optionalv7d0NonCriticalExtensions = _Optionalv7d0NonCriticalExtensions;
                                    }
                                }




                                [Serializable()]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv7d0NonCriticalExtensions
                                {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensions { get; internal set; }
                                    public IeCellUpdateConfirm_v7d0ext_IEs cellUpdateConfirm_v7d0ext { get; internal set; }
                                    public Tagv7f0NonCriticalExtensions Optionalv7f0NonCriticalExtensions { get; internal set; }





                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {

                                        BitmapOfOptionalFlagsv7d0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                        BitmapOfOptionalFlagsv7d0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                        cellUpdateConfirm_v7d0ext = new IeCellUpdateConfirm_v7d0ext_IEs();
                                        cellUpdateConfirm_v7d0ext.Decode(frame, cursor, context);

                                        if (BitmapOfOptionalFlagsv7d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        {
                                            Tagv7f0NonCriticalExtensions _Optionalv7f0NonCriticalExtensions = new Tagv7f0NonCriticalExtensions();
                                            _Optionalv7f0NonCriticalExtensions.Decode(frame, cursor, context);
                                            Optionalv7f0NonCriticalExtensions = _Optionalv7f0NonCriticalExtensions;
                                        }
                                    }




                                    [Serializable()]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagv7f0NonCriticalExtensions
                                    {
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions { get; internal set; }
                                        public IeCellUpdateConfirm_v7f0ext_IEs cellUpdateConfirm_v7f0ext { get; internal set; }
                                        public Tagv890NonCriticalExtensions Optionalv890NonCriticalExtensions { get; internal set; }





                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {

                                            BitmapOfOptionalFlagsv7f0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                            BitmapOfOptionalFlagsv7f0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                            cellUpdateConfirm_v7f0ext = new IeCellUpdateConfirm_v7f0ext_IEs();
                                            cellUpdateConfirm_v7f0ext.Decode(frame, cursor, context);

                                            if (BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                            {
                                                Tagv890NonCriticalExtensions _Optionalv890NonCriticalExtensions = new Tagv890NonCriticalExtensions();
                                                _Optionalv890NonCriticalExtensions.Decode(frame, cursor, context);
                                                Optionalv890NonCriticalExtensions = _Optionalv890NonCriticalExtensions;
                                            }
                                        }




                                        [Serializable()]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagv890NonCriticalExtensions
                                        {
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv890NonCriticalExtensions { get; internal set; }
                                            public IeCellUpdateConfirm_v890ext_IEs cellUpdateConfirm_v890ext { get; internal set; }
                                            public Tagv7g0NonCriticalExtensions Optionalv7g0NonCriticalExtensions { get; internal set; }





                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {

                                                BitmapOfOptionalFlagsv890NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                                BitmapOfOptionalFlagsv890NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                                cellUpdateConfirm_v890ext = new IeCellUpdateConfirm_v890ext_IEs();
                                                cellUpdateConfirm_v890ext.Decode(frame, cursor, context);

                                                if (BitmapOfOptionalFlagsv890NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                {
                                                    Tagv7g0NonCriticalExtensions _Optionalv7g0NonCriticalExtensions = new Tagv7g0NonCriticalExtensions();
                                                    _Optionalv7g0NonCriticalExtensions.Decode(frame, cursor, context);
                                                    Optionalv7g0NonCriticalExtensions = _Optionalv7g0NonCriticalExtensions;
                                                }
                                            }




                                            [Serializable()]
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public class Tagv7g0NonCriticalExtensions
                                            {
                                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions { get; internal set; }
                                                public IeCellUpdateConfirm_v7g0ext_IEs cellUpdateConfirm_v7g0ext { get; internal set; }
                                                public Tagv8a0NonCriticalExtensions Optionalv8a0NonCriticalExtensions { get; internal set; }





                                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                {

                                                    BitmapOfOptionalFlagsv7g0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                                    BitmapOfOptionalFlagsv7g0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                                    cellUpdateConfirm_v7g0ext = new IeCellUpdateConfirm_v7g0ext_IEs();
                                                    cellUpdateConfirm_v7g0ext.Decode(frame, cursor, context);

                                                    if (BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                    {
                                                        Tagv8a0NonCriticalExtensions _Optionalv8a0NonCriticalExtensions = new Tagv8a0NonCriticalExtensions();
                                                        _Optionalv8a0NonCriticalExtensions.Decode(frame, cursor, context);
                                                        Optionalv8a0NonCriticalExtensions = _Optionalv8a0NonCriticalExtensions;
                                                    }
                                                }




                                                [Serializable()]
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public class Tagv8a0NonCriticalExtensions
                                                {
                                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv8a0NonCriticalExtensions { get; internal set; }
                                                    public IeCellUpdateConfirm_v8a0ext_IEs cellUpdateConfirm_v8a0ext { get; internal set; }
                                                    public TagnonCriticalExtensions_5 OptionalnonCriticalExtensions_5 { get; internal set; }





                                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                    {

                                                        BitmapOfOptionalFlagsv8a0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                                        BitmapOfOptionalFlagsv8a0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                                        cellUpdateConfirm_v8a0ext = new IeCellUpdateConfirm_v8a0ext_IEs();
                                                        cellUpdateConfirm_v8a0ext.Decode(frame, cursor, context);

                                                        if (BitmapOfOptionalFlagsv8a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                        {
                                                            TagnonCriticalExtensions_5 _OptionalnonCriticalExtensions_5 = new TagnonCriticalExtensions_5();
                                                            _OptionalnonCriticalExtensions_5.Decode(frame, cursor, context);
                                                            OptionalnonCriticalExtensions_5 = _OptionalnonCriticalExtensions_5;
                                                        }
                                                    }




                                                    [Serializable()]
                                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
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




                            [Serializable()]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagcriticalExtensions_4
                            {
                                public Byte _choice_14 { get; internal set; }
                                public Tagr9 Optionalr9 { get; internal set; }
                                public TagcriticalExtensions_5 OptionalcriticalExtensions_5 { get; internal set; }





                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {

                                    this._choice_14 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                                    switch(_choice_14)
                                    {
                                        case (Byte)0:
                                            {
                                                Tagr9 _Optionalr9 = new Tagr9();
                                                _Optionalr9.Decode(frame, cursor, context);
                                                Optionalr9 = _Optionalr9;
                                                break;
                                            }
                                        case (Byte)1:
                                            {
                                                TagcriticalExtensions_5 _OptionalcriticalExtensions_5 = new TagcriticalExtensions_5();
                                                _OptionalcriticalExtensions_5.Decode(frame, cursor, context);
                                                OptionalcriticalExtensions_5 = _OptionalcriticalExtensions_5;
                                                break;
                                            }
                                    }
                                }




                                [Serializable()]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagr9
                                {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr9 { get; internal set; }
                                    public IeCellUpdateConfirm_r9_IEs cellUpdateConfirm_r9 { get; internal set; }
                                    public IeAsn1PerDynamicBitString OptionalcellUpdateConfirm_r9_add_ext { get; internal set; }
                                    public Tagv950NonCriticalExtensions Optionalv950NonCriticalExtensions { get; internal set; }





                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {

                                        BitmapOfOptionalFlagsr9 = new IeAsn1OptionalBitmap();
                                        BitmapOfOptionalFlagsr9.Decode(frame, cursor, context, 2);

                                        cellUpdateConfirm_r9 = new IeCellUpdateConfirm_r9_IEs();
                                        cellUpdateConfirm_r9.Decode(frame, cursor, context);

                                        if (BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(0))
                                        {
                                            OptionalcellUpdateConfirm_r9_add_ext = new IeAsn1PerDynamicBitString();
                                            OptionalcellUpdateConfirm_r9_add_ext.Decode(frame, cursor, context);
                                        }

                                        if (BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(1))
                                        {
                                            Tagv950NonCriticalExtensions _Optionalv950NonCriticalExtensions = new Tagv950NonCriticalExtensions();
                                            _Optionalv950NonCriticalExtensions.Decode(frame, cursor, context);
                                            Optionalv950NonCriticalExtensions = _Optionalv950NonCriticalExtensions;
                                        }
                                    }




                                    [Serializable()]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagv950NonCriticalExtensions
                                    {
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv950NonCriticalExtensions { get; internal set; }
                                        public IeCellUpdateConfirm_v950ext_IEs cellUpdateConfirm_v950ext { get; internal set; }
                                        public Tagv9c0NonCriticalExtensions Optionalv9c0NonCriticalExtensions { get; internal set; }





                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {

                                            BitmapOfOptionalFlagsv950NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                            BitmapOfOptionalFlagsv950NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                            cellUpdateConfirm_v950ext = new IeCellUpdateConfirm_v950ext_IEs();
                                            cellUpdateConfirm_v950ext.Decode(frame, cursor, context);

                                            if (BitmapOfOptionalFlagsv950NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                            {
                                                Tagv9c0NonCriticalExtensions _Optionalv9c0NonCriticalExtensions = new Tagv9c0NonCriticalExtensions();
                                                _Optionalv9c0NonCriticalExtensions.Decode(frame, cursor, context);
                                                Optionalv9c0NonCriticalExtensions = _Optionalv9c0NonCriticalExtensions;
                                            }
                                        }




                                        [Serializable()]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagv9c0NonCriticalExtensions
                                        {
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv9c0NonCriticalExtensions { get; internal set; }
                                            public IeCellUpdateConfirm_v9c0ext_IEs cellUpdateConfirm_v9c0ext { get; internal set; }
                                            public TagnonCriticalExtensions_6 OptionalnonCriticalExtensions_6 { get; internal set; }





                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {

                                                BitmapOfOptionalFlagsv9c0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                                BitmapOfOptionalFlagsv9c0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                                cellUpdateConfirm_v9c0ext = new IeCellUpdateConfirm_v9c0ext_IEs();
                                                cellUpdateConfirm_v9c0ext.Decode(frame, cursor, context);

                                                if (BitmapOfOptionalFlagsv9c0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                {
                                                    TagnonCriticalExtensions_6 _OptionalnonCriticalExtensions_6 = new TagnonCriticalExtensions_6();
                                                    _OptionalnonCriticalExtensions_6.Decode(frame, cursor, context);
                                                    OptionalnonCriticalExtensions_6 = _OptionalnonCriticalExtensions_6;
                                                }
                                            }




                                            [Serializable()]
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public class TagnonCriticalExtensions_6
                                            {





                                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                {
                                                }
                                            }
                                        }
                                    }
                                }




                                [Serializable()]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class TagcriticalExtensions_5
                                {
                                    public Byte _choice_16 { get; internal set; }
                                    public Tagr10 Optionalr10 { get; internal set; }
                                    public TagcriticalExtensions_6 OptionalcriticalExtensions_6 { get; internal set; }





                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {

                                        this._choice_16 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                                        switch(_choice_16)
                                        {
                                            case (Byte)0:
                                                {
                                                    Tagr10 _Optionalr10 = new Tagr10();
                                                    _Optionalr10.Decode(frame, cursor, context);
                                                    Optionalr10 = _Optionalr10;
                                                    break;
                                                }
                                            case (Byte)1:
                                                {
                                                    TagcriticalExtensions_6 _OptionalcriticalExtensions_6 = new TagcriticalExtensions_6();
                                                    _OptionalcriticalExtensions_6.Decode(frame, cursor, context);
                                                    OptionalcriticalExtensions_6 = _OptionalcriticalExtensions_6;
                                                    break;
                                                }
                                        }
                                    }




                                    [Serializable()]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagr10
                                    {
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr10 { get; internal set; }
                                        public IeCellUpdateConfirm_r10_IEs cellUpdateConfirm_r10 { get; internal set; }
                                        public IeAsn1PerDynamicBitString OptionalcellUpdateConfirm_r10_add_ext { get; internal set; }
                                        public Tagv9c0NonCriticalExtensions_1 Optionalv9c0NonCriticalExtensions_1 { get; internal set; }





                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {

                                            BitmapOfOptionalFlagsr10 = new IeAsn1OptionalBitmap();
                                            BitmapOfOptionalFlagsr10.Decode(frame, cursor, context, 2);

                                            cellUpdateConfirm_r10 = new IeCellUpdateConfirm_r10_IEs();
                                            cellUpdateConfirm_r10.Decode(frame, cursor, context);

                                            if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(0))
                                            {
                                                OptionalcellUpdateConfirm_r10_add_ext = new IeAsn1PerDynamicBitString();
                                                OptionalcellUpdateConfirm_r10_add_ext.Decode(frame, cursor, context);
                                            }

                                            if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(1))
                                            {
                                                Tagv9c0NonCriticalExtensions_1 _Optionalv9c0NonCriticalExtensions_1 = new Tagv9c0NonCriticalExtensions_1();
                                                _Optionalv9c0NonCriticalExtensions_1.Decode(frame, cursor, context);
                                                Optionalv9c0NonCriticalExtensions_1 = _Optionalv9c0NonCriticalExtensions_1;
                                            }
                                        }




                                        [Serializable()]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagv9c0NonCriticalExtensions_1
                                        {
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv9c0NonCriticalExtensions { get; internal set; }
                                            public IeCellUpdateConfirm_v9c0ext_IEs cellUpdateConfirm_v9c0ext { get; internal set; }
                                            public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }





                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {

                                                BitmapOfOptionalFlagsv9c0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                                BitmapOfOptionalFlagsv9c0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                                cellUpdateConfirm_v9c0ext = new IeCellUpdateConfirm_v9c0ext_IEs();
                                                cellUpdateConfirm_v9c0ext.Decode(frame, cursor, context);

                                                if (BitmapOfOptionalFlagsv9c0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                {
                                                    Tagvb50NonCriticalExtensions _Optionalvb50NonCriticalExtensions = new Tagvb50NonCriticalExtensions();
                                                    _Optionalvb50NonCriticalExtensions.Decode(frame, cursor, context);
                                                    Optionalvb50NonCriticalExtensions = _Optionalvb50NonCriticalExtensions;
                                                }
                                            }




                                            [Serializable()]
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public class Tagvb50NonCriticalExtensions
                                            {
                                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }
                                                public IeCellUpdateConfirm_vb50ext_IEs cellUpdateConfirm_vb50ext { get; internal set; }
                                                public TagnonCriticalExtensions_7 OptionalnonCriticalExtensions_7 { get; internal set; }





                                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                {

                                                    BitmapOfOptionalFlagsvb50NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                                    BitmapOfOptionalFlagsvb50NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                                    cellUpdateConfirm_vb50ext = new IeCellUpdateConfirm_vb50ext_IEs();
                                                    cellUpdateConfirm_vb50ext.Decode(frame, cursor, context);

                                                    if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                    {
                                                        TagnonCriticalExtensions_7 _OptionalnonCriticalExtensions_7 = new TagnonCriticalExtensions_7();
                                                        _OptionalnonCriticalExtensions_7.Decode(frame, cursor, context);
                                                        OptionalnonCriticalExtensions_7 = _OptionalnonCriticalExtensions_7;
                                                    }
                                                }




                                                [Serializable()]
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public class TagnonCriticalExtensions_7
                                                {





                                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                    {
                                                    }
                                                }
                                            }
                                        }
                                    }




                                    [Serializable()]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class TagcriticalExtensions_6
                                    {
                                        public Byte _choice_18 { get; internal set; }
                                        public Tagr11 Optionalr11 { get; internal set; }
                                        public TagcriticalExtensions_7 OptionalcriticalExtensions_7 { get; internal set; }





                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {

                                            this._choice_18 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                                            switch(_choice_18)
                                            {
                                                case (Byte)0:
                                                    {
                                                        Tagr11 _Optionalr11 = new Tagr11();
                                                        _Optionalr11.Decode(frame, cursor, context);
                                                        Optionalr11 = _Optionalr11;
                                                        break;
                                                    }
                                                case (Byte)1:
                                                    {
                                                        TagcriticalExtensions_7 _OptionalcriticalExtensions_7 = new TagcriticalExtensions_7();
                                                        _OptionalcriticalExtensions_7.Decode(frame, cursor, context);
                                                        OptionalcriticalExtensions_7 = _OptionalcriticalExtensions_7;
                                                        break;
                                                    }
                                            }
                                        }




                                        [Serializable()]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagr11
                                        {
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr11 { get; internal set; }
                                            public IeCellUpdateConfirm_r11_IEs cellUpdateConfirm_r11 { get; internal set; }
                                            public IeAsn1PerDynamicBitString OptionalcellUpdateConfirm_r11_add_ext { get; internal set; }
                                            public TagnonCriticalExtensions_8 OptionalnonCriticalExtensions_8 { get; internal set; }





                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {

                                                BitmapOfOptionalFlagsr11 = new IeAsn1OptionalBitmap();
                                                BitmapOfOptionalFlagsr11.Decode(frame, cursor, context, 2);

                                                cellUpdateConfirm_r11 = new IeCellUpdateConfirm_r11_IEs();
                                                cellUpdateConfirm_r11.Decode(frame, cursor, context);

                                                if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(0))
                                                {
                                                    OptionalcellUpdateConfirm_r11_add_ext = new IeAsn1PerDynamicBitString();
                                                    OptionalcellUpdateConfirm_r11_add_ext.Decode(frame, cursor, context);
                                                }

                                                if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(1))
                                                {
                                                    TagnonCriticalExtensions_8 _OptionalnonCriticalExtensions_8 = new TagnonCriticalExtensions_8();
                                                    _OptionalnonCriticalExtensions_8.Decode(frame, cursor, context);
                                                    OptionalnonCriticalExtensions_8 = _OptionalnonCriticalExtensions_8;
                                                }
                                            }




                                            [Serializable()]
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public class TagnonCriticalExtensions_8
                                            {





                                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                {
                                                }
                                            }
                                        }




                                        [Serializable()]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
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

    }
}
