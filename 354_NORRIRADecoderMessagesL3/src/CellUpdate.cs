namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
 
    [ParentMessage(0, typeof(WcdmaRrcCcchUplinkMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Cell Update (UL-CCCH)")]
    [Message((MessageIdentity)4992)]
    public class CellUpdate : WcdmaRrcCcchUplinkMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CellUpdate));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
			return new CellUpdate(identity, data);
        }

        protected CellUpdate(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeU_RNTI u_RNTI { get; internal set; }

        public IeSTARTList startList { get; internal set; }

        public byte am_RLC_ErrorIndicationRb2_3or4 { get; internal set; }

        public byte am_RLC_ErrorIndicationRb5orAbove { get; internal set; }

        public CellUpdateCause cellUpdateCause { get; internal set; }

        public IeFailureCauseWithProtErrTrId OptionalfailureCause { get; internal set; }

        public IeRb_timer_indicator rb_timer_indicator { get; internal set; }

        public IeMeasuredResultsOnRACH OptionalmeasuredResultsOnRACH { get; internal set; }

        public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            var uRNTI = new IeU_RNTI();
            uRNTI.Decode(frame, cursor, context);
            this.u_RNTI = uRNTI;

            var startList = new IeSTARTList();
            startList.Decode(frame, cursor, context);
            this.startList = startList;

            this.am_RLC_ErrorIndicationRb2_3or4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            this.am_RLC_ErrorIndicationRb5orAbove = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            int cellUpdateCauseIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.cellUpdateCause = (CellUpdateCause) cellUpdateCauseIndex;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
				var OptionalfailureCause = new IeFailureCauseWithProtErrTrId();
                OptionalfailureCause.Decode(frame, cursor, context);
                this.OptionalfailureCause = OptionalfailureCause;
            }

            var rb_timer_indicator = new IeRb_timer_indicator();
            rb_timer_indicator.Decode(frame, cursor, context);
            this.rb_timer_indicator = rb_timer_indicator;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
				var OptionalmeasuredResultsOnRACH = new IeMeasuredResultsOnRACH();
                OptionalmeasuredResultsOnRACH.Decode(frame, cursor, context);
                this.OptionalmeasuredResultsOnRACH = OptionalmeasuredResultsOnRACH;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
				var OptionallaterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
                OptionallaterNonCriticalExtensions.Decode(frame, cursor, context);
                this.OptionallaterNonCriticalExtensions = OptionallaterNonCriticalExtensions;
            }


        }



        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TaglaterNonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }

            public TagcellUpdate_r3_add_ext OptionalcellUpdate_r3_add_ext { get; internal set; }

            public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagslaterNonCriticalExtensions = bitmapOfOptionalFlags;

                if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
				var OptionalcellUpdate_r3_add_ext = new TagcellUpdate_r3_add_ext();
                    OptionalcellUpdate_r3_add_ext.Decode(frame, cursor, context);
                    this.OptionalcellUpdate_r3_add_ext = OptionalcellUpdate_r3_add_ext;
                }

                if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                {
				var Optionalv590NonCriticalExtensions = new Tagv590NonCriticalExtensions();
                    Optionalv590NonCriticalExtensions.Decode(frame, cursor, context);
                    this.Optionalv590NonCriticalExtensions = Optionalv590NonCriticalExtensions;
                }


            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagcellUpdate_r3_add_ext
            {
                public IeAsn1PerSemiConstrainedWholeNumber bitStringLengthcellUpdate_r3_add_ext { get; internal set; }

                public IeCellUpdate_r3_add_ext_IEs containing { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var bitStringLengthcellUpdate_r3_add_ext = new IeAsn1PerSemiConstrainedWholeNumber();
                    bitStringLengthcellUpdate_r3_add_ext.Decode(frame, cursor, context);
                    this.bitStringLengthcellUpdate_r3_add_ext = bitStringLengthcellUpdate_r3_add_ext;

                    cursor.PushBitLimit((int)this.bitStringLengthcellUpdate_r3_add_ext.value);
                    try
                    {
						var containing = new IeCellUpdate_r3_add_ext_IEs();
                        containing.Decode(frame, cursor, context);
                        this.containing = containing;

                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }


            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagv590NonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }

                public IeCellUpdate_v590ext cellUpdate_v590ext { get; internal set; }

                public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                    bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagsv590NonCriticalExtensions = bitmapOfOptionalFlags;

                    var cellUpdate_v590ext = new IeCellUpdate_v590ext();
                    cellUpdate_v590ext.Decode(frame, cursor, context);
                    this.cellUpdate_v590ext = cellUpdate_v590ext;

                    if (this.BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
				var Optionalv690NonCriticalExtensions = new Tagv690NonCriticalExtensions();
                        Optionalv690NonCriticalExtensions.Decode(frame, cursor, context);
                        this.Optionalv690NonCriticalExtensions = Optionalv690NonCriticalExtensions;
                    }


                }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class Tagv690NonCriticalExtensions
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }

                    public IeCellUpdate_v690ext_IEs cellUpdate_v690ext { get; internal set; }

                    public Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlagsv690NonCriticalExtensions = bitmapOfOptionalFlags;

                        var cellUpdate_v690ext = new IeCellUpdate_v690ext_IEs();
                        cellUpdate_v690ext.Decode(frame, cursor, context);
                        this.cellUpdate_v690ext = cellUpdate_v690ext;

                        if (this.BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
				var Optionalv6b0NonCriticalExtensions = new Tagv6b0NonCriticalExtensions();
                            Optionalv6b0NonCriticalExtensions.Decode(frame, cursor, context);
                            this.Optionalv6b0NonCriticalExtensions = Optionalv6b0NonCriticalExtensions;
                        }


                    }

                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class Tagv6b0NonCriticalExtensions
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions { get; internal set; }

                        public IeCellUpdate_v6b0ext_IEs cellUpdate_v6b0ext { get; internal set; }

                        public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                            this.BitmapOfOptionalFlagsv6b0NonCriticalExtensions = bitmapOfOptionalFlags;

                            var cellUpdate_v6b0ext = new IeCellUpdate_v6b0ext_IEs();
                            cellUpdate_v6b0ext.Decode(frame, cursor, context);
                            this.cellUpdate_v6b0ext = cellUpdate_v6b0ext;

                            if (this.BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
				var Optionalv770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
                                Optionalv770NonCriticalExtensions.Decode(frame, cursor, context);
                                this.Optionalv770NonCriticalExtensions = Optionalv770NonCriticalExtensions;
                            }


                        }

                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        [Serializable]
                        public class Tagv770NonCriticalExtensions
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }

                            public IeCellUpdate_v770ext_IEs cellUpdate_v770ext { get; internal set; }

                            public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                this.BitmapOfOptionalFlagsv770NonCriticalExtensions = bitmapOfOptionalFlags;

                                var cellUpdate_v770ext = new IeCellUpdate_v770ext_IEs();
                                cellUpdate_v770ext.Decode(frame, cursor, context);
                                this.cellUpdate_v770ext = cellUpdate_v770ext;

                                if (this.BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
				var Optionalv860NonCriticalExtensions = new Tagv860NonCriticalExtensions();
                                    Optionalv860NonCriticalExtensions.Decode(frame, cursor, context);
                                    this.Optionalv860NonCriticalExtensions = Optionalv860NonCriticalExtensions;
                                }


                            }

                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            [Serializable]
                            public class Tagv860NonCriticalExtensions
                            {
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }

                                public IeCellUpdate_v860ext_IEs cellUpdate_v860ext { get; internal set; }

                                public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                    bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                    this.BitmapOfOptionalFlagsv860NonCriticalExtensions = bitmapOfOptionalFlags;

                                    var cellUpdate_v860ext = new IeCellUpdate_v860ext_IEs();
                                    cellUpdate_v860ext.Decode(frame, cursor, context);
                                    this.cellUpdate_v860ext = cellUpdate_v860ext;

                                    if (this.BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    {
				var Optionalva40NonCriticalExtensions = new Tagva40NonCriticalExtensions();
                                        Optionalva40NonCriticalExtensions.Decode(frame, cursor, context);
                                        this.Optionalva40NonCriticalExtensions = Optionalva40NonCriticalExtensions;
                                    }


                                }

                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                [Serializable]
                                public class Tagva40NonCriticalExtensions
                                {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }

                                    public IeCellUpdate_va40ext_IEs cellUpdate_va40ext { get; internal set; }

                                    public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }

                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                        bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                        this.BitmapOfOptionalFlagsva40NonCriticalExtensions = bitmapOfOptionalFlags;

                                        var cellUpdate_va40ext = new IeCellUpdate_va40ext_IEs();
                                        cellUpdate_va40ext.Decode(frame, cursor, context);
                                        this.cellUpdate_va40ext = cellUpdate_va40ext;

                                        if (this.BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        {
				var Optionalvb50NonCriticalExtensions = new Tagvb50NonCriticalExtensions();
                                            Optionalvb50NonCriticalExtensions.Decode(frame, cursor, context);
                                            this.Optionalvb50NonCriticalExtensions = Optionalvb50NonCriticalExtensions;
                                        }


                                    }

                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    [Serializable]
                                    public class Tagvb50NonCriticalExtensions
                                    {
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }

                                        public IeCellUpdate_vb50ext_IEs cellUpdate_vb50ext { get; internal set; }

                                        public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                                            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                            this.BitmapOfOptionalFlagsvb50NonCriticalExtensions = bitmapOfOptionalFlags;

                                            var cellUpdate_vb50ext = new IeCellUpdate_vb50ext_IEs();
                                            cellUpdate_vb50ext.Decode(frame, cursor, context);
                                            this.cellUpdate_vb50ext = cellUpdate_vb50ext;

                                            if (this.BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                            {
				var OptionalnonCriticalExtensions = new TagnonCriticalExtensions();
                                                OptionalnonCriticalExtensions.Decode(frame, cursor, context);
                                                this.OptionalnonCriticalExtensions = OptionalnonCriticalExtensions;
                                            }


                                        }

                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        [Serializable]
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
        }
    }
}
