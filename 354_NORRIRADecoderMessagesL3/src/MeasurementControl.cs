using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(8, typeof(WcdmaRrcDcchDownlinkMessage))]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [Serializable]
    [Message(MessageIdentity.RloopbackModeSendMeasureCtrlMessageOverDLDcch)]
    [System.ComponentModel.DisplayName("Measurement Control (DL-DCCH)")]
    public class MeasurementControl : WcdmaRrcDcchDownlinkMessage {
        // Names of the values of _choice_2 and of the nested criticalExtensions' _choice_4 .. _choice_16 (ASN.1 order) that 155's text formatter compares it with.
        public static class Enum_Optional2Choice { public const byte r3 = 0, laterThan_r3 = 1; }
        public static class Enum_Optional2Choice_Optional3Choice { public const byte r4 = 0, laterThan_r4 = 1; }
        public static class Enum_Optional2Choice_Optional3Choice_Optional4Choice { public const byte r6 = 0, criticalExtensions = 1; }
        public static class Enum_Optional2Choice_Optional3Choice_Optional4Choice_Optional5Choice { public const byte r7 = 0, criticalExtensions = 1; }
        public static class Enum_Optional2Choice_Optional3Choice_Optional4Choice_Optional5Choice_Optional6Choice { public const byte r8 = 0, criticalExtensions = 1; }
        public static class Enum_Optional2Choice_Optional3Choice_Optional4Choice_Optional5Choice_Optional6Choice_Optional9Choice { public const byte r9 = 0, criticalExtensions = 1; }
        public static class Enum_Optional2Choice_Optional3Choice_Optional4Choice_Optional5Choice_Optional6Choice_Optional9Choice_Optional11Choice { public const byte r10 = 0, criticalExtensions = 1; }
        public static class Enum_Optional2Choice_Optional3Choice_Optional4Choice_Optional5Choice_Optional6Choice_Optional9Choice_Optional11Choice_Optional15Choice { public const byte r11 = 0, criticalExtensions = 1; }

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MeasurementControl));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data) {
            return new MeasurementControl(identity, data);
        }

        protected MeasurementControl(MessageIdentity identity, Frame data)
            : base(identity, data) {
        }

        /// <summary>
        /// CHOICE variable to indicate the selected alternative
        /// </summary>
        public System.Byte _choice_2 { get; internal set; }

        public Tagr3 Optionalr3 { get; internal set; }

        public Taglater_than_r3 Optionallater_than_r3 { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);

            //L3Message
            //File:25331-930.asn		Línea:524	
            //	MeasurementControl ::= CHOICE {
            //		r3
            this._choice_2 = unchecked((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
            switch (_choice_2) {
                case (0):
                    Optionalr3 = new Tagr3();
                    Optionalr3.Decode(frame, cursor, context);
                    break;
                case (1):
                    Optionallater_than_r3 = new Taglater_than_r3();
                    Optionallater_than_r3.Decode(frame, cursor, context);
                    break;
            }
        }

        /// <summary>A cross reference indicating the definition used for this message.</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class Tagr3 {

            ///// <summary>IE: Optional asn1 bitmap.</summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }

            public IeMeasurementControl_r3_IEs measurementControl_r3 { get; internal set; }

            public Tagv390nonCriticalExtensions Optionalv390nonCriticalExtensions { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                //L3Message
                //File:25331-930.asn		Línea:514	
                //	r3 SEQUENCE {
                BitmapOfOptionalFlagsr3 = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsr3.Decode(frame, cursor, context, 1);

                //L3Message
                //File:25331-930.asn		Línea:516	
                //		measurementControl-r3		IE-measurementControl-r3-IEs,
                measurementControl_r3 = new IeMeasurementControl_r3_IEs();
                measurementControl_r3.Decode(frame, cursor, context);

                //L3Message
                //File:25331-930.asn		Línea:517	
                //		nonCriticalExtensions	IE-measurementControl-v390ext-IEs OPTIONAL,
                if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0)) {
                    Optionalv390nonCriticalExtensions = new Tagv390nonCriticalExtensions();
                    Optionalv390nonCriticalExtensions.Decode(frame, cursor, context);
                }
            }

            /// <summary>A cross reference indicating the definition used for this message.</summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class Tagv390nonCriticalExtensions {

                ///// <summary>IE: Optional asn1 bitmap.</summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv390nonCriticalExtensions { get; internal set; }

                public IeMeasurementControl_v390ext measurementControl_v390ext { get; internal set; }

                public Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    //L3Message
                    //File:25331-930.asn		Línea:389	
                    //	v390NonCriticalExtensions SEQUENCE {
                    BitmapOfOptionalFlagsv390nonCriticalExtensions = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagsv390nonCriticalExtensions.Decode(frame, cursor, context, 1);

                    //L3Message
                    //File:25331-930.asn		Línea:391	
                    //		measurementControl-v390ext	IE-measurementControl-v390ext,
                    measurementControl_v390ext = new IeMeasurementControl_v390ext();
                    measurementControl_v390ext.Decode(frame, cursor, context);

                    //L3Message
                    //File:25331-930.asn		Línea:392	
                    //		v3a0NonCriticalExtensions	SEQUENCE {} OPTIONAL,
                    if (BitmapOfOptionalFlagsv390nonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                        Optionalv3a0NonCriticalExtensions = new Tagv3a0NonCriticalExtensions();
                        Optionalv3a0NonCriticalExtensions.Decode(frame, cursor, context);
                    }
                }

                /// <summary>A cross reference indicating the definition used for this message.</summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                public class Tagv3a0NonCriticalExtensions {

                    ///// <summary>IE: Optional asn1 bitmap.</summary>
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions { get; internal set; }

                    public IeMeasurementControl_v3a0ext measurementControl_v3a0ext { get; internal set; }

                    public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        //L3Message
                        //File:25331-930.asn		Línea:394	
                        //	v3a0NonCriticalExtensions SEQUENCE {
                        BitmapOfOptionalFlagsv3a0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                        BitmapOfOptionalFlagsv3a0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                        //L3Message
                        //File:25331-930.asn		Línea:396	
                        //		measurementControl-v3a0ext	IE-measurementControl-v3a0ext,
                        measurementControl_v3a0ext = new IeMeasurementControl_v3a0ext();
                        measurementControl_v3a0ext.Decode(frame, cursor, context);

                        //L3Message
                        //File:25331-930.asn		Línea:397	
                        //		laterNonCriticalExtensions	SEQUENCE {} OPTIONAL
                        if (BitmapOfOptionalFlagsv3a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                            OptionallaterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
                            OptionallaterNonCriticalExtensions.Decode(frame, cursor, context);
                        }
                    }

                    /// <summary>A cross reference indicating the definition used for this message.</summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                    public class TaglaterNonCriticalExtensions {

                        ///// <summary>IE: Optional asn1 bitmap.</summary>
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }

                        /// <summary>
                        /// measurementControl_r3_add_ext	BIT STRING (SIZE (1)) OPTIONAL,
                        /// </summary>
                        public IeAsn1PerDynamicBitString OptionalmeasurementControl_r3_add_ext { get; internal set; }

                        public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                            //L3Message
                            //File:25331-930.asn		Línea:400	
                            //	laterNonCriticalExtensions SEQUENCE {
                            BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
                            BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);

                            //L3Message
                            //File:25331-930.asn		Línea:415	
                            //		measurementControl-r3-add-ext		BIT STRING (SIZE (1))	OPTIONAL,
                            if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                OptionalmeasurementControl_r3_add_ext = new IeAsn1PerDynamicBitString();
                                OptionalmeasurementControl_r3_add_ext.Decode(frame, cursor, context);
                            }

                            //L3Message
                            //File:25331-930.asn		Línea:416	
                            //		v4b0NonCriticalExtensions	SEQUENCE {} OPTIONAL
                            if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1)) {
                                Optionalv4b0NonCriticalExtensions = new Tagv4b0NonCriticalExtensions();
                                Optionalv4b0NonCriticalExtensions.Decode(frame, cursor, context);
                            }
                        }

                        /// <summary>A cross reference indicating the definition used for this message.</summary>
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                        public class Tagv4b0NonCriticalExtensions {

                            ///// <summary>IE: Optional asn1 bitmap.</summary>
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }

                            public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                //L3Message
                                //File:25331-930.asn		Línea:418	
                                //	v4b0NonCriticalExtensions SEQUENCE {
                                BitmapOfOptionalFlagsv4b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                BitmapOfOptionalFlagsv4b0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                //L3Message
                                //File:25331-930.asn		Línea:442	
                                //		v590NonCriticalExtensions		SEQUENCE {} OPTIONAL
                                if (BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                    Optionalv590NonCriticalExtensions = new Tagv590NonCriticalExtensions();
                                    Optionalv590NonCriticalExtensions.Decode(frame, cursor, context);
                                }
                            }

                            /// <summary>A cross reference indicating the definition used for this message.</summary>
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                            public class Tagv590NonCriticalExtensions {

                                ///// <summary>IE: Optional asn1 bitmap.</summary>
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }

                                public IeMeasurementControl_v590ext_IEs measurementControl_v590ext { get; internal set; }

                                public Tagv5b0NonCriticalExtensions Optionalv5b0NonCriticalExtensions { get; internal set; }

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                    //L3Message
                                    //File:25331-930.asn		Línea:420	
                                    //	v590NonCriticalExtensions SEQUENCE {
                                    BitmapOfOptionalFlagsv590NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                    BitmapOfOptionalFlagsv590NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                    //L3Message
                                    //File:25331-930.asn		Línea:422	
                                    //		measurementControl-v590ext	IE-measurementControl-v590ext,
                                    measurementControl_v590ext = new IeMeasurementControl_v590ext_IEs();
                                    measurementControl_v590ext.Decode(frame, cursor, context);

                                    //L3Message
                                    //File:25331-930.asn		Línea:423	
                                    //		v5b0NonCriticalExtensions	SEQUENCE {} OPTIONAL
                                    if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                        Optionalv5b0NonCriticalExtensions = new Tagv5b0NonCriticalExtensions();
                                        Optionalv5b0NonCriticalExtensions.Decode(frame, cursor, context);
                                    }
                                }

                                /// <summary>A cross reference indicating the definition used for this message.</summary>
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                public class Tagv5b0NonCriticalExtensions {

                                    ///// <summary>IE: Optional asn1 bitmap.</summary>
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5b0NonCriticalExtensions { get; internal set; }

                                    public IeMeasurementControl_v5b0ext_IEs measurementControl_v5b0ext { get; internal set; }

                                    public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                        //L3Message
                                        //File:25331-930.asn		Línea:425	
                                        //	v5b0NonCriticalExtensions SEQUENCE {
                                        BitmapOfOptionalFlagsv5b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                        BitmapOfOptionalFlagsv5b0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                        //L3Message
                                        //File:25331-930.asn		Línea:435	
                                        //		measurementControl-v5b0ext	IE-measurementControl-v5b0ext,
                                        measurementControl_v5b0ext = new IeMeasurementControl_v5b0ext_IEs();
                                        measurementControl_v5b0ext.Decode(frame, cursor, context);

                                        //L3Message
                                        //File:25331-930.asn		Línea:436	
                                        //		nonCriticalExtensions	SEQUENCE {} OPTIONAL
                                        if (BitmapOfOptionalFlagsv5b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                            OptionalnonCriticalExtensions = new TagnonCriticalExtensions();
                                            OptionalnonCriticalExtensions.Decode(frame, cursor, context);
                                        }
                                    }

                                    /// <summary>A cross reference indicating the definition used for this message.</summary>
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                    public class TagnonCriticalExtensions {

                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>A cross reference indicating the definition used for this message.</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class Taglater_than_r3 {

            public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }

            /// <summary>
            /// CHOICE variable to indicate the selected alternative
            /// </summary>
            public System.Byte _choice_4 { get; internal set; }

            public Tagr4 Optionalr4 { get; internal set; }

            public Taglater_than_r4 Optionallater_than_r4 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                //L3Message
                //File:25331-980.asn		Línea:709	
                //		rrc-TransactionIdentifier	RRC-TransactionIdentifier,
                rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
                rrc_TransactionIdentifier.Decode(frame, cursor, context);

                //L3Message
                //File:25331-980.asn		Línea:710	
                //		r4	SEQUENCE {
                this._choice_4 = unchecked((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                switch (_choice_4) {
                    case (0):
                        Optionalr4 = new Tagr4();
                        Optionalr4.Decode(frame, cursor, context);
                        break;
                    case (1):
                        Optionallater_than_r4 = new Taglater_than_r4();
                        Optionallater_than_r4.Decode(frame, cursor, context);
                        break;
                }
            }

            /// <summary>A cross reference indicating the definition used for this message.</summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class Tagr4 {

                ///// <summary>IE: Optional asn1 bitmap.</summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr4 { get; internal set; }

                public IeMeasurementControl_r4_IEs measurementControl_r4 { get; internal set; }

                public Tagv4d0NonCriticalExtensions Optionalv4d0NonCriticalExtensions { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    //L3Message
                    //File:25331-980.asn		Línea:712	
                    //	r4 SEQUENCE {
                    BitmapOfOptionalFlagsr4 = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagsr4.Decode(frame, cursor, context, 1);

                    //L3Message
                    //File:25331-980.asn		Línea:714	
                    //		measurementControl-r4		IE-measurementControl-r4-IEs,
                    measurementControl_r4 = new IeMeasurementControl_r4_IEs();
                    measurementControl_r4.Decode(frame, cursor, context);

                    //L3Message
                    //File:25331-980.asn		Línea:715	
                    //		nonCriticalExtensions	SEQUENCE {} OPTIONAL
                    if (BitmapOfOptionalFlagsr4.BitFlagIsValidAndEnabled(0)) {
                        Optionalv4d0NonCriticalExtensions = new Tagv4d0NonCriticalExtensions();
                        Optionalv4d0NonCriticalExtensions.Decode(frame, cursor, context);
                    }
                }

                /// <summary>A cross reference indicating the definition used for this message.</summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                public class Tagv4d0NonCriticalExtensions {

                    ///// <summary>IE: Optional asn1 bitmap.</summary>
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4d0NonCriticalExtensions { get; internal set; }

                    /// <summary>
                    /// measurementControl_r4_add_ext	BIT STRING (SIZE (1))	OPTIONAL,
                    /// </summary>
                    public IeAsn1PerDynamicBitString OptionalmeasurementControl_r4_add_ext { get; internal set; }

                    public Tagv590NonCriticalExtensions_1 Optionalv590NonCriticalExtensions_1 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        //L3Message
                        //File:25331-980.asn		Línea:718	
                        //	v4d0NonCriticalExtensions SEQUENCE {
                        BitmapOfOptionalFlagsv4d0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                        BitmapOfOptionalFlagsv4d0NonCriticalExtensions.Decode(frame, cursor, context, 2);

                        //L3Message
                        //File:25331-980.asn		Línea:733	
                        //		measurementControl-r4-add-ext		BIT STRING (SIZE (1))	OPTIONAL,
                        if (BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                            OptionalmeasurementControl_r4_add_ext = new IeAsn1PerDynamicBitString();
                            OptionalmeasurementControl_r4_add_ext.Decode(frame, cursor, context);
                        }

                        //L3Message
                        //File:25331-980.asn		Línea:734	
                        //		v590NonCriticalExtensions			SEQUENCE {} OPTIONAL
                        if (BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(1)) {
                            Optionalv590NonCriticalExtensions_1 = new Tagv590NonCriticalExtensions_1();
                            Optionalv590NonCriticalExtensions_1.Decode(frame, cursor, context);
                        }
                    }

                    /// <summary>A cross reference indicating the definition used for this message.</summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                    public class Tagv590NonCriticalExtensions_1 {

                        ///// <summary>IE: Optional asn1 bitmap.</summary>
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }

                        public IeMeasurementControl_v590ext_IEs measurementControl_v590ext { get; internal set; }

                        public Tagv5b0NonCriticalExtensions_1 Optionalv5b0NonCriticalExtensions_1 { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                            //L3Message
                            //File:25331-980.asn		Línea:736	
                            //	v590NonCriticalExtensions SEQUENCE {
                            BitmapOfOptionalFlagsv590NonCriticalExtensions = new IeAsn1OptionalBitmap();
                            BitmapOfOptionalFlagsv590NonCriticalExtensions.Decode(frame, cursor, context, 1);

                            //L3Message
                            //File:25331-980.asn		Línea:738	
                            //		measurementControl-v590ext	IE-measurementControl-v590ext,
                            measurementControl_v590ext = new IeMeasurementControl_v590ext_IEs();
                            measurementControl_v590ext.Decode(frame, cursor, context);

                            //L3Message
                            //File:25331-980.asn		Línea:739	
                            //		v5b0NonCriticalExtensions	SEQUENCE {} OPTIONAL
                            if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                Optionalv5b0NonCriticalExtensions_1 = new Tagv5b0NonCriticalExtensions_1();
                                Optionalv5b0NonCriticalExtensions_1.Decode(frame, cursor, context);
                            }
                        }

                        /// <summary>A cross reference indicating the definition used for this message.</summary>
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                        public class Tagv5b0NonCriticalExtensions_1 {

                            ///// <summary>IE: Optional asn1 bitmap.</summary>
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5b0NonCriticalExtensions { get; internal set; }

                            public IeMeasurementControl_v5b0ext_IEs measurementControl_v5b0ext { get; internal set; }

                            public TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                //L3Message
                                //File:25331-980.asn		Línea:740	
                                //	v5b0NonCriticalExtensions SEQUENCE {
                                BitmapOfOptionalFlagsv5b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                BitmapOfOptionalFlagsv5b0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                //L3Message
                                //File:25331-980.asn		Línea:750	
                                //		measurementControl-v5b0ext	IE-measurementControl-v5b0ext,
                                measurementControl_v5b0ext = new IeMeasurementControl_v5b0ext_IEs();
                                measurementControl_v5b0ext.Decode(frame, cursor, context);

                                //L3Message
                                //File:25331-980.asn		Línea:751	
                                //		nonCriticalExtensions	SEQUENCE {} OPTIONAL
                                if (BitmapOfOptionalFlagsv5b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                    OptionalnonCriticalExtensions_1 = new TagnonCriticalExtensions_1();
                                    OptionalnonCriticalExtensions_1.Decode(frame, cursor, context);
                                }
                            }

                            /// <summary>A cross reference indicating the definition used for this message.</summary>
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                            public class TagnonCriticalExtensions_1 {

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>A cross reference indicating the definition used for this message.</summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class Taglater_than_r4 {

                public IeRRC_TransactionIdentifier rrc_TransactionIdentifier_MSP { get; internal set; }

                /// <summary>
                /// CHOICE variable to indicate the selected alternative
                /// </summary>
                public System.Byte _choice_6 { get; internal set; }

                public Tagr6 Optionalr6 { get; internal set; }

                public TagcriticalExtensions OptionalcriticalExtensions { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    //L3Message
                    //File:25331-980.asn		Línea:758	
                    //		rrc-TransactionIdentifier-MSP	RRC-TransactionIdentifier,
                    rrc_TransactionIdentifier_MSP = new IeRRC_TransactionIdentifier();
                    rrc_TransactionIdentifier_MSP.Decode(frame, cursor, context);

                    //L3Message
                    //File:25331-980.asn		Línea:759	
                    //		later-than-r4 CHOICE {
                    this._choice_6 = unchecked((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                    switch (_choice_6) {
                        case (0):
                            Optionalr6 = new Tagr6();
                            Optionalr6.Decode(frame, cursor, context);
                            break;
                        case (1):
                            OptionalcriticalExtensions = new TagcriticalExtensions();
                            OptionalcriticalExtensions.Decode(frame, cursor, context);
                            break;
                    }
                }

                /// <summary>A cross reference indicating the definition used for this message.</summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                public class Tagr6 {

                    ///// <summary>IE: Optional asn1 bitmap.</summary>
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr6 { get; internal set; }

                    public IeMeasurementControl_r6_IEs measurementControl_r6 { get; internal set; }

                    public Tagv6a0NonCriticalExtensions Optionalv6a0NonCriticalExtensions { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        //L3Message
                        //File:25331-980.asn		Línea:761	
                        //	r6 SEQUENCE {
                        BitmapOfOptionalFlagsr6 = new IeAsn1OptionalBitmap();
                        BitmapOfOptionalFlagsr6.Decode(frame, cursor, context, 1);

                        //L3Message
                        //File:25331-980.asn		Línea:763	
                        //		measurementControl-r6			IE-measurementControl-r6-IEs
                        measurementControl_r6 = new IeMeasurementControl_r6_IEs();
                        measurementControl_r6.Decode(frame, cursor, context);

                        //L3Message
                        //File:25331-980.asn		Línea:764	
                        //		nonCriticalExtensions	SEQUENCE {} OPTIONAL
                        if (BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(0)) {
                            Optionalv6a0NonCriticalExtensions = new Tagv6a0NonCriticalExtensions();
                            Optionalv6a0NonCriticalExtensions.Decode(frame, cursor, context);
                        }
                    }

                    /// <summary>A cross reference indicating the definition used for this message.</summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                    public class Tagv6a0NonCriticalExtensions {

                        ///// <summary>IE: Optional asn1 bitmap.</summary>
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6a0NonCriticalExtensions { get; internal set; }

                        public IeMeasurementControl_v6a0ext_IEs measurementControl_v6a0ext { get; internal set; }

                        public TagnonCriticalExtensions_2 OptionalnonCriticalExtensions_2 { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                            //L3Message
                            //File:25331-980.asn		Línea:766	
                            //	v6a0NonCriticalExtensions SEQUENCE {
                            BitmapOfOptionalFlagsv6a0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                            BitmapOfOptionalFlagsv6a0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                            //L3Message
                            //File:25331-980.asn		Línea:768	
                            //			measurementControl-v6a0ext		IE-measurementControl-v6a0ext,
                            measurementControl_v6a0ext = new IeMeasurementControl_v6a0ext_IEs();
                            measurementControl_v6a0ext.Decode(frame, cursor, context);

                            //L3Message
                            //File:25331-980.asn		Línea:769	
                            //			nonCriticalExtensions			SEQUENCE {} OPTIONAL
                            if (BitmapOfOptionalFlagsv6a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                OptionalnonCriticalExtensions_2 = new TagnonCriticalExtensions_2();
                                OptionalnonCriticalExtensions_2.Decode(frame, cursor, context);
                            }
                        }

                        /// <summary>A cross reference indicating the definition used for this message.</summary>
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                        public class TagnonCriticalExtensions_2 {

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                            }
                        }
                    }
                }

                /// <summary>A cross reference indicating the definition used for this message.</summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                public class TagcriticalExtensions {

                    /// <summary>
                    /// CHOICE variable to indicate the selected alternative
                    /// </summary>
                    public System.Byte _choice_8 { get; internal set; }

                    public Tagr7 Optionalr7 { get; internal set; }

                    public TagcriticalExtensions_1 OptionalcriticalExtensions_1 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        //L3Message
                        //File:25331-980.asn		Línea:778	
                        //	criticalExtensions CHOICE {
                        this._choice_8 = unchecked((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                        switch (_choice_8) {
                            case (0):
                                Optionalr7 = new Tagr7();
                                Optionalr7.Decode(frame, cursor, context);
                                break;
                            case (1):
                                OptionalcriticalExtensions_1 = new TagcriticalExtensions_1();
                                OptionalcriticalExtensions_1.Decode(frame, cursor, context);
                                break;
                        }
                    }

                    /// <summary>A cross reference indicating the definition used for this message.</summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                    public class Tagr7 {

                        ///// <summary>IE: Optional asn1 bitmap.</summary>
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr7 { get; internal set; }

                        public IeMeasurementControl_r7_IEs measurementControl_r7 { get; internal set; }

                        /// <summary>
                        /// measurementControl-r7-add-ext	BIT STRING (SIZE (1))	OPTIONAL,
                        /// </summary>
                        public IeAsn1PerDynamicBitString OptionalmeasurementControl_r7_add_ext { get; internal set; }

                        public Tagv7b0NonCriticalExtensions Optionalv7b0NonCriticalExtensions { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                            //L3Message
                            //File:25331-980.asn		Línea:780	
                            //	r7 SEQUENCE {
                            BitmapOfOptionalFlagsr7 = new IeAsn1OptionalBitmap();
                            BitmapOfOptionalFlagsr7.Decode(frame, cursor, context, 2);

                            //L3Message
                            //File:25331-980.asn		Línea:782	
                            //		measurementControl-r7			IE-measurementControl-r7-IEs,
                            measurementControl_r7 = new IeMeasurementControl_r7_IEs();
                            measurementControl_r7.Decode(frame, cursor, context);

                            //L3Message
                            //File:25331-980.asn		Línea:797	
                            //		measurementControl-r7-add-ext	BIT STRING (SIZE (1))	OPTIONAL,
                            if (BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(0)) {
                                OptionalmeasurementControl_r7_add_ext = new IeAsn1PerDynamicBitString();
                                OptionalmeasurementControl_r7_add_ext.Decode(frame, cursor, context);
                            }

                            //L3Message
                            //File:25331-980.asn		Línea:798	
                            //		v7b0NonCriticalExtensions		SEQUENCE {} OPTIONAL
                            if (BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(1)) {
                                Optionalv7b0NonCriticalExtensions = new Tagv7b0NonCriticalExtensions();
                                Optionalv7b0NonCriticalExtensions.Decode(frame, cursor, context);
                            }
                        }

                        /// <summary>A cross reference indicating the definition used for this message.</summary>
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                        public class Tagv7b0NonCriticalExtensions {

                            ///// <summary>IE: Optional asn1 bitmap.</summary>
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7b0NonCriticalExtensions { get; internal set; }

                            public IeMeasurementControl_v7b0ext_IEs measurementControl_v7b0ext { get; internal set; }

                            public TagnonCriticalExtensions_3 OptionalnonCriticalExtensions_3 { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                //L3Message
                                //File:25331-980.asn		Línea:800	
                                //	v7b0NonCriticalExtensions SEQUENCE {
                                BitmapOfOptionalFlagsv7b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                BitmapOfOptionalFlagsv7b0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                //L3Message
                                //File:25331-980.asn		Línea:802	
                                //			measurementControl-v7b0ext		IE-measurementControl-v7b0ext,
                                measurementControl_v7b0ext = new IeMeasurementControl_v7b0ext_IEs();
                                measurementControl_v7b0ext.Decode(frame, cursor, context);

                                //L3Message
                                //File:25331-980.asn		Línea:803	
                                //			nonCriticalExtensions			SEQUENCE {} OPTIONAL
                                if (BitmapOfOptionalFlagsv7b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                    OptionalnonCriticalExtensions_3 = new TagnonCriticalExtensions_3();
                                    OptionalnonCriticalExtensions_3.Decode(frame, cursor, context);
                                }
                            }

                            /// <summary>A cross reference indicating the definition used for this message.</summary>
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                            public class TagnonCriticalExtensions_3 {

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                }
                            }
                        }
                    }

                    /// <summary>A cross reference indicating the definition used for this message.</summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                    public class TagcriticalExtensions_1 {

                        /// <summary>
                        /// CHOICE variable to indicate the selected alternative
                        /// </summary>
                        public System.Byte _choice_10 { get; internal set; }

                        public Tagr8 Optionalr8 { get; internal set; }

                        public TagcriticalExtensions_2 OptionalcriticalExtensions_2 { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                            //L3Message
                            //File:25331-980.asn		Línea:811	
                            //		criticalExtensions CHOICE {
                            this._choice_10 = unchecked((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                            switch (_choice_10) {
                                case (0):
                                    Optionalr8 = new Tagr8();
                                    Optionalr8.Decode(frame, cursor, context);
                                    break;
                                case (1):
                                    OptionalcriticalExtensions_2 = new TagcriticalExtensions_2();
                                    OptionalcriticalExtensions_2.Decode(frame, cursor, context);
                                    break;
                            }
                        }

                        /// <summary>A cross reference indicating the definition used for this message.</summary>
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                        public class Tagr8 {

                            ///// <summary>IE: Optional asn1 bitmap.</summary>
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr8 { get; internal set; }

                            public IeMeasurementControl_r8_IEs measurementControl_r8 { get; internal set; }

                            public IeAsn1PerDynamicBitString OptionalmeasurementControl_r8_add_ext { get; internal set; }

                            public Tagv8a0NonCriticalExtensions Optionalv8a0NonCriticalExtensions { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                //L3Message
                                //File:25331-980.asn		Línea:812	
                                //		r8 SEQUENCE {
                                BitmapOfOptionalFlagsr8 = new IeAsn1OptionalBitmap();
                                BitmapOfOptionalFlagsr8.Decode(frame, cursor, context, 2);

                                //L3Message
                                //File:25331-980.asn		Línea:814	
                                //			measurementControl-r8			IE-measurementControl-r8-IEs,
                                measurementControl_r8 = new IeMeasurementControl_r8_IEs();
                                measurementControl_r8.Decode(frame, cursor, context);

                                //L3Message
                                //File:25331-980.asn		Línea:830	
                                //			measurementControl-r8-add-ext	BIT STRING (SIZE (1))	OPTIONAL,
                                if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(0)) {
                                    OptionalmeasurementControl_r8_add_ext = new IeAsn1PerDynamicBitString();
                                    OptionalmeasurementControl_r8_add_ext.Decode(frame, cursor, context);
                                }

                                //L3Message
                                //File:25331-980.asn		Línea:831	
                                //			v8a0NonCriticalExtensions	SEQUENCE {} OPTIONAL,
                                if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(1)) {
                                    Optionalv8a0NonCriticalExtensions = new Tagv8a0NonCriticalExtensions();
                                    Optionalv8a0NonCriticalExtensions.Decode(frame, cursor, context);
                                }
                            }

                            /// <summary>A cross reference indicating the definition used for this message.</summary>
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                            public class Tagv8a0NonCriticalExtensions {

                                ///// <summary>IE: Optional asn1 bitmap.</summary>
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv8a0NonCriticalExtensions { get; internal set; }

                                public IeMeasurementControl_v8a0ext_IEs measurementControl_v8a0ext { get; internal set; }

                                public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                    //L3Message
                                    //File:25331-980.asn		Línea:832	
                                    //	v8a0NonCriticalExtensions SEQUENCE {
                                    BitmapOfOptionalFlagsv8a0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                    BitmapOfOptionalFlagsv8a0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                    //L3Message
                                    //File:25331-980.asn		Línea:834	
                                    //			measurementControl-v8a0ext	IE-measurementControl-v8a0ext,
                                    measurementControl_v8a0ext = new IeMeasurementControl_v8a0ext_IEs();
                                    measurementControl_v8a0ext.Decode(frame, cursor, context);

                                    //L3Message
                                    //File:25331-980.asn		Línea:835	
                                    //			vb50NonCriticalExtensions	SEQUENCE {} OPTIONAL
                                    if (BitmapOfOptionalFlagsv8a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                        Optionalvb50NonCriticalExtensions = new Tagvb50NonCriticalExtensions();
                                        Optionalvb50NonCriticalExtensions.Decode(frame, cursor, context);
                                    }
                                }

                                /// <summary>A cross reference indicating the definition used for this message.</summary>
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                public class Tagvb50NonCriticalExtensions {

                                    ///// <summary>IE: Optional asn1 bitmap.</summary>
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }

                                    public IeMeasurementControl_vb50ext_IEs measurementControl_vb50ext { get; internal set; }

                                    public TagnonCriticalExtensions_4 OptionalnonCriticalExtensions_4 { get; internal set; }

                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                        //L3Message
                                        //File:25331-980.asn		Línea:836	
                                        //	vb50NonCriticalExtensions SEQUENCE {
                                        BitmapOfOptionalFlagsvb50NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                        BitmapOfOptionalFlagsvb50NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                        //L3Message
                                        //File:25331-980.asn		Línea:838	
                                        //			measurementControl-vb50ext	IE-measurementControl-vb50ext,
                                        measurementControl_vb50ext = new IeMeasurementControl_vb50ext_IEs();
                                        measurementControl_vb50ext.Decode(frame, cursor, context);

                                        //L3Message
                                        //File:25331-980.asn		Línea:839	
                                        //			nonCriticalExtensions			SEQUENCE {} OPTIONAL
                                        if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                            OptionalnonCriticalExtensions_4 = new TagnonCriticalExtensions_4();
                                            OptionalnonCriticalExtensions_4.Decode(frame, cursor, context);
                                        }
                                    }

                                    /// <summary>A cross reference indicating the definition used for this message.</summary>
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                    public class TagnonCriticalExtensions_4 {

                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                        }
                                    }
                                }
                            }
                        }

                        /// <summary>A cross reference indicating the definition used for this message.</summary>
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                        public class TagcriticalExtensions_2 {

                            /// <summary>
                            /// CHOICE variable to indicate the selected alternative
                            /// </summary>
                            public System.Byte _choice_12 { get; internal set; }

                            public Tagr9 Optionalr9 { get; internal set; }

                            public TagcriticalExtensions_3 OptionalcriticalExtensions_3 { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                //L3Message
                                //File:25331-980.asn		Línea:848	
                                //		criticalExtensions CHOICE {
                                this._choice_12 = unchecked((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                                switch (_choice_12) {
                                    case (0):
                                        Optionalr9 = new Tagr9();
                                        Optionalr9.Decode(frame, cursor, context);
                                        break;
                                    case (1):
                                        OptionalcriticalExtensions_3 = new TagcriticalExtensions_3();
                                        OptionalcriticalExtensions_3.Decode(frame, cursor, context);
                                        break;
                                }
                            }

                            /// <summary>A cross reference indicating the definition used for this message.</summary>
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                            public class Tagr9 {

                                ///// <summary>IE: Optional asn1 bitmap.</summary>
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr9 { get; internal set; }

                                public IeMeasurementControl_r9_IEs measurementControl_r9 { get; internal set; }

                                /// <summary>
                                /// measurementControl-r9-add-ext	BIT STRING (SIZE (1))	OPTIONAL,
                                /// </summary>
                                public IeAsn1PerDynamicBitString OptionalmeasurementControl_r9_add_ext { get; internal set; }

                                public Tagv970NonCriticalExtensions Optionalv970NonCriticalExtensions { get; internal set; }

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                    //L3Message
                                    //File:25331-980.asn		Línea:850	
                                    //	r9 SEQUENCE {
                                    BitmapOfOptionalFlagsr9 = new IeAsn1OptionalBitmap();
                                    BitmapOfOptionalFlagsr9.Decode(frame, cursor, context, 2);

                                    //L3Message
                                    //File:25331-980.asn		Línea:852	
                                    //		measurementControl-r9			IE-measurementControl-r9-IEs,
                                    measurementControl_r9 = new IeMeasurementControl_r9_IEs();
                                    measurementControl_r9.Decode(frame, cursor, context);

                                    //L3Message
                                    //File:25331-980.asn		Línea:870	
                                    //		measurementControl-r9-add-ext	BIT STRING (SIZE (1))	OPTIONAL,
                                    if (BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(0)) {
                                        OptionalmeasurementControl_r9_add_ext = new IeAsn1PerDynamicBitString();
                                        OptionalmeasurementControl_r9_add_ext.Decode(frame, cursor, context);
                                    }

                                    //L3Message
                                    //File:25331-980.asn		Línea:871	
                                    //		v970NonCriticalExtensions			SEQUENCE {} OPTIONAL
                                    if (BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(1)) {
                                        Optionalv970NonCriticalExtensions = new Tagv970NonCriticalExtensions();
                                        Optionalv970NonCriticalExtensions.Decode(frame, cursor, context);
                                    }
                                }

                                /// <summary>A cross reference indicating the definition used for this message.</summary>
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                public class Tagv970NonCriticalExtensions {

                                    ///// <summary>IE: Optional asn1 bitmap.</summary>
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv970NonCriticalExtensions { get; internal set; }

                                    public IeMeasurementControl_v970ext_IEs measurementControl_v970ext { get; internal set; }

                                    public Tagvb50NonCriticalExtensions_1 Optionalvb50NonCriticalExtensions_1 { get; internal set; }

                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                        //L3Message
                                        //File:25331-980.asn		Línea:872	
                                        //	v970NonCriticalExtensions SEQUENCE {
                                        BitmapOfOptionalFlagsv970NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                        BitmapOfOptionalFlagsv970NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                        //L3Message
                                        //File:25331-980.asn		Línea:874	
                                        //			measurementControl-v970ext	IE-measurementControl-v970ext,
                                        measurementControl_v970ext = new IeMeasurementControl_v970ext_IEs();
                                        measurementControl_v970ext.Decode(frame, cursor, context);

                                        //L3Message
                                        //File:25331-980.asn		Línea:875	
                                        //			vb50NonCriticalExtensions	SEQUENCE {} OPTIONAL
                                        if (BitmapOfOptionalFlagsv970NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                            Optionalvb50NonCriticalExtensions_1 = new Tagvb50NonCriticalExtensions_1();
                                            Optionalvb50NonCriticalExtensions_1.Decode(frame, cursor, context);
                                        }
                                    }

                                    /// <summary>A cross reference indicating the definition used for this message.</summary>
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                    public class Tagvb50NonCriticalExtensions_1 {

                                        ///// <summary>IE: Optional asn1 bitmap.</summary>
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }

                                        public IeMeasurementControl_vb50ext_IEs measurementControl_vb50ext { get; internal set; }

                                        public TagnonCriticalExtensions_5 OptionalnonCriticalExtensions_5 { get; internal set; }

                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                            //L3Message
                                            //File:25331-980.asn		Línea:876	
                                            //	vb50NonCriticalExtensions SEQUENCE {
                                            BitmapOfOptionalFlagsvb50NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                            BitmapOfOptionalFlagsvb50NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                            //L3Message
                                            //File:25331-980.asn		Línea:878	
                                            //				measurementControl-vb50ext	IE-measurementControl-vb50ext,
                                            measurementControl_vb50ext = new IeMeasurementControl_vb50ext_IEs();
                                            measurementControl_vb50ext.Decode(frame, cursor, context);

                                            //L3Message
                                            //File:25331-980.asn		Línea:879	
                                            //				nonCriticalExtensions			SEQUENCE {} OPTIONAL
                                            if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                                OptionalnonCriticalExtensions_5 = new TagnonCriticalExtensions_5();
                                                OptionalnonCriticalExtensions_5.Decode(frame, cursor, context);
                                            }
                                        }

                                        /// <summary>A cross reference indicating the definition used for this message.</summary>
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                        public class TagnonCriticalExtensions_5 {

                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                            }
                                        }
                                    }
                                }
                            }

                            /// <summary>A cross reference indicating the definition used for this message.</summary>
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                            public class TagcriticalExtensions_3 {

                                /// <summary>
                                /// CHOICE variable to indicate the selected alternative
                                /// </summary>
                                public System.Byte _choice_14 { get; internal set; }

                                public Tagr10 Optionalr10 { get; internal set; }

                                public TagcriticalExtensions_4 OptionalcriticalExtensions_4 { get; internal set; }

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                    //L3Message
                                    //File:25331-980.asn		Línea:886	
                                    //			criticalExtensions CHOICE {
                                    this._choice_14 = unchecked((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                                    switch (_choice_14) {
                                        case (0):
                                            Optionalr10 = new Tagr10();
                                            Optionalr10.Decode(frame, cursor, context);
                                            break;
                                        case (1):
                                            OptionalcriticalExtensions_4 = new TagcriticalExtensions_4();
                                            OptionalcriticalExtensions_4.Decode(frame, cursor, context);
                                            break;
                                    }
                                }

                                /// <summary>A cross reference indicating the definition used for this message.</summary>
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                public class Tagr10 {

                                    ///// <summary>IE: Optional asn1 bitmap.</summary>
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr10 { get; internal set; }

                                    public IeMeasurementControl_r10_IEs measurementControl_r10 { get; internal set; }

                                    /// <summary>
                                    /// measurementControl-r10-add-ext	BIT STRING (SIZE (1))	OPTIONAL,
                                    /// </summary>
                                    public IeAsn1PerDynamicBitString OptionalmeasurementControl_r10_add_ext { get; internal set; }

                                    public Tagvaa0NonCriticalExtensions Optionalvaa0NonCriticalExtensions { get; internal set; }

                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                        //L3Message
                                        //File:25331-980.asn		Línea:888	
                                        //			r10 SEQUENCE {
                                        BitmapOfOptionalFlagsr10 = new IeAsn1OptionalBitmap();
                                        BitmapOfOptionalFlagsr10.Decode(frame, cursor, context, 2);

                                        //L3Message
                                        //File:25331-980.asn		Línea:890	
                                        //				measurementControl-r10			IE-measurementControl-r10-IEs,
                                        measurementControl_r10 = new IeMeasurementControl_r10_IEs();
                                        measurementControl_r10.Decode(frame, cursor, context);

                                        //L3Message
                                        //File:25331-980.asn		Línea:897	
                                        //				measurementControl-r10-add-ext	BIT STRING (SIZE (1))	OPTIONAL,
                                        if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(0)) {
                                            OptionalmeasurementControl_r10_add_ext = new IeAsn1PerDynamicBitString();
                                            OptionalmeasurementControl_r10_add_ext.Decode(frame, cursor, context);
                                        }

                                        //L3Message
                                        //File:25331-980.asn		Línea:898	
                                        //				vaa0NonCriticalExtensions		SEQUENCE {} OPTIONAL
                                        if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(1)) {
                                            Optionalvaa0NonCriticalExtensions = new Tagvaa0NonCriticalExtensions();
                                            Optionalvaa0NonCriticalExtensions.Decode(frame, cursor, context);
                                        }
                                    }

                                    /// <summary>A cross reference indicating the definition used for this message.</summary>
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                    public class Tagvaa0NonCriticalExtensions {

                                        ///// <summary>IE: Optional asn1 bitmap.</summary>
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvaa0NonCriticalExtensions { get; internal set; }

                                        public IeMeasurementControl_vaa0ext_IEs measurementControl_vaa0ext { get; internal set; }

                                        public Tagvab0NonCriticalExtensions Optionalvab0NonCriticalExtensions { get; internal set; }

                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                            //L3Message
                                            //File:25331-980.asn		Línea:899	
                                            //				vaa0NonCriticalExtensions SEQUENCE {
                                            BitmapOfOptionalFlagsvaa0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                            BitmapOfOptionalFlagsvaa0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                            //L3Message
                                            //File:25331-900	
                                            //					measurementControl-vaa0ext	IE-measurementControl-vaa0ext,
                                            measurementControl_vaa0ext = new IeMeasurementControl_vaa0ext_IEs();
                                            measurementControl_vaa0ext.Decode(frame, cursor, context);

                                            //L3Message
                                            //File:25331-900	
                                            //					vab0NonCriticalExtensions	SEQUENCE {} OPTIONAL
                                            if (BitmapOfOptionalFlagsvaa0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                                Optionalvab0NonCriticalExtensions = new Tagvab0NonCriticalExtensions();
                                                Optionalvab0NonCriticalExtensions.Decode(frame, cursor, context);
                                            }
                                        }

                                        /// <summary>A cross reference indicating the definition used for this message.</summary>
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                        public class Tagvab0NonCriticalExtensions {

                                            ///// <summary>IE: Optional asn1 bitmap.</summary>
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvab0NonCriticalExtensions { get; internal set; }

                                            public IeMeasurementControl_vab0ext_IEs measurementControl_vab0ext { get; internal set; }

                                            public Tagvb50NonCriticalExtensions_2 Optionalvb50NonCriticalExtensions_2 { get; internal set; }

                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                                //L3Message
                                                //File:25331-900	
                                                //					vab0NonCriticalExtensions SEQUENCE {
                                                BitmapOfOptionalFlagsvab0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                                BitmapOfOptionalFlagsvab0NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                                //L3Message
                                                //File:25331-900	
                                                //						measurementControl-vab0ext	IE-measurementControl-vab0ext,
                                                measurementControl_vab0ext = new IeMeasurementControl_vab0ext_IEs();
                                                measurementControl_vab0ext.Decode(frame, cursor, context);

                                                //L3Message
                                                //File:25331-900	
                                                //						vb50NonCriticalExtensions	SEQUENCE {} OPTIONAL
                                                if (BitmapOfOptionalFlagsvab0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                                    Optionalvb50NonCriticalExtensions_2 = new Tagvb50NonCriticalExtensions_2();
                                                    Optionalvb50NonCriticalExtensions_2.Decode(frame, cursor, context);
                                                }
                                            }

                                            /// <summary>A cross reference indicating the definition used for this message.</summary>
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                            public class Tagvb50NonCriticalExtensions_2 {

                                                ///// <summary>IE: Optional asn1 bitmap.</summary>
                                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }

                                                public IeMeasurementControl_vb50ext_IEs measurementControl_vb50ext { get; internal set; }

                                                public TagnonCriticalExtensions_6 OptionalnonCriticalExtensions_6 { get; internal set; }

                                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                                    //L3Message
                                                    //File:25331-900	
                                                    //					vb50NonCriticalExtensions SEQUENCE {
                                                    BitmapOfOptionalFlagsvb50NonCriticalExtensions = new IeAsn1OptionalBitmap();
                                                    BitmapOfOptionalFlagsvb50NonCriticalExtensions.Decode(frame, cursor, context, 1);

                                                    //L3Message
                                                    //File:25331-900	
                                                    //						measurementControl-vb50ext	IE-measurementControl-vb50ext,
                                                    measurementControl_vb50ext = new IeMeasurementControl_vb50ext_IEs();
                                                    measurementControl_vb50ext.Decode(frame, cursor, context);

                                                    //L3Message
                                                    //File:25331-900	
                                                    //						nonCriticalExtensions			SEQUENCE {} OPTIONAL
                                                    if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                                        OptionalnonCriticalExtensions_6 = new TagnonCriticalExtensions_6();
                                                        OptionalnonCriticalExtensions_6.Decode(frame, cursor, context);
                                                    }
                                                }

                                                /// <summary>A cross reference indicating the definition used for this message.</summary>
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                                public class TagnonCriticalExtensions_6 {

                                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                /// <summary>A cross reference indicating the definition used for this message.</summary>
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                public class TagcriticalExtensions_4 {

                                    /// <summary>
                                    /// CHOICE variable to indicate the selected alternative
                                    /// </summary>
                                    public System.Byte _choice_16 { get; internal set; }

                                    public Tagr11 Optionalr11 { get; internal set; }

                                    public TagcriticalExtensions_5 OptionalcriticalExtensions_5 { get; internal set; }

                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                        //L3Message
                                        //File:25331-900	
                                        //						criticalExtensions CHOICE {
                                        this._choice_16 = unchecked((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
                                        switch (_choice_16) {
                                            case (0):
                                                Optionalr11 = new Tagr11();
                                                Optionalr11.Decode(frame, cursor, context);
                                                break;
                                            case (1):
                                                OptionalcriticalExtensions_5 = new TagcriticalExtensions_5();
                                                OptionalcriticalExtensions_5.Decode(frame, cursor, context);
                                                break;
                                        }
                                    }

                                    /// <summary>A cross reference indicating the definition used for this message.</summary>
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                    public class Tagr11 {

                                        ///// <summary>IE: Optional asn1 bitmap.</summary>
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr11 { get; internal set; }

                                        public IeMeasurementControl_r11_IEs measurementControl_r11 { get; internal set; }

                                        /// <summary>
                                        /// measurementControl-r11-add-ext	BIT STRING (SIZE (1))	OPTIONAL,
                                        /// </summary>
                                        public IeAsn1PerDynamicBitString OptionalmeasurementControl_r11_add_ext { get; internal set; }

                                        public TagnonCriticalExtensions_7 OptionalnonCriticalExtensions_7 { get; internal set; }

                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                            //L3Message
                                            //File:25331-900	
                                            //							r11 SEQUENCE {
                                            BitmapOfOptionalFlagsr11 = new IeAsn1OptionalBitmap();
                                            BitmapOfOptionalFlagsr11.Decode(frame, cursor, context, 2);

                                            //L3Message
                                            //File:25331-900	
                                            //								measurementControl-r11			IE-measurementControl-r11-IEs,
                                            measurementControl_r11 = new IeMeasurementControl_r11_IEs();
                                            measurementControl_r11.Decode(frame, cursor, context);

                                            //L3Message
                                            //File:25331-900	
                                            //								measurementControl-r11-add-ext	BIT STRING (SIZE (1))	OPTIONAL,
                                            if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(0)) {
                                                OptionalmeasurementControl_r11_add_ext = new IeAsn1PerDynamicBitString();
                                                OptionalmeasurementControl_r11_add_ext.Decode(frame, cursor, context);
                                            }

                                            //L3Message
                                            //File:25331-900	
                                            //								nonCriticalExtensions			SEQUENCE {} OPTIONAL
                                            if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(1)) {
                                                OptionalnonCriticalExtensions_7 = new TagnonCriticalExtensions_7();
                                                OptionalnonCriticalExtensions_7.Decode(frame, cursor, context);
                                            }
                                        }

                                        /// <summary>A cross reference indicating the definition used for this message.</summary>
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                        public class TagnonCriticalExtensions_7 {

                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                            }
                                        }
                                    }

                                    /// <summary>A cross reference indicating the definition used for this message.</summary>
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                                    public class TagcriticalExtensions_5 {

                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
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
