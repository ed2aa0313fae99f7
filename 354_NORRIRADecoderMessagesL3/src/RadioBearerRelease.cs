namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Core;
    using message = NORRIRA.DataModel;
    using System.CodeDom.Compiler;

    /// <summary>
    /// RadioBearerRelease message - Generated message.
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [ParentMessageAttribute(13, typeof(WcdmaRrcDcchDownlinkMessage))]
    [Message(MessageIdentity.RadioBearerRelease)]
    [DisplayName("Radio Bearer Release (DL-DCCH)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class RadioBearerRelease : WcdmaRrcDcchDownlinkMessage
    {
        // Names of the values of _choice_2 and of later_than_r3's nested _choice_4 .. _choice_16 (ASN.1 order) that 155's text formatter casts to a number.
        public enum RadioBearerRelease_choice { r3, later_than_r3 }
        public static class later_than_r3
        {
            public enum RadioBearerRelease_choice { r4, criticalExtensions }
            public enum OptionalcriticalExtensions_type { r5, criticalExtensions }
            public static class OptionalcriticalExtensions
            {
                public enum OptionalcriticalExtensions_1_type { r6, criticalExtensions }
                public static class OptionalcriticalExtensions_1
                {
                    public enum OptionalcriticalExtensions_2_type { r7, criticalExtensions }
                    public static class OptionalcriticalExtensions_2
                    {
                        public enum OptionalcriticalExtensions_3_type { r8, criticalExtensions }
                        public static class OptionalcriticalExtensions_3
                        {
                            public enum OptionalcriticalExtensions_4_type { r9, criticalExtensions }
                            public static class OptionalcriticalExtensions_4
                            {
                                public enum OptionalcriticalExtensions_5_type { r10, criticalExtensions }
                                public static class OptionalcriticalExtensions_5
                                {
                                    public enum OptionalcriticalExtensions_6_type { r11, criticalExtensions }
                                }
                            }
                        }
                    }
                }
            }
        }
        #region Methods

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(RadioBearerRelease));
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new RadioBearerRelease(identity, data);
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected RadioBearerRelease(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        #endregion
        
        #region Properties
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte _choice_2 {get; internal set;}
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public RadioBearerRelease.Tagr3 Optionalr3 {get; internal set;}
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public RadioBearerRelease.Taglater_than_r3 Optionallater_than_r3 {get; internal set;}
        
        #endregion
        
        #region Methods

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this._choice_2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (this._choice_2) {
                case 0: 
                    RadioBearerRelease.Tagr3 r3Tag = new RadioBearerRelease.Tagr3();
                    r3Tag.Decode(frame, cursor, context);
                    this.Optionalr3 = r3Tag;
                    break;
                case 1: 
                    RadioBearerRelease.Taglater_than_r3 later_than_r3Tag = new RadioBearerRelease.Taglater_than_r3();
                    later_than_r3Tag.Decode(frame, cursor, context);
                    this.Optionallater_than_r3 = later_than_r3Tag;
                    break;
                default:
                    break;
            }
        }
        #endregion
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagr3 {
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 {get; internal set;}
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public IeRadioBearerRelease_r3_IEs radioBearerRelease_r3 {get; internal set;}
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions {get; internal set;}
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsr3IE = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsr3IE.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsr3 = bitmapOfOptionalFlagsr3IE;
                IeRadioBearerRelease_r3_IEs radioBearerRelease_r3IE = new IeRadioBearerRelease_r3_IEs();
                radioBearerRelease_r3IE.Decode(frame, cursor, context);
                this.radioBearerRelease_r3 = radioBearerRelease_r3IE;
                if (this.BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0)) {
                    RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions v3a0NonCriticalExtensionsTag = new RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions();
                    v3a0NonCriticalExtensionsTag.Decode(frame, cursor, context);
                    this.Optionalv3a0NonCriticalExtensions = v3a0NonCriticalExtensionsTag;
                }
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv3a0NonCriticalExtensions {
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions {get; internal set;}
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public IeRadioBearerRelease_v3a0ext radioBearerRelease_v3a0ext {get; internal set;}
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions {get; internal set;}
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsv3a0NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                    bitmapOfOptionalFlagsv3a0NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagsv3a0NonCriticalExtensions = bitmapOfOptionalFlagsv3a0NonCriticalExtensionsIE;
                    IeRadioBearerRelease_v3a0ext radioBearerRelease_v3a0extIE = new IeRadioBearerRelease_v3a0ext();
                    radioBearerRelease_v3a0extIE.Decode(frame, cursor, context);
                    this.radioBearerRelease_v3a0ext = radioBearerRelease_v3a0extIE;
                    if (this.BitmapOfOptionalFlagsv3a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                        RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions laterNonCriticalExtensionsTag = new RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions();
                        laterNonCriticalExtensionsTag.Decode(frame, cursor, context);
                        this.OptionallaterNonCriticalExtensions = laterNonCriticalExtensionsTag;
                    }
                }
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TaglaterNonCriticalExtensions {
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions {get; internal set;}
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public IeAsn1PerDynamicBitString OptionalradioBearerRelease_r3_add_ext {get; internal set;}
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions {get; internal set;}
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                        IeAsn1OptionalBitmap bitmapOfOptionalFlagslaterNonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                        bitmapOfOptionalFlagslaterNonCriticalExtensionsIE.Decode(frame, cursor, context, 2);
                        this.BitmapOfOptionalFlagslaterNonCriticalExtensions = bitmapOfOptionalFlagslaterNonCriticalExtensionsIE;
                        if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                            IeAsn1PerDynamicBitString radioBearerRelease_r3_add_extTag = new IeAsn1PerDynamicBitString();
                            radioBearerRelease_r3_add_extTag.Decode(frame, cursor, context);
                            this.OptionalradioBearerRelease_r3_add_ext = radioBearerRelease_r3_add_extTag;
                        }
                        if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1)) {
                            RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions v4b0NonCriticalExtensionsTag = new RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions();
                            v4b0NonCriticalExtensionsTag.Decode(frame, cursor, context);
                            this.Optionalv4b0NonCriticalExtensions = v4b0NonCriticalExtensionsTag;
                        }
                    }
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv4b0NonCriticalExtensions {
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions {get; internal set;}
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public IeRadioBearerRelease_v4b0ext_IEs radioBearerRelease_v4b0ext {get; internal set;}
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions {get; internal set;}
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                            IeAsn1OptionalBitmap bitmapOfOptionalFlagsv4b0NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                            bitmapOfOptionalFlagsv4b0NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                            this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions = bitmapOfOptionalFlagsv4b0NonCriticalExtensionsIE;
                            IeRadioBearerRelease_v4b0ext_IEs radioBearerRelease_v4b0extIE = new IeRadioBearerRelease_v4b0ext_IEs();
                            radioBearerRelease_v4b0extIE.Decode(frame, cursor, context);
                            this.radioBearerRelease_v4b0ext = radioBearerRelease_v4b0extIE;
                            if (this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions v590NonCriticalExtensionsTag = new RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions();
                                v590NonCriticalExtensionsTag.Decode(frame, cursor, context);
                                this.Optionalv590NonCriticalExtensions = v590NonCriticalExtensionsTag;
                            }
                        }
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv590NonCriticalExtensions {
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public IeRadioBearerRelease_v590ext_IEs radioBearerRelease_v590ext {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                IeAsn1OptionalBitmap bitmapOfOptionalFlagsv590NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                bitmapOfOptionalFlagsv590NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                this.BitmapOfOptionalFlagsv590NonCriticalExtensions = bitmapOfOptionalFlagsv590NonCriticalExtensionsIE;
                                IeRadioBearerRelease_v590ext_IEs radioBearerRelease_v590extIE = new IeRadioBearerRelease_v590ext_IEs();
                                radioBearerRelease_v590extIE.Decode(frame, cursor, context);
                                this.radioBearerRelease_v590ext = radioBearerRelease_v590extIE;
                                if (this.BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                    RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions v690NonCriticalExtensionsTag = new RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions();
                                    v690NonCriticalExtensionsTag.Decode(frame, cursor, context);
                                    this.Optionalv690NonCriticalExtensions = v690NonCriticalExtensionsTag;
                                }
                            }
                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv690NonCriticalExtensions {
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public IeRadioBearerRelease_v690ext_IEs radioBearerRelease_v690ext {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsv690NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                    bitmapOfOptionalFlagsv690NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                    this.BitmapOfOptionalFlagsv690NonCriticalExtensions = bitmapOfOptionalFlagsv690NonCriticalExtensionsIE;
                                    IeRadioBearerRelease_v690ext_IEs radioBearerRelease_v690extIE = new IeRadioBearerRelease_v690ext_IEs();
                                    radioBearerRelease_v690extIE.Decode(frame, cursor, context);
                                    this.radioBearerRelease_v690ext = radioBearerRelease_v690extIE;
                                    if (this.BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                        RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions v770NonCriticalExtensionsTag = new RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions();
                                        v770NonCriticalExtensionsTag.Decode(frame, cursor, context);
                                        this.Optionalv770NonCriticalExtensions = v770NonCriticalExtensionsTag;
                                    }
                                }
                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv770NonCriticalExtensions {
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions {get; internal set;}
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public IeRadioBearerRelease_v770ext_IEs radioBearerRelease_v770ext {get; internal set;}
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions {get; internal set;}
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                        IeAsn1OptionalBitmap bitmapOfOptionalFlagsv770NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                        bitmapOfOptionalFlagsv770NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                        this.BitmapOfOptionalFlagsv770NonCriticalExtensions = bitmapOfOptionalFlagsv770NonCriticalExtensionsIE;
                                        IeRadioBearerRelease_v770ext_IEs radioBearerRelease_v770extIE = new IeRadioBearerRelease_v770ext_IEs();
                                        radioBearerRelease_v770extIE.Decode(frame, cursor, context);
                                        this.radioBearerRelease_v770ext = radioBearerRelease_v770extIE;
                                        if (this.BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                            RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.TagnonCriticalExtensions nonCriticalExtensionsTag = new RadioBearerRelease.Tagr3.Tagv3a0NonCriticalExtensions.TaglaterNonCriticalExtensions.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.TagnonCriticalExtensions();
                                            nonCriticalExtensionsTag.Decode(frame, cursor, context);
                                            this.OptionalnonCriticalExtensions = nonCriticalExtensionsTag;
                                        }
                                    }
                                    [Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class TagnonCriticalExtensions {
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taglater_than_r3 {
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public IeRRC_TransactionIdentifier rrc_TransactionIdentifier {get; internal set;}
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public byte _choice_4 {get; internal set;}
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public RadioBearerRelease.Taglater_than_r3.Tagr4 Optionalr4 {get; internal set;}
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions OptionalcriticalExtensions {get; internal set;}
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                IeRRC_TransactionIdentifier rrc_TransactionIdentifierIE = new IeRRC_TransactionIdentifier();
                rrc_TransactionIdentifierIE.Decode(frame, cursor, context);
                this.rrc_TransactionIdentifier = rrc_TransactionIdentifierIE;
                this._choice_4 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                switch (this._choice_4) {
                    case 0: 
                        RadioBearerRelease.Taglater_than_r3.Tagr4 r4Tag = new RadioBearerRelease.Taglater_than_r3.Tagr4();
                        r4Tag.Decode(frame, cursor, context);
                        this.Optionalr4 = r4Tag;
                        break;
                    case 1: 
                        RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions criticalExtensionsTag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions();
                        criticalExtensionsTag.Decode(frame, cursor, context);
                        this.OptionalcriticalExtensions = criticalExtensionsTag;
                        break;
                    default:
                        break;
                }
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagr4 {
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr4 {get; internal set;}
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public IeRadioBearerRelease_r4_IEs radioBearerRelease_r4 {get; internal set;}
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public RadioBearerRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions Optionalv4d0NonCriticalExtensions {get; internal set;}
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsr4IE = new IeAsn1OptionalBitmap();
                    bitmapOfOptionalFlagsr4IE.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagsr4 = bitmapOfOptionalFlagsr4IE;
                    IeRadioBearerRelease_r4_IEs radioBearerRelease_r4IE = new IeRadioBearerRelease_r4_IEs();
                    radioBearerRelease_r4IE.Decode(frame, cursor, context);
                    this.radioBearerRelease_r4 = radioBearerRelease_r4IE;
                    if (this.BitmapOfOptionalFlagsr4.BitFlagIsValidAndEnabled(0)) {
                        RadioBearerRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions v4d0NonCriticalExtensionsTag = new RadioBearerRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions();
                        v4d0NonCriticalExtensionsTag.Decode(frame, cursor, context);
                        this.Optionalv4d0NonCriticalExtensions = v4d0NonCriticalExtensionsTag;
                    }
                }
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagv4d0NonCriticalExtensions {
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4d0NonCriticalExtensions {get; internal set;}
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public IeAsn1PerDynamicBitString OptionalradioBearerRelease_r4_add_ext {get; internal set;}
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public RadioBearerRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1 Optionalv590NonCriticalExtensions_1 {get; internal set;}
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                        IeAsn1OptionalBitmap bitmapOfOptionalFlagsv4d0NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                        bitmapOfOptionalFlagsv4d0NonCriticalExtensionsIE.Decode(frame, cursor, context, 2);
                        this.BitmapOfOptionalFlagsv4d0NonCriticalExtensions = bitmapOfOptionalFlagsv4d0NonCriticalExtensionsIE;
                        if (this.BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                            IeAsn1PerDynamicBitString radioBearerRelease_r4_add_extTag = new IeAsn1PerDynamicBitString();
                            radioBearerRelease_r4_add_extTag.Decode(frame, cursor, context);
                            this.OptionalradioBearerRelease_r4_add_ext = radioBearerRelease_r4_add_extTag;
                        }
                        if (this.BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(1)) {
                            RadioBearerRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1 v590NonCriticalExtensions_1Tag = new RadioBearerRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1();
                            v590NonCriticalExtensions_1Tag.Decode(frame, cursor, context);
                            this.Optionalv590NonCriticalExtensions_1 = v590NonCriticalExtensions_1Tag;
                        }
                    }
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv590NonCriticalExtensions_1 {
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions {get; internal set;}
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public IeRadioBearerRelease_v590ext_IEs radioBearerRelease_v590ext {get; internal set;}
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public RadioBearerRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1.Tagv690NonCriticalExtensions_1 Optionalv690NonCriticalExtensions_1 {get; internal set;}
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                            IeAsn1OptionalBitmap bitmapOfOptionalFlagsv590NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                            bitmapOfOptionalFlagsv590NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                            this.BitmapOfOptionalFlagsv590NonCriticalExtensions = bitmapOfOptionalFlagsv590NonCriticalExtensionsIE;
                            IeRadioBearerRelease_v590ext_IEs radioBearerRelease_v590extIE = new IeRadioBearerRelease_v590ext_IEs();
                            radioBearerRelease_v590extIE.Decode(frame, cursor, context);
                            this.radioBearerRelease_v590ext = radioBearerRelease_v590extIE;
                            if (this.BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                RadioBearerRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1.Tagv690NonCriticalExtensions_1 v690NonCriticalExtensions_1Tag = new RadioBearerRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1.Tagv690NonCriticalExtensions_1();
                                v690NonCriticalExtensions_1Tag.Decode(frame, cursor, context);
                                this.Optionalv690NonCriticalExtensions_1 = v690NonCriticalExtensions_1Tag;
                            }
                        }
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv690NonCriticalExtensions_1 {
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public IeRadioBearerRelease_v690ext_IEs radioBearerRelease_v690ext {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public RadioBearerRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1 Optionalv770NonCriticalExtensions_1 {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                IeAsn1OptionalBitmap bitmapOfOptionalFlagsv690NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                bitmapOfOptionalFlagsv690NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                this.BitmapOfOptionalFlagsv690NonCriticalExtensions = bitmapOfOptionalFlagsv690NonCriticalExtensionsIE;
                                IeRadioBearerRelease_v690ext_IEs radioBearerRelease_v690extIE = new IeRadioBearerRelease_v690ext_IEs();
                                radioBearerRelease_v690extIE.Decode(frame, cursor, context);
                                this.radioBearerRelease_v690ext = radioBearerRelease_v690extIE;
                                if (this.BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                    RadioBearerRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1 v770NonCriticalExtensions_1Tag = new RadioBearerRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1();
                                    v770NonCriticalExtensions_1Tag.Decode(frame, cursor, context);
                                    this.Optionalv770NonCriticalExtensions_1 = v770NonCriticalExtensions_1Tag;
                                }
                            }
                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv770NonCriticalExtensions_1 {
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public IeRadioBearerRelease_v770ext_IEs radioBearerRelease_v770ext {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public RadioBearerRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1.TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsv770NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                    bitmapOfOptionalFlagsv770NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                    this.BitmapOfOptionalFlagsv770NonCriticalExtensions = bitmapOfOptionalFlagsv770NonCriticalExtensionsIE;
                                    IeRadioBearerRelease_v770ext_IEs radioBearerRelease_v770extIE = new IeRadioBearerRelease_v770ext_IEs();
                                    radioBearerRelease_v770extIE.Decode(frame, cursor, context);
                                    this.radioBearerRelease_v770ext = radioBearerRelease_v770extIE;
                                    if (this.BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                        RadioBearerRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1.TagnonCriticalExtensions_1 nonCriticalExtensions_1Tag = new RadioBearerRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv590NonCriticalExtensions_1.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1.TagnonCriticalExtensions_1();
                                        nonCriticalExtensions_1Tag.Decode(frame, cursor, context);
                                        this.OptionalnonCriticalExtensions_1 = nonCriticalExtensions_1Tag;
                                    }
                                }
                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class TagnonCriticalExtensions_1 {
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                    }
                                }
                            }
                        }
                    }
                }
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagcriticalExtensions {
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public byte _choice_6 {get; internal set;}
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.Tagr5 Optionalr5 {get; internal set;}
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1 OptionalcriticalExtensions_1 {get; internal set;}
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                    this._choice_6 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    switch (this._choice_6) {
                        case 0: 
                            RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.Tagr5 r5Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.Tagr5();
                            r5Tag.Decode(frame, cursor, context);
                            this.Optionalr5 = r5Tag;
                            break;
                        case 1: 
                            RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1 criticalExtensions_1Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1();
                            criticalExtensions_1Tag.Decode(frame, cursor, context);
                            this.OptionalcriticalExtensions_1 = criticalExtensions_1Tag;
                            break;
                        default:
                            break;
                    }
                }
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagr5 {
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr5 {get; internal set;}
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public IeRadioBearerRelease_r5_IEs radioBearerRelease_r5 {get; internal set;}
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public IeAsn1PerDynamicBitString OptionalradioBearerRelease_r5_add_ext {get; internal set;}
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2 Optionalv690NonCriticalExtensions_2 {get; internal set;}
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                        IeAsn1OptionalBitmap bitmapOfOptionalFlagsr5IE = new IeAsn1OptionalBitmap();
                        bitmapOfOptionalFlagsr5IE.Decode(frame, cursor, context, 2);
                        this.BitmapOfOptionalFlagsr5 = bitmapOfOptionalFlagsr5IE;
                        IeRadioBearerRelease_r5_IEs radioBearerRelease_r5IE = new IeRadioBearerRelease_r5_IEs();
                        radioBearerRelease_r5IE.Decode(frame, cursor, context);
                        this.radioBearerRelease_r5 = radioBearerRelease_r5IE;
                        if (this.BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(0)) {
                            IeAsn1PerDynamicBitString radioBearerRelease_r5_add_extTag = new IeAsn1PerDynamicBitString();
                            radioBearerRelease_r5_add_extTag.Decode(frame, cursor, context);
                            this.OptionalradioBearerRelease_r5_add_ext = radioBearerRelease_r5_add_extTag;
                        }
                        if (this.BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(1)) {
                            RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2 v690NonCriticalExtensions_2Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2();
                            v690NonCriticalExtensions_2Tag.Decode(frame, cursor, context);
                            this.Optionalv690NonCriticalExtensions_2 = v690NonCriticalExtensions_2Tag;
                        }
                    }
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv690NonCriticalExtensions_2 {
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions {get; internal set;}
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public IeRadioBearerRelease_v690ext_IEs radioBearerRelease_v690ext {get; internal set;}
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2.Tagv770NonCriticalExtensions_2 Optionalv770NonCriticalExtensions_2 {get; internal set;}
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                            IeAsn1OptionalBitmap bitmapOfOptionalFlagsv690NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                            bitmapOfOptionalFlagsv690NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                            this.BitmapOfOptionalFlagsv690NonCriticalExtensions = bitmapOfOptionalFlagsv690NonCriticalExtensionsIE;
                            IeRadioBearerRelease_v690ext_IEs radioBearerRelease_v690extIE = new IeRadioBearerRelease_v690ext_IEs();
                            radioBearerRelease_v690extIE.Decode(frame, cursor, context);
                            this.radioBearerRelease_v690ext = radioBearerRelease_v690extIE;
                            if (this.BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2.Tagv770NonCriticalExtensions_2 v770NonCriticalExtensions_2Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2.Tagv770NonCriticalExtensions_2();
                                v770NonCriticalExtensions_2Tag.Decode(frame, cursor, context);
                                this.Optionalv770NonCriticalExtensions_2 = v770NonCriticalExtensions_2Tag;
                            }
                        }
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv770NonCriticalExtensions_2 {
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public IeRadioBearerRelease_v770ext_IEs radioBearerRelease_v770ext {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2.Tagv770NonCriticalExtensions_2.TagnonCriticalExtensions_2 OptionalnonCriticalExtensions_2 {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                IeAsn1OptionalBitmap bitmapOfOptionalFlagsv770NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                bitmapOfOptionalFlagsv770NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                this.BitmapOfOptionalFlagsv770NonCriticalExtensions = bitmapOfOptionalFlagsv770NonCriticalExtensionsIE;
                                IeRadioBearerRelease_v770ext_IEs radioBearerRelease_v770extIE = new IeRadioBearerRelease_v770ext_IEs();
                                radioBearerRelease_v770extIE.Decode(frame, cursor, context);
                                this.radioBearerRelease_v770ext = radioBearerRelease_v770extIE;
                                if (this.BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                    RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2.Tagv770NonCriticalExtensions_2.TagnonCriticalExtensions_2 nonCriticalExtensions_2Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2.Tagv770NonCriticalExtensions_2.TagnonCriticalExtensions_2();
                                    nonCriticalExtensions_2Tag.Decode(frame, cursor, context);
                                    this.OptionalnonCriticalExtensions_2 = nonCriticalExtensions_2Tag;
                                }
                            }
                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagnonCriticalExtensions_2 {
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                }
                            }
                        }
                    }
                }
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagcriticalExtensions_1 {
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public byte _choice_8 {get; internal set;}
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6 Optionalr6 {get; internal set;}
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2 OptionalcriticalExtensions_2 {get; internal set;}
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                        this._choice_8 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        switch (this._choice_8) {
                            case 0: 
                                RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6 r6Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6();
                                r6Tag.Decode(frame, cursor, context);
                                this.Optionalr6 = r6Tag;
                                break;
                            case 1: 
                                RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2 criticalExtensions_2Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2();
                                criticalExtensions_2Tag.Decode(frame, cursor, context);
                                this.OptionalcriticalExtensions_2 = criticalExtensions_2Tag;
                                break;
                            default:
                                break;
                        }
                    }
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagr6 {
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr6 {get; internal set;}
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public IeRadioBearerRelease_r6_IEs radioBearerRelease_r6 {get; internal set;}
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public IeAsn1PerDynamicBitString OptionalradioBearerRelease_r6_add_ext {get; internal set;}
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6.Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions {get; internal set;}
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                            IeAsn1OptionalBitmap bitmapOfOptionalFlagsr6IE = new IeAsn1OptionalBitmap();
                            bitmapOfOptionalFlagsr6IE.Decode(frame, cursor, context, 2);
                            this.BitmapOfOptionalFlagsr6 = bitmapOfOptionalFlagsr6IE;
                            IeRadioBearerRelease_r6_IEs radioBearerRelease_r6IE = new IeRadioBearerRelease_r6_IEs();
                            radioBearerRelease_r6IE.Decode(frame, cursor, context);
                            this.radioBearerRelease_r6 = radioBearerRelease_r6IE;
                            if (this.BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(0)) {
                                IeAsn1PerDynamicBitString radioBearerRelease_r6_add_extTag = new IeAsn1PerDynamicBitString();
                                radioBearerRelease_r6_add_extTag.Decode(frame, cursor, context);
                                this.OptionalradioBearerRelease_r6_add_ext = radioBearerRelease_r6_add_extTag;
                            }
                            if (this.BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(1)) {
                                RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6.Tagv6b0NonCriticalExtensions v6b0NonCriticalExtensionsTag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6.Tagv6b0NonCriticalExtensions();
                                v6b0NonCriticalExtensionsTag.Decode(frame, cursor, context);
                                this.Optionalv6b0NonCriticalExtensions = v6b0NonCriticalExtensionsTag;
                            }
                        }
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv6b0NonCriticalExtensions {
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public IeRadioBearerRelease_v6b0ext_IEs radioBearerRelease_v6b0ext {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions_3 Optionalv770NonCriticalExtensions_3 {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                IeAsn1OptionalBitmap bitmapOfOptionalFlagsv6b0NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                bitmapOfOptionalFlagsv6b0NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                this.BitmapOfOptionalFlagsv6b0NonCriticalExtensions = bitmapOfOptionalFlagsv6b0NonCriticalExtensionsIE;
                                IeRadioBearerRelease_v6b0ext_IEs radioBearerRelease_v6b0extIE = new IeRadioBearerRelease_v6b0ext_IEs();
                                radioBearerRelease_v6b0extIE.Decode(frame, cursor, context);
                                this.radioBearerRelease_v6b0ext = radioBearerRelease_v6b0extIE;
                                if (this.BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                    RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions_3 v770NonCriticalExtensions_3Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions_3();
                                    v770NonCriticalExtensions_3Tag.Decode(frame, cursor, context);
                                    this.Optionalv770NonCriticalExtensions_3 = v770NonCriticalExtensions_3Tag;
                                }
                            }
                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv770NonCriticalExtensions_3 {
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public IeRadioBearerRelease_v770ext_IEs radioBearerRelease_v770ext {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions_3.TagnonCriticalExtensions_3 OptionalnonCriticalExtensions_3 {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsv770NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                    bitmapOfOptionalFlagsv770NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                    this.BitmapOfOptionalFlagsv770NonCriticalExtensions = bitmapOfOptionalFlagsv770NonCriticalExtensionsIE;
                                    IeRadioBearerRelease_v770ext_IEs radioBearerRelease_v770extIE = new IeRadioBearerRelease_v770ext_IEs();
                                    radioBearerRelease_v770extIE.Decode(frame, cursor, context);
                                    this.radioBearerRelease_v770ext = radioBearerRelease_v770extIE;
                                    if (this.BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                        RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions_3.TagnonCriticalExtensions_3 nonCriticalExtensions_3Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.Tagr6.Tagv6b0NonCriticalExtensions.Tagv770NonCriticalExtensions_3.TagnonCriticalExtensions_3();
                                        nonCriticalExtensions_3Tag.Decode(frame, cursor, context);
                                        this.OptionalnonCriticalExtensions_3 = nonCriticalExtensions_3Tag;
                                    }
                                }
                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class TagnonCriticalExtensions_3 {
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                    }
                                }
                            }
                        }
                    }
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagcriticalExtensions_2 {
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public byte _choice_10 {get; internal set;}
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7 Optionalr7 {get; internal set;}
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3 OptionalcriticalExtensions_3 {get; internal set;}
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                            this._choice_10 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                            switch (this._choice_10) {
                                case 0: 
                                    RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7 r7Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7();
                                    r7Tag.Decode(frame, cursor, context);
                                    this.Optionalr7 = r7Tag;
                                    break;
                                case 1: 
                                    RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3 criticalExtensions_3Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3();
                                    criticalExtensions_3Tag.Decode(frame, cursor, context);
                                    this.OptionalcriticalExtensions_3 = criticalExtensions_3Tag;
                                    break;
                                default:
                                    break;
                            }
                        }
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagr7 {
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr7 {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public IeRadioBearerRelease_r7_IEs radioBearerRelease_r7 {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public IeAsn1PerDynamicBitString OptionalradioBearerRelease_r7_add_ext {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions Optionalv780NonCriticalExtensions {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                IeAsn1OptionalBitmap bitmapOfOptionalFlagsr7IE = new IeAsn1OptionalBitmap();
                                bitmapOfOptionalFlagsr7IE.Decode(frame, cursor, context, 2);
                                this.BitmapOfOptionalFlagsr7 = bitmapOfOptionalFlagsr7IE;
                                IeRadioBearerRelease_r7_IEs radioBearerRelease_r7IE = new IeRadioBearerRelease_r7_IEs();
                                radioBearerRelease_r7IE.Decode(frame, cursor, context);
                                this.radioBearerRelease_r7 = radioBearerRelease_r7IE;
                                if (this.BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(0)) {
                                    IeAsn1PerDynamicBitString radioBearerRelease_r7_add_extTag = new IeAsn1PerDynamicBitString();
                                    radioBearerRelease_r7_add_extTag.Decode(frame, cursor, context);
                                    this.OptionalradioBearerRelease_r7_add_ext = radioBearerRelease_r7_add_extTag;
                                }
                                if (this.BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(1)) {
                                    RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions v780NonCriticalExtensionsTag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions();
                                    v780NonCriticalExtensionsTag.Decode(frame, cursor, context);
                                    this.Optionalv780NonCriticalExtensions = v780NonCriticalExtensionsTag;
                                }
                            }
                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagv780NonCriticalExtensions {
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv780NonCriticalExtensions {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public IeRadioBearerRelease_v780ext_IEs radioBearerRelease_v780ext {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions Optionalv7d0NonCriticalExtensions {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsv780NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                    bitmapOfOptionalFlagsv780NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                    this.BitmapOfOptionalFlagsv780NonCriticalExtensions = bitmapOfOptionalFlagsv780NonCriticalExtensionsIE;
                                    IeRadioBearerRelease_v780ext_IEs radioBearerRelease_v780extIE = new IeRadioBearerRelease_v780ext_IEs();
                                    radioBearerRelease_v780extIE.Decode(frame, cursor, context);
                                    this.radioBearerRelease_v780ext = radioBearerRelease_v780extIE;
                                    if (this.BitmapOfOptionalFlagsv780NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                        RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions v7d0NonCriticalExtensionsTag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions();
                                        v7d0NonCriticalExtensionsTag.Decode(frame, cursor, context);
                                        this.Optionalv7d0NonCriticalExtensions = v7d0NonCriticalExtensionsTag;
                                    }
                                }
                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv7d0NonCriticalExtensions {
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensions {get; internal set;}
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public IeRadioBearerRelease_v7d0ext_IEs radioBearerRelease_v7d0ext {get; internal set;}
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions.Tagv7f0NonCriticalExtensions Optionalv7f0NonCriticalExtensions {get; internal set;}
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                        IeAsn1OptionalBitmap bitmapOfOptionalFlagsv7d0NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                        bitmapOfOptionalFlagsv7d0NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                        this.BitmapOfOptionalFlagsv7d0NonCriticalExtensions = bitmapOfOptionalFlagsv7d0NonCriticalExtensionsIE;
                                        IeRadioBearerRelease_v7d0ext_IEs radioBearerRelease_v7d0extIE = new IeRadioBearerRelease_v7d0ext_IEs();
                                        radioBearerRelease_v7d0extIE.Decode(frame, cursor, context);
                                        this.radioBearerRelease_v7d0ext = radioBearerRelease_v7d0extIE;
                                        if (this.BitmapOfOptionalFlagsv7d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                            RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions.Tagv7f0NonCriticalExtensions v7f0NonCriticalExtensionsTag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions.Tagv7f0NonCriticalExtensions();
                                            v7f0NonCriticalExtensionsTag.Decode(frame, cursor, context);
                                            this.Optionalv7f0NonCriticalExtensions = v7f0NonCriticalExtensionsTag;
                                        }
                                    }
                                    [Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagv7f0NonCriticalExtensions {
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions {get; internal set;}
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public IeRadioBearerRelease_v7f0ext_IEs radioBearerRelease_v7f0ext {get; internal set;}
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions.Tagv7f0NonCriticalExtensions.Tagv7g0NonCriticalExtensions Optionalv7g0NonCriticalExtensions {get; internal set;}
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                            IeAsn1OptionalBitmap bitmapOfOptionalFlagsv7f0NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                            bitmapOfOptionalFlagsv7f0NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                            this.BitmapOfOptionalFlagsv7f0NonCriticalExtensions = bitmapOfOptionalFlagsv7f0NonCriticalExtensionsIE;
                                            IeRadioBearerRelease_v7f0ext_IEs radioBearerRelease_v7f0extIE = new IeRadioBearerRelease_v7f0ext_IEs();
                                            radioBearerRelease_v7f0extIE.Decode(frame, cursor, context);
                                            this.radioBearerRelease_v7f0ext = radioBearerRelease_v7f0extIE;
                                            if (this.BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                                RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions.Tagv7f0NonCriticalExtensions.Tagv7g0NonCriticalExtensions v7g0NonCriticalExtensionsTag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions.Tagv7f0NonCriticalExtensions.Tagv7g0NonCriticalExtensions();
                                                v7g0NonCriticalExtensionsTag.Decode(frame, cursor, context);
                                                this.Optionalv7g0NonCriticalExtensions = v7g0NonCriticalExtensionsTag;
                                            }
                                        }
                                        [Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagv7g0NonCriticalExtensions {
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions {get; internal set;}
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public IeRadioBearerRelease_v7g0ext_IEs radioBearerRelease_v7g0ext {get; internal set;}
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions.Tagv7f0NonCriticalExtensions.Tagv7g0NonCriticalExtensions.TagnonCriticalExtensions_4 OptionalnonCriticalExtensions_4 {get; internal set;}
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                                IeAsn1OptionalBitmap bitmapOfOptionalFlagsv7g0NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                                bitmapOfOptionalFlagsv7g0NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                                this.BitmapOfOptionalFlagsv7g0NonCriticalExtensions = bitmapOfOptionalFlagsv7g0NonCriticalExtensionsIE;
                                                IeRadioBearerRelease_v7g0ext_IEs radioBearerRelease_v7g0extIE = new IeRadioBearerRelease_v7g0ext_IEs();
                                                radioBearerRelease_v7g0extIE.Decode(frame, cursor, context);
                                                this.radioBearerRelease_v7g0ext = radioBearerRelease_v7g0extIE;
                                                if (this.BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                                    RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions.Tagv7f0NonCriticalExtensions.Tagv7g0NonCriticalExtensions.TagnonCriticalExtensions_4 nonCriticalExtensions_4Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.Tagr7.Tagv780NonCriticalExtensions.Tagv7d0NonCriticalExtensions.Tagv7f0NonCriticalExtensions.Tagv7g0NonCriticalExtensions.TagnonCriticalExtensions_4();
                                                    nonCriticalExtensions_4Tag.Decode(frame, cursor, context);
                                                    this.OptionalnonCriticalExtensions_4 = nonCriticalExtensions_4Tag;
                                                }
                                            }
                                            [Serializable]
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public class TagnonCriticalExtensions_4 {
                                                
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagcriticalExtensions_3 {
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public byte _choice_12 {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8 Optionalr8 {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4 OptionalcriticalExtensions_4 {get; internal set;}
                            
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                this._choice_12 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                switch (this._choice_12) {
                                    case 0: 
                                        RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8 r8Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8();
                                        r8Tag.Decode(frame, cursor, context);
                                        this.Optionalr8 = r8Tag;
                                        break;
                                    case 1: 
                                        RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4 criticalExtensions_4Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4();
                                        criticalExtensions_4Tag.Decode(frame, cursor, context);
                                        this.OptionalcriticalExtensions_4 = criticalExtensions_4Tag;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class Tagr8 {
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr8 {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public IeRadioBearerRelease_r8_IEs radioBearerRelease_r8 {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public IeAsn1PerDynamicBitString OptionalradioBearerRelease_r8_add_ext {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1 Optionalv7d0NonCriticalExtensions_1 {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsr8IE = new IeAsn1OptionalBitmap();
                                    bitmapOfOptionalFlagsr8IE.Decode(frame, cursor, context, 2);
                                    this.BitmapOfOptionalFlagsr8 = bitmapOfOptionalFlagsr8IE;
                                    IeRadioBearerRelease_r8_IEs radioBearerRelease_r8IE = new IeRadioBearerRelease_r8_IEs();
                                    radioBearerRelease_r8IE.Decode(frame, cursor, context);
                                    this.radioBearerRelease_r8 = radioBearerRelease_r8IE;
                                    if (this.BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(0)) {
                                        IeAsn1PerDynamicBitString radioBearerRelease_r8_add_extTag = new IeAsn1PerDynamicBitString();
                                        radioBearerRelease_r8_add_extTag.Decode(frame, cursor, context);
                                        this.OptionalradioBearerRelease_r8_add_ext = radioBearerRelease_r8_add_extTag;
                                    }
                                    if (this.BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(1)) {
                                        RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1 v7d0NonCriticalExtensions_1Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1();
                                        v7d0NonCriticalExtensions_1Tag.Decode(frame, cursor, context);
                                        this.Optionalv7d0NonCriticalExtensions_1 = v7d0NonCriticalExtensions_1Tag;
                                    }
                                }
                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagv7d0NonCriticalExtensions_1 {
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensions {get; internal set;}
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public IeRadioBearerRelease_v7d0ext_IEs radioBearerRelease_v7d0ext {get; internal set;}
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv7f0NonCriticalExtensions_1 Optionalv7f0NonCriticalExtensions_1 {get; internal set;}
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                        IeAsn1OptionalBitmap bitmapOfOptionalFlagsv7d0NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                        bitmapOfOptionalFlagsv7d0NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                        this.BitmapOfOptionalFlagsv7d0NonCriticalExtensions = bitmapOfOptionalFlagsv7d0NonCriticalExtensionsIE;
                                        IeRadioBearerRelease_v7d0ext_IEs radioBearerRelease_v7d0extIE = new IeRadioBearerRelease_v7d0ext_IEs();
                                        radioBearerRelease_v7d0extIE.Decode(frame, cursor, context);
                                        this.radioBearerRelease_v7d0ext = radioBearerRelease_v7d0extIE;
                                        if (this.BitmapOfOptionalFlagsv7d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                            RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv7f0NonCriticalExtensions_1 v7f0NonCriticalExtensions_1Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv7f0NonCriticalExtensions_1();
                                            v7f0NonCriticalExtensions_1Tag.Decode(frame, cursor, context);
                                            this.Optionalv7f0NonCriticalExtensions_1 = v7f0NonCriticalExtensions_1Tag;
                                        }
                                    }
                                    [Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagv7f0NonCriticalExtensions_1 {
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions {get; internal set;}
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public IeRadioBearerRelease_v7f0ext_IEs radioBearerRelease_v7f0ext {get; internal set;}
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv7f0NonCriticalExtensions_1.Tagv890NonCriticalExtensions Optionalv890NonCriticalExtensions {get; internal set;}
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                            IeAsn1OptionalBitmap bitmapOfOptionalFlagsv7f0NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                            bitmapOfOptionalFlagsv7f0NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                            this.BitmapOfOptionalFlagsv7f0NonCriticalExtensions = bitmapOfOptionalFlagsv7f0NonCriticalExtensionsIE;
                                            IeRadioBearerRelease_v7f0ext_IEs radioBearerRelease_v7f0extIE = new IeRadioBearerRelease_v7f0ext_IEs();
                                            radioBearerRelease_v7f0extIE.Decode(frame, cursor, context);
                                            this.radioBearerRelease_v7f0ext = radioBearerRelease_v7f0extIE;
                                            if (this.BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                                RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv7f0NonCriticalExtensions_1.Tagv890NonCriticalExtensions v890NonCriticalExtensionsTag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv7f0NonCriticalExtensions_1.Tagv890NonCriticalExtensions();
                                                v890NonCriticalExtensionsTag.Decode(frame, cursor, context);
                                                this.Optionalv890NonCriticalExtensions = v890NonCriticalExtensionsTag;
                                            }
                                        }
                                        [Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagv890NonCriticalExtensions {
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv890NonCriticalExtensions {get; internal set;}
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public IeRadioBearerRelease_v890ext_IEs radioBearerRelease_v890ext {get; internal set;}
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv7f0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv7g0NonCriticalExtensions_1 Optionalv7g0NonCriticalExtensions_1 {get; internal set;}
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                                IeAsn1OptionalBitmap bitmapOfOptionalFlagsv890NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                                bitmapOfOptionalFlagsv890NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                                this.BitmapOfOptionalFlagsv890NonCriticalExtensions = bitmapOfOptionalFlagsv890NonCriticalExtensionsIE;
                                                IeRadioBearerRelease_v890ext_IEs radioBearerRelease_v890extIE = new IeRadioBearerRelease_v890ext_IEs();
                                                radioBearerRelease_v890extIE.Decode(frame, cursor, context);
                                                this.radioBearerRelease_v890ext = radioBearerRelease_v890extIE;
                                                if (this.BitmapOfOptionalFlagsv890NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                                    RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv7f0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv7g0NonCriticalExtensions_1 v7g0NonCriticalExtensions_1Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv7f0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv7g0NonCriticalExtensions_1();
                                                    v7g0NonCriticalExtensions_1Tag.Decode(frame, cursor, context);
                                                    this.Optionalv7g0NonCriticalExtensions_1 = v7g0NonCriticalExtensions_1Tag;
                                                }
                                            }
                                            [Serializable]
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public class Tagv7g0NonCriticalExtensions_1 {
                                                
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions {get; internal set;}
                                                
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public IeRadioBearerRelease_v7g0ext_IEs radioBearerRelease_v7g0ext {get; internal set;}
                                                
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv7f0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv7g0NonCriticalExtensions_1.Tagv8a0NonCriticalExtensions Optionalv8a0NonCriticalExtensions {get; internal set;}
                                                
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsv7g0NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                                    bitmapOfOptionalFlagsv7g0NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                                    this.BitmapOfOptionalFlagsv7g0NonCriticalExtensions = bitmapOfOptionalFlagsv7g0NonCriticalExtensionsIE;
                                                    IeRadioBearerRelease_v7g0ext_IEs radioBearerRelease_v7g0extIE = new IeRadioBearerRelease_v7g0ext_IEs();
                                                    radioBearerRelease_v7g0extIE.Decode(frame, cursor, context);
                                                    this.radioBearerRelease_v7g0ext = radioBearerRelease_v7g0extIE;
                                                    if (this.BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                                        RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv7f0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv7g0NonCriticalExtensions_1.Tagv8a0NonCriticalExtensions v8a0NonCriticalExtensionsTag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv7f0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv7g0NonCriticalExtensions_1.Tagv8a0NonCriticalExtensions();
                                                        v8a0NonCriticalExtensionsTag.Decode(frame, cursor, context);
                                                        this.Optionalv8a0NonCriticalExtensions = v8a0NonCriticalExtensionsTag;
                                                    }
                                                }
                                                [Serializable]
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public class Tagv8a0NonCriticalExtensions {
                                                    
                                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv8a0NonCriticalExtensions {get; internal set;}
                                                    
                                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                    public IeRadioBearerRelease_v8a0ext_IEs radioBearerRelease_v8a0ext {get; internal set;}
                                                    
                                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                    public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv7f0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv7g0NonCriticalExtensions_1.Tagv8a0NonCriticalExtensions.TagnonCriticalExtensions_5 OptionalnonCriticalExtensions_5 {get; internal set;}
                                                    
                                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                                        IeAsn1OptionalBitmap bitmapOfOptionalFlagsv8a0NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                                        bitmapOfOptionalFlagsv8a0NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                                        this.BitmapOfOptionalFlagsv8a0NonCriticalExtensions = bitmapOfOptionalFlagsv8a0NonCriticalExtensionsIE;
                                                        IeRadioBearerRelease_v8a0ext_IEs radioBearerRelease_v8a0extIE = new IeRadioBearerRelease_v8a0ext_IEs();
                                                        radioBearerRelease_v8a0extIE.Decode(frame, cursor, context);
                                                        this.radioBearerRelease_v8a0ext = radioBearerRelease_v8a0extIE;
                                                        if (this.BitmapOfOptionalFlagsv8a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                                            RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv7f0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv7g0NonCriticalExtensions_1.Tagv8a0NonCriticalExtensions.TagnonCriticalExtensions_5 nonCriticalExtensions_5Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.Tagr8.Tagv7d0NonCriticalExtensions_1.Tagv7f0NonCriticalExtensions_1.Tagv890NonCriticalExtensions.Tagv7g0NonCriticalExtensions_1.Tagv8a0NonCriticalExtensions.TagnonCriticalExtensions_5();
                                                            nonCriticalExtensions_5Tag.Decode(frame, cursor, context);
                                                            this.OptionalnonCriticalExtensions_5 = nonCriticalExtensions_5Tag;
                                                        }
                                                    }
                                                    [Serializable]
                                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                    public class TagnonCriticalExtensions_5 {
                                                        
                                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagcriticalExtensions_4 {
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public byte _choice_14 {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9 Optionalr9 {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5 OptionalcriticalExtensions_5 {get; internal set;}
                                
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                    this._choice_14 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                    switch (this._choice_14) {
                                        case 0: 
                                            RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9 r9Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9();
                                            r9Tag.Decode(frame, cursor, context);
                                            this.Optionalr9 = r9Tag;
                                            break;
                                        case 1: 
                                            RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5 criticalExtensions_5Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5();
                                            criticalExtensions_5Tag.Decode(frame, cursor, context);
                                            this.OptionalcriticalExtensions_5 = criticalExtensions_5Tag;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class Tagr9 {
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr9 {get; internal set;}
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public IeRadioBearerRelease_r9_IEs radioBearerRelease_r9 {get; internal set;}
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public IeAsn1PerDynamicBitString OptionalradioBearerRelease_r9_add_ext {get; internal set;}
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions Optionalv950NonCriticalExtensions {get; internal set;}
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                        IeAsn1OptionalBitmap bitmapOfOptionalFlagsr9IE = new IeAsn1OptionalBitmap();
                                        bitmapOfOptionalFlagsr9IE.Decode(frame, cursor, context, 2);
                                        this.BitmapOfOptionalFlagsr9 = bitmapOfOptionalFlagsr9IE;
                                        IeRadioBearerRelease_r9_IEs radioBearerRelease_r9IE = new IeRadioBearerRelease_r9_IEs();
                                        radioBearerRelease_r9IE.Decode(frame, cursor, context);
                                        this.radioBearerRelease_r9 = radioBearerRelease_r9IE;
                                        if (this.BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(0)) {
                                            IeAsn1PerDynamicBitString radioBearerRelease_r9_add_extTag = new IeAsn1PerDynamicBitString();
                                            radioBearerRelease_r9_add_extTag.Decode(frame, cursor, context);
                                            this.OptionalradioBearerRelease_r9_add_ext = radioBearerRelease_r9_add_extTag;
                                        }
                                        if (this.BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(1)) {
                                            RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions v950NonCriticalExtensionsTag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions();
                                            v950NonCriticalExtensionsTag.Decode(frame, cursor, context);
                                            this.Optionalv950NonCriticalExtensions = v950NonCriticalExtensionsTag;
                                        }
                                    }
                                    [Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagv950NonCriticalExtensions {
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv950NonCriticalExtensions {get; internal set;}
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public IeRadioBearerRelease_v950ext_IEs radioBearerRelease_v950ext {get; internal set;}
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions.Tagv970NonCriticalExtensions Optionalv970NonCriticalExtensions {get; internal set;}
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                            IeAsn1OptionalBitmap bitmapOfOptionalFlagsv950NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                            bitmapOfOptionalFlagsv950NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                            this.BitmapOfOptionalFlagsv950NonCriticalExtensions = bitmapOfOptionalFlagsv950NonCriticalExtensionsIE;
                                            IeRadioBearerRelease_v950ext_IEs radioBearerRelease_v950extIE = new IeRadioBearerRelease_v950ext_IEs();
                                            radioBearerRelease_v950extIE.Decode(frame, cursor, context);
                                            this.radioBearerRelease_v950ext = radioBearerRelease_v950extIE;
                                            if (this.BitmapOfOptionalFlagsv950NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                                RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions.Tagv970NonCriticalExtensions v970NonCriticalExtensionsTag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions.Tagv970NonCriticalExtensions();
                                                v970NonCriticalExtensionsTag.Decode(frame, cursor, context);
                                                this.Optionalv970NonCriticalExtensions = v970NonCriticalExtensionsTag;
                                            }
                                        }
                                        [Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagv970NonCriticalExtensions {
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv970NonCriticalExtensions {get; internal set;}
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public IeRadioBearerRelease_v970ext_IEs radioBearerRelease_v970ext {get; internal set;}
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions.Tagv970NonCriticalExtensions.Tagv9c0NonCriticalExtensions Optionalv9c0NonCriticalExtensions {get; internal set;}
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                                IeAsn1OptionalBitmap bitmapOfOptionalFlagsv970NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                                bitmapOfOptionalFlagsv970NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                                this.BitmapOfOptionalFlagsv970NonCriticalExtensions = bitmapOfOptionalFlagsv970NonCriticalExtensionsIE;
                                                IeRadioBearerRelease_v970ext_IEs radioBearerRelease_v970extIE = new IeRadioBearerRelease_v970ext_IEs();
                                                radioBearerRelease_v970extIE.Decode(frame, cursor, context);
                                                this.radioBearerRelease_v970ext = radioBearerRelease_v970extIE;
                                                if (this.BitmapOfOptionalFlagsv970NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                                    RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions.Tagv970NonCriticalExtensions.Tagv9c0NonCriticalExtensions v9c0NonCriticalExtensionsTag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions.Tagv970NonCriticalExtensions.Tagv9c0NonCriticalExtensions();
                                                    v9c0NonCriticalExtensionsTag.Decode(frame, cursor, context);
                                                    this.Optionalv9c0NonCriticalExtensions = v9c0NonCriticalExtensionsTag;
                                                }
                                            }
                                            [Serializable]
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public class Tagv9c0NonCriticalExtensions {
                                                
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv9c0NonCriticalExtensions {get; internal set;}
                                                
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public IeRadioBearerRelease_v9c0ext_IEs radioBearerRelease_v9c0ext {get; internal set;}
                                                
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions.Tagv970NonCriticalExtensions.Tagv9c0NonCriticalExtensions.TagnonCriticalExtensions_6 OptionalnonCriticalExtensions_6 {get; internal set;}
                                                
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsv9c0NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                                    bitmapOfOptionalFlagsv9c0NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                                    this.BitmapOfOptionalFlagsv9c0NonCriticalExtensions = bitmapOfOptionalFlagsv9c0NonCriticalExtensionsIE;
                                                    IeRadioBearerRelease_v9c0ext_IEs radioBearerRelease_v9c0extIE = new IeRadioBearerRelease_v9c0ext_IEs();
                                                    radioBearerRelease_v9c0extIE.Decode(frame, cursor, context);
                                                    this.radioBearerRelease_v9c0ext = radioBearerRelease_v9c0extIE;
                                                    if (this.BitmapOfOptionalFlagsv9c0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                                        RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions.Tagv970NonCriticalExtensions.Tagv9c0NonCriticalExtensions.TagnonCriticalExtensions_6 nonCriticalExtensions_6Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.Tagr9.Tagv950NonCriticalExtensions.Tagv970NonCriticalExtensions.Tagv9c0NonCriticalExtensions.TagnonCriticalExtensions_6();
                                                        nonCriticalExtensions_6Tag.Decode(frame, cursor, context);
                                                        this.OptionalnonCriticalExtensions_6 = nonCriticalExtensions_6Tag;
                                                    }
                                                }
                                                [Serializable]
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public class TagnonCriticalExtensions_6 {
                                                    
                                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class TagcriticalExtensions_5 {
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public byte _choice_16 {get; internal set;}
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10 Optionalr10 {get; internal set;}
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6 OptionalcriticalExtensions_6 {get; internal set;}
                                    
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                        this._choice_16 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                        switch (this._choice_16) {
                                            case 0: 
                                                RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10 r10Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10();
                                                r10Tag.Decode(frame, cursor, context);
                                                this.Optionalr10 = r10Tag;
                                                break;
                                            case 1: 
                                                RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6 criticalExtensions_6Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6();
                                                criticalExtensions_6Tag.Decode(frame, cursor, context);
                                                this.OptionalcriticalExtensions_6 = criticalExtensions_6Tag;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    [Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class Tagr10 {
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr10 {get; internal set;}
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public IeRadioBearerRelease_r10_IEs radioBearerRelease_r10 {get; internal set;}
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public IeAsn1PerDynamicBitString OptionalradioBearerRelease_r10_add_ext {get; internal set;}
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10.Tagv9c0NonCriticalExtensions_1 Optionalv9c0NonCriticalExtensions_1 {get; internal set;}
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                            IeAsn1OptionalBitmap bitmapOfOptionalFlagsr10IE = new IeAsn1OptionalBitmap();
                                            bitmapOfOptionalFlagsr10IE.Decode(frame, cursor, context, 2);
                                            this.BitmapOfOptionalFlagsr10 = bitmapOfOptionalFlagsr10IE;
                                            IeRadioBearerRelease_r10_IEs radioBearerRelease_r10IE = new IeRadioBearerRelease_r10_IEs();
                                            radioBearerRelease_r10IE.Decode(frame, cursor, context);
                                            this.radioBearerRelease_r10 = radioBearerRelease_r10IE;
                                            if (this.BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(0)) {
                                                IeAsn1PerDynamicBitString radioBearerRelease_r10_add_extTag = new IeAsn1PerDynamicBitString();
                                                radioBearerRelease_r10_add_extTag.Decode(frame, cursor, context);
                                                this.OptionalradioBearerRelease_r10_add_ext = radioBearerRelease_r10_add_extTag;
                                            }
                                            if (this.BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(1)) {
                                                RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10.Tagv9c0NonCriticalExtensions_1 v9c0NonCriticalExtensions_1Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10.Tagv9c0NonCriticalExtensions_1();
                                                v9c0NonCriticalExtensions_1Tag.Decode(frame, cursor, context);
                                                this.Optionalv9c0NonCriticalExtensions_1 = v9c0NonCriticalExtensions_1Tag;
                                            }
                                        }
                                        [Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagv9c0NonCriticalExtensions_1 {
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv9c0NonCriticalExtensions {get; internal set;}
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public IeRadioBearerRelease_v9c0ext_IEs radioBearerRelease_v9c0ext {get; internal set;}
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10.Tagv9c0NonCriticalExtensions_1.Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions {get; internal set;}
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                                IeAsn1OptionalBitmap bitmapOfOptionalFlagsv9c0NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                                bitmapOfOptionalFlagsv9c0NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                                this.BitmapOfOptionalFlagsv9c0NonCriticalExtensions = bitmapOfOptionalFlagsv9c0NonCriticalExtensionsIE;
                                                IeRadioBearerRelease_v9c0ext_IEs radioBearerRelease_v9c0extIE = new IeRadioBearerRelease_v9c0ext_IEs();
                                                radioBearerRelease_v9c0extIE.Decode(frame, cursor, context);
                                                this.radioBearerRelease_v9c0ext = radioBearerRelease_v9c0extIE;
                                                if (this.BitmapOfOptionalFlagsv9c0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                                    RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10.Tagv9c0NonCriticalExtensions_1.Tagvb50NonCriticalExtensions vb50NonCriticalExtensionsTag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10.Tagv9c0NonCriticalExtensions_1.Tagvb50NonCriticalExtensions();
                                                    vb50NonCriticalExtensionsTag.Decode(frame, cursor, context);
                                                    this.Optionalvb50NonCriticalExtensions = vb50NonCriticalExtensionsTag;
                                                }
                                            }
                                            [Serializable]
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public class Tagvb50NonCriticalExtensions {
                                                
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions {get; internal set;}
                                                
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public IeRadioBearerRelease_vb50ext_IEs radioBearerRelease_vb50ext {get; internal set;}
                                                
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10.Tagv9c0NonCriticalExtensions_1.Tagvb50NonCriticalExtensions.TagnonCriticalExtensions_7 OptionalnonCriticalExtensions_7 {get; internal set;}
                                                
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsvb50NonCriticalExtensionsIE = new IeAsn1OptionalBitmap();
                                                    bitmapOfOptionalFlagsvb50NonCriticalExtensionsIE.Decode(frame, cursor, context, 1);
                                                    this.BitmapOfOptionalFlagsvb50NonCriticalExtensions = bitmapOfOptionalFlagsvb50NonCriticalExtensionsIE;
                                                    IeRadioBearerRelease_vb50ext_IEs radioBearerRelease_vb50extIE = new IeRadioBearerRelease_vb50ext_IEs();
                                                    radioBearerRelease_vb50extIE.Decode(frame, cursor, context);
                                                    this.radioBearerRelease_vb50ext = radioBearerRelease_vb50extIE;
                                                    if (this.BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                                        RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10.Tagv9c0NonCriticalExtensions_1.Tagvb50NonCriticalExtensions.TagnonCriticalExtensions_7 nonCriticalExtensions_7Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.Tagr10.Tagv9c0NonCriticalExtensions_1.Tagvb50NonCriticalExtensions.TagnonCriticalExtensions_7();
                                                        nonCriticalExtensions_7Tag.Decode(frame, cursor, context);
                                                        this.OptionalnonCriticalExtensions_7 = nonCriticalExtensions_7Tag;
                                                    }
                                                }
                                                [Serializable]
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public class TagnonCriticalExtensions_7 {
                                                    
                                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    [Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class TagcriticalExtensions_6 {
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public byte _choice_18 {get; internal set;}
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.Tagr11 Optionalr11 {get; internal set;}
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.TagcriticalExtensions_7 OptionalcriticalExtensions_7 {get; internal set;}
                                        
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                            this._choice_18 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                                            switch (this._choice_18) {
                                                case 0: 
                                                    RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.Tagr11 r11Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.Tagr11();
                                                    r11Tag.Decode(frame, cursor, context);
                                                    this.Optionalr11 = r11Tag;
                                                    break;
                                                case 1: 
                                                    RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.TagcriticalExtensions_7 criticalExtensions_7Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.TagcriticalExtensions_7();
                                                    criticalExtensions_7Tag.Decode(frame, cursor, context);
                                                    this.OptionalcriticalExtensions_7 = criticalExtensions_7Tag;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        [Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class Tagr11 {
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr11 {get; internal set;}
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public IeRadioBearerRelease_r11_IEs radioBearerRelease_r11 {get; internal set;}
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public IeAsn1PerDynamicBitString OptionalradioBearerRelease_r11_add_ext {get; internal set;}
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.Tagr11.TagnonCriticalExtensions_8 OptionalnonCriticalExtensions_8 {get; internal set;}
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                                IeAsn1OptionalBitmap bitmapOfOptionalFlagsr11IE = new IeAsn1OptionalBitmap();
                                                bitmapOfOptionalFlagsr11IE.Decode(frame, cursor, context, 2);
                                                this.BitmapOfOptionalFlagsr11 = bitmapOfOptionalFlagsr11IE;
                                                IeRadioBearerRelease_r11_IEs radioBearerRelease_r11IE = new IeRadioBearerRelease_r11_IEs();
                                                radioBearerRelease_r11IE.Decode(frame, cursor, context);
                                                this.radioBearerRelease_r11 = radioBearerRelease_r11IE;
                                                if (this.BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(0)) {
                                                    IeAsn1PerDynamicBitString radioBearerRelease_r11_add_extTag = new IeAsn1PerDynamicBitString();
                                                    radioBearerRelease_r11_add_extTag.Decode(frame, cursor, context);
                                                    this.OptionalradioBearerRelease_r11_add_ext = radioBearerRelease_r11_add_extTag;
                                                }
                                                if (this.BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(1)) {
                                                    RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.Tagr11.TagnonCriticalExtensions_8 nonCriticalExtensions_8Tag = new RadioBearerRelease.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1.TagcriticalExtensions_2.TagcriticalExtensions_3.TagcriticalExtensions_4.TagcriticalExtensions_5.TagcriticalExtensions_6.Tagr11.TagnonCriticalExtensions_8();
                                                    nonCriticalExtensions_8Tag.Decode(frame, cursor, context);
                                                    this.OptionalnonCriticalExtensions_8 = nonCriticalExtensions_8Tag;
                                                }
                                            }
                                            [Serializable]
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public class TagnonCriticalExtensions_8 {
                                                
                                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                                }
                                            }
                                        }
                                        [Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class TagcriticalExtensions_7 {
                                            
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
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
