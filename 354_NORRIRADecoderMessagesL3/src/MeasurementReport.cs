using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// the "Measurement Report" message wrapper
    /// </summary>
    [Serializable, Obfuscation(Exclude = true, Feature = "renaming"),
    ParentMessage((int)PhysicalChannelTypeInformation.UplinkDedicatedPhysicalControlChannel, typeof(WcdmaRrcDcchUplinkMessage))]
    [Message(MessageIdentity.ReportedMeasurements)]
    [DisplayName("Measurement Report (UL-DCCH)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class MeasurementReport : WcdmaRrcDcchUplinkMessage
    {


        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {return DecodedMessage.InternalCreateMessage(manager, data,typeof(MeasurementReport));}
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {return new MeasurementReport(identity, data);}
        protected  MeasurementReport(MessageIdentity identity, Frame data)
            : base(identity, data){}
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap
            BitmapOfOptionalFlags { get; internal set; }
        public IeMeasurementIdentity measurementIdentity { get; internal set; }
        public IeMeasuredResults OptionalmeasuredResults { get; internal set; }
        public IeMeasuredResultsOnRACH OptionalmeasuredResultsOnRACH { get; internal set; }
        public IeMeasuredResultsList OptionaladditionalMeasuredResults { get; internal set; }
        public IeEventResults OptionaleventResults { get; internal set; }
        public Tagv390nonCriticalExtensions Optionalv390nonCriticalExtensions { get; internal set; }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap v_BitmapOfOptionalFlags;
            v_BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            v_BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            this.BitmapOfOptionalFlags = v_BitmapOfOptionalFlags;
            IeMeasurementIdentity v_measurementIdentity;
            v_measurementIdentity = new IeMeasurementIdentity();
            v_measurementIdentity.Decode(frame, cursor, context);
            this.measurementIdentity = v_measurementIdentity;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasuredResults v_OptionalmeasuredResults;
                v_OptionalmeasuredResults = new IeMeasuredResults();
                v_OptionalmeasuredResults.Decode(frame, cursor, context);
                this.OptionalmeasuredResults = v_OptionalmeasuredResults;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeMeasuredResultsOnRACH v_OptionalmeasuredResultsOnRACH;
                v_OptionalmeasuredResultsOnRACH = new IeMeasuredResultsOnRACH();
                v_OptionalmeasuredResultsOnRACH.Decode(frame, cursor, context);
                this.OptionalmeasuredResultsOnRACH = v_OptionalmeasuredResultsOnRACH;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeMeasuredResultsList v_OptionaladditionalMeasuredResults;
                v_OptionaladditionalMeasuredResults = new IeMeasuredResultsList();
                v_OptionaladditionalMeasuredResults.Decode(frame, cursor, context);
                this.OptionaladditionalMeasuredResults = v_OptionaladditionalMeasuredResults;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeEventResults v_OptionaleventResults;
                v_OptionaleventResults = new IeEventResults();
                v_OptionaleventResults.Decode(frame, cursor, context);
                this.OptionaleventResults = v_OptionaleventResults;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                Tagv390nonCriticalExtensions v_Optionalv390nonCriticalExtensions;
                v_Optionalv390nonCriticalExtensions = new Tagv390nonCriticalExtensions();
                v_Optionalv390nonCriticalExtensions.Decode(frame, cursor, context);
                this.Optionalv390nonCriticalExtensions = v_Optionalv390nonCriticalExtensions;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv390nonCriticalExtensions
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap
                BitmapOfOptionalFlagsv390nonCriticalExtensions { get; internal set; }
            public IeMeasurementReport_v390ext measurementReport_v390ext { get; internal set; }
            public Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap v_BitmapOfOptionalFlagsv390nonCriticalExtensions;
                v_BitmapOfOptionalFlagsv390nonCriticalExtensions = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                v_BitmapOfOptionalFlagsv390nonCriticalExtensions.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsv390nonCriticalExtensions = v_BitmapOfOptionalFlagsv390nonCriticalExtensions;
                IeMeasurementReport_v390ext v_measurementReport_v390ext;
                v_measurementReport_v390ext = new IeMeasurementReport_v390ext();
                v_measurementReport_v390ext.Decode(frame, cursor, context);
                this.measurementReport_v390ext = v_measurementReport_v390ext;
                if (BitmapOfOptionalFlagsv390nonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions v_OptionallaterNonCriticalExtensions;
                    v_OptionallaterNonCriticalExtensions = new Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions();
                    v_OptionallaterNonCriticalExtensions.Decode(frame, cursor, context);
                    this.OptionallaterNonCriticalExtensions = v_OptionallaterNonCriticalExtensions;
                }
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TaglaterNonCriticalExtensions
            {
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap
                    BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString OptionalmeasurementReport_r3_add_ext { get; internal set; }
                public Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap v_BitmapOfOptionalFlagslaterNonCriticalExtensions;
                    v_BitmapOfOptionalFlagslaterNonCriticalExtensions = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                    v_BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
                    this.BitmapOfOptionalFlagslaterNonCriticalExtensions = v_BitmapOfOptionalFlagslaterNonCriticalExtensions;
                    if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString v_OptionalmeasurementReport_r3_add_ext;
                        v_OptionalmeasurementReport_r3_add_ext = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString();
                        v_OptionalmeasurementReport_r3_add_ext.Decode(frame, cursor, context);
                        this.OptionalmeasurementReport_r3_add_ext = v_OptionalmeasurementReport_r3_add_ext;
                    }
                    if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                    {
                        Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions v_Optionalv4b0NonCriticalExtensions;
                        v_Optionalv4b0NonCriticalExtensions = new Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions();
                        v_Optionalv4b0NonCriticalExtensions.Decode(frame, cursor, context);
                        this.Optionalv4b0NonCriticalExtensions = v_Optionalv4b0NonCriticalExtensions;
                    }
                }
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagv4b0NonCriticalExtensions
                {
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap
                        BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }
                    public IeMeasurementReport_v4b0ext_IEs measurementReport_v4b0ext { get; internal set; }
                    public Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap v_BitmapOfOptionalFlagsv4b0NonCriticalExtensions;
                        v_BitmapOfOptionalFlagsv4b0NonCriticalExtensions = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                        v_BitmapOfOptionalFlagsv4b0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions = v_BitmapOfOptionalFlagsv4b0NonCriticalExtensions;
                        IeMeasurementReport_v4b0ext_IEs v_measurementReport_v4b0ext;
                        v_measurementReport_v4b0ext = new IeMeasurementReport_v4b0ext_IEs();
                        v_measurementReport_v4b0ext.Decode(frame, cursor, context);
                        this.measurementReport_v4b0ext = v_measurementReport_v4b0ext;
                        if (BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions v_Optionalv590NonCriticalExtensions;
                            v_Optionalv590NonCriticalExtensions = new Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions();
                            v_Optionalv590NonCriticalExtensions.Decode(frame, cursor, context);
                            this.Optionalv590NonCriticalExtensions = v_Optionalv590NonCriticalExtensions;
                        }
                    }
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv590NonCriticalExtensions
                    {
                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap
                            BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }
                        public IeMeasurementReport_v590ext_IEs measurementReport_v590ext { get; internal set; }
                        public Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions Optionalv5b0NonCriticalExtensions { get; internal set; }
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap v_BitmapOfOptionalFlagsv590NonCriticalExtensions;
                            v_BitmapOfOptionalFlagsv590NonCriticalExtensions = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                            v_BitmapOfOptionalFlagsv590NonCriticalExtensions.Decode(frame, cursor, context, 1);
                            this.BitmapOfOptionalFlagsv590NonCriticalExtensions = v_BitmapOfOptionalFlagsv590NonCriticalExtensions;
                            IeMeasurementReport_v590ext_IEs v_measurementReport_v590ext;
                            v_measurementReport_v590ext = new IeMeasurementReport_v590ext_IEs();
                            v_measurementReport_v590ext.Decode(frame, cursor, context);
                            this.measurementReport_v590ext = v_measurementReport_v590ext;
                            if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions v_Optionalv5b0NonCriticalExtensions;
                                v_Optionalv5b0NonCriticalExtensions = new Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions();
                                v_Optionalv5b0NonCriticalExtensions.Decode(frame, cursor, context);
                                this.Optionalv5b0NonCriticalExtensions = v_Optionalv5b0NonCriticalExtensions;
                            }
                        }
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv5b0NonCriticalExtensions
                        {
                            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap
                                BitmapOfOptionalFlagsv5b0NonCriticalExtensions { get; internal set; }
                            public IeMeasurementReport_v5b0ext_IEs measurementReport_v5b0ext { get; internal set; }
                            public Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap v_BitmapOfOptionalFlagsv5b0NonCriticalExtensions;
                                v_BitmapOfOptionalFlagsv5b0NonCriticalExtensions = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                v_BitmapOfOptionalFlagsv5b0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                this.BitmapOfOptionalFlagsv5b0NonCriticalExtensions = v_BitmapOfOptionalFlagsv5b0NonCriticalExtensions;
                                IeMeasurementReport_v5b0ext_IEs v_measurementReport_v5b0ext;
                                v_measurementReport_v5b0ext = new IeMeasurementReport_v5b0ext_IEs();
                                v_measurementReport_v5b0ext.Decode(frame, cursor, context);
                                this.measurementReport_v5b0ext = v_measurementReport_v5b0ext;
                                if (BitmapOfOptionalFlagsv5b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                {
                                    Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions v_Optionalv690NonCriticalExtensions;
                                    v_Optionalv690NonCriticalExtensions = new Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions();
                                    v_Optionalv690NonCriticalExtensions.Decode(frame, cursor, context);
                                    this.Optionalv690NonCriticalExtensions = v_Optionalv690NonCriticalExtensions;
                                }
                            }
                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv690NonCriticalExtensions
                            {
                                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap
                                    BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
                                public IeMeasurementReport_v690ext_IEs measurementReport_v690ext { get; internal set; }
                                public Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }
                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {
                                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap v_BitmapOfOptionalFlagsv690NonCriticalExtensions;
                                    v_BitmapOfOptionalFlagsv690NonCriticalExtensions = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                    v_BitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                    this.BitmapOfOptionalFlagsv690NonCriticalExtensions = v_BitmapOfOptionalFlagsv690NonCriticalExtensions;
                                    IeMeasurementReport_v690ext_IEs v_measurementReport_v690ext;
                                    v_measurementReport_v690ext = new IeMeasurementReport_v690ext_IEs();
                                    v_measurementReport_v690ext.Decode(frame, cursor, context);
                                    this.measurementReport_v690ext = v_measurementReport_v690ext;
                                    if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                    {
                                        Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions v_Optionalv770NonCriticalExtensions;
                                        v_Optionalv770NonCriticalExtensions = new Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions();
                                        v_Optionalv770NonCriticalExtensions.Decode(frame, cursor, context);
                                        this.Optionalv770NonCriticalExtensions = v_Optionalv770NonCriticalExtensions;
                                    }
                                }
                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv770NonCriticalExtensions
                                {
                                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap
                                        BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }
                                    public IeMeasurementReport_v770ext_IEs measurementReport_v770ext { get; internal set; }
                                    public Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }
                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {
                                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap v_BitmapOfOptionalFlagsv770NonCriticalExtensions;
                                        v_BitmapOfOptionalFlagsv770NonCriticalExtensions = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                        v_BitmapOfOptionalFlagsv770NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                        this.BitmapOfOptionalFlagsv770NonCriticalExtensions = v_BitmapOfOptionalFlagsv770NonCriticalExtensions;
                                        IeMeasurementReport_v770ext_IEs v_measurementReport_v770ext;
                                        v_measurementReport_v770ext = new IeMeasurementReport_v770ext_IEs();
                                        v_measurementReport_v770ext.Decode(frame, cursor, context);
                                        this.measurementReport_v770ext = v_measurementReport_v770ext;
                                        if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                        {
                                            Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions v_Optionalv860NonCriticalExtensions;
                                            v_Optionalv860NonCriticalExtensions = new Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions();
                                            v_Optionalv860NonCriticalExtensions.Decode(frame, cursor, context);
                                            this.Optionalv860NonCriticalExtensions = v_Optionalv860NonCriticalExtensions;
                                        }
                                    }
                                    [Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagv860NonCriticalExtensions
                                    {
                                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap
                                            BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
                                        public IeMeasurementReport_v860ext_IEs measurementReport_v860ext { get; internal set; }
                                        public Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions Optionalv920NonCriticalExtensions { get; internal set; }
                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {
                                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap v_BitmapOfOptionalFlagsv860NonCriticalExtensions;
                                            v_BitmapOfOptionalFlagsv860NonCriticalExtensions = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                            v_BitmapOfOptionalFlagsv860NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                            this.BitmapOfOptionalFlagsv860NonCriticalExtensions = v_BitmapOfOptionalFlagsv860NonCriticalExtensions;
                                            IeMeasurementReport_v860ext_IEs v_measurementReport_v860ext;
                                            v_measurementReport_v860ext = new IeMeasurementReport_v860ext_IEs();
                                            v_measurementReport_v860ext.Decode(frame, cursor, context);
                                            this.measurementReport_v860ext = v_measurementReport_v860ext;
                                            if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                            {
                                                Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions v_Optionalv920NonCriticalExtensions;
                                                v_Optionalv920NonCriticalExtensions = new Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions();
                                                v_Optionalv920NonCriticalExtensions.Decode(frame, cursor, context);
                                                this.Optionalv920NonCriticalExtensions = v_Optionalv920NonCriticalExtensions;
                                            }
                                        }
                                        [Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagv920NonCriticalExtensions
                                        {
                                            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap
                                                BitmapOfOptionalFlagsv920NonCriticalExtensions { get; internal set; }
                                            public IeMeasurementReport_v920ext_IEs measurementReport_v920ext { get; internal set; }
                                            public Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions.Tagv970NonCriticalExtensions Optionalv970NonCriticalExtensions { get; internal set; }
                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {
                                                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap v_BitmapOfOptionalFlagsv920NonCriticalExtensions;
                                                v_BitmapOfOptionalFlagsv920NonCriticalExtensions = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                                v_BitmapOfOptionalFlagsv920NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                                this.BitmapOfOptionalFlagsv920NonCriticalExtensions = v_BitmapOfOptionalFlagsv920NonCriticalExtensions;
                                                IeMeasurementReport_v920ext_IEs v_measurementReport_v920ext;
                                                v_measurementReport_v920ext = new IeMeasurementReport_v920ext_IEs();
                                                v_measurementReport_v920ext.Decode(frame, cursor, context);
                                                this.measurementReport_v920ext = v_measurementReport_v920ext;
                                                if (BitmapOfOptionalFlagsv920NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                {
                                                    Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions.Tagv970NonCriticalExtensions v_Optionalv970NonCriticalExtensions;
                                                    v_Optionalv970NonCriticalExtensions = new Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions.Tagv970NonCriticalExtensions();
                                                    v_Optionalv970NonCriticalExtensions.Decode(frame, cursor, context);
                                                    this.Optionalv970NonCriticalExtensions = v_Optionalv970NonCriticalExtensions;
                                                }
                                            }
                                            [Serializable]
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public class Tagv970NonCriticalExtensions
                                            {
                                                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap
                                                    BitmapOfOptionalFlagsv970NonCriticalExtensions { get; internal set; }
                                                public IeMeasurementReport_v970ext_IEs measurementReport_v970ext_IE { get; internal set; }
                                                public Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions.Tagv970NonCriticalExtensions.Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }
                                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                {
                                                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap v_BitmapOfOptionalFlagsv970NonCriticalExtensions;
                                                    v_BitmapOfOptionalFlagsv970NonCriticalExtensions = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                                    v_BitmapOfOptionalFlagsv970NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                                    this.BitmapOfOptionalFlagsv970NonCriticalExtensions = v_BitmapOfOptionalFlagsv970NonCriticalExtensions;
                                                    IeMeasurementReport_v970ext_IEs v_measurementReport_v970ext_IE;
                                                    v_measurementReport_v970ext_IE = new IeMeasurementReport_v970ext_IEs();
                                                    v_measurementReport_v970ext_IE.Decode(frame, cursor, context);
                                                    this.measurementReport_v970ext_IE = v_measurementReport_v970ext_IE;
                                                    if (BitmapOfOptionalFlagsv970NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                    {
                                                        Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions.Tagv970NonCriticalExtensions.Tagva40NonCriticalExtensions v_Optionalva40NonCriticalExtensions;
                                                        v_Optionalva40NonCriticalExtensions = new Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions.Tagv970NonCriticalExtensions.Tagva40NonCriticalExtensions();
                                                        v_Optionalva40NonCriticalExtensions.Decode(frame, cursor, context);
                                                        this.Optionalva40NonCriticalExtensions = v_Optionalva40NonCriticalExtensions;
                                                    }
                                                }
                                                [Serializable]
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public class Tagva40NonCriticalExtensions
                                                {
                                                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap
                                                        BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }
                                                    public IeMeasurementReport_va40ext_IEs measurementReport_va40ext { get; internal set; }
                                                    public Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions.Tagv970NonCriticalExtensions.Tagva40NonCriticalExtensions.Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }
                                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                    {
                                                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap v_BitmapOfOptionalFlagsva40NonCriticalExtensions;
                                                        v_BitmapOfOptionalFlagsva40NonCriticalExtensions = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                                        v_BitmapOfOptionalFlagsva40NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                                        this.BitmapOfOptionalFlagsva40NonCriticalExtensions = v_BitmapOfOptionalFlagsva40NonCriticalExtensions;
                                                        IeMeasurementReport_va40ext_IEs v_measurementReport_va40ext;
                                                        v_measurementReport_va40ext = new IeMeasurementReport_va40ext_IEs();
                                                        v_measurementReport_va40ext.Decode(frame, cursor, context);
                                                        this.measurementReport_va40ext = v_measurementReport_va40ext;
                                                        if (BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                        {
                                                            Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions.Tagv970NonCriticalExtensions.Tagva40NonCriticalExtensions.Tagvb50NonCriticalExtensions v_Optionalvb50NonCriticalExtensions;
                                                            v_Optionalvb50NonCriticalExtensions = new Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions.Tagv970NonCriticalExtensions.Tagva40NonCriticalExtensions.Tagvb50NonCriticalExtensions();
                                                            v_Optionalvb50NonCriticalExtensions.Decode(frame, cursor, context);
                                                            this.Optionalvb50NonCriticalExtensions = v_Optionalvb50NonCriticalExtensions;
                                                        }
                                                    }
                                                    [Serializable]
                                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                    public class Tagvb50NonCriticalExtensions
                                                    {
                                                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap
                                                            BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }
                                                        public IeMeasurementReport_vb50ext_IEs measurementReport_vb50ext { get; internal set; }
                                                        public Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions.Tagv970NonCriticalExtensions.Tagva40NonCriticalExtensions.Tagvb50NonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
                                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                        {
                                                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap v_BitmapOfOptionalFlagsvb50NonCriticalExtensions;
                                                            v_BitmapOfOptionalFlagsvb50NonCriticalExtensions = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                                            v_BitmapOfOptionalFlagsvb50NonCriticalExtensions.Decode(frame, cursor, context, 1);
                                                            this.BitmapOfOptionalFlagsvb50NonCriticalExtensions = v_BitmapOfOptionalFlagsvb50NonCriticalExtensions;
                                                            IeMeasurementReport_vb50ext_IEs v_measurementReport_vb50ext;
                                                            v_measurementReport_vb50ext = new IeMeasurementReport_vb50ext_IEs();
                                                            v_measurementReport_vb50ext.Decode(frame, cursor, context);
                                                            this.measurementReport_vb50ext = v_measurementReport_vb50ext;
                                                            if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                                                            {
                                                                Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions.Tagv970NonCriticalExtensions.Tagva40NonCriticalExtensions.Tagvb50NonCriticalExtensions.TagnonCriticalExtensions v_OptionalnonCriticalExtensions;
                                                                v_OptionalnonCriticalExtensions = new Tagv390nonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv5b0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagv920NonCriticalExtensions.Tagv970NonCriticalExtensions.Tagva40NonCriticalExtensions.Tagvb50NonCriticalExtensions.TagnonCriticalExtensions();
                                                                v_OptionalnonCriticalExtensions.Decode(frame, cursor, context);
                                                                this.OptionalnonCriticalExtensions = v_OptionalnonCriticalExtensions;
                                                            }
                                                        }
                                                        [Serializable]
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
                        }
                    }
                }
            }
        }
    }
}
