namespace NORRIRA.Decoder.Messages.L3 {
    #pragma warning disable
    
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    #pragma warning restore
    
    /// <summary>
    /// <para>Display Name: Handover From UTRAN Command-GSM (DL-DCCH) </para>
    /// </summary>
    [Serializable()]
    [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
    [DisplayName("Handover From UTRAN Command-GSM (DL-DCCH)")]
    [Message(MessageIdentity.WcdmaRrcDs1000149d)]
    [ParentMessage((int) (6), typeof(WcdmaRrcDcchDownlinkMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HandoverFromUtranCommandGsm :  NORRIRA.Decoder.Messages.L3.WcdmaRrcDcchDownlinkMessage
    {
        
        #region Protected Methods
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HandoverFromUtranCommandGsm));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame  data)
        {
            return new HandoverFromUtranCommandGsm(identity, data);
        }
        
        #endregion
        
        #region Protected Constructors
        
        protected HandoverFromUtranCommandGsm(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame  data) : 
                base(identity, data)
        {
        }
        
        #endregion
        
        #region Public Properties
        
        public byte _choice_2 {get; internal set;}
        public Tagr3 Optionalr3 {get; internal set;}
        public Taglater_than_r3 Optionallater_than_r3 {get; internal set;}
        
        #endregion
        
        #region Protected Methods
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this._choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (this._choice_2)
            {
                case 0:
                    Tagr3 _Tagr3 = new Tagr3();
                    _Tagr3.Decode(frame, cursor, context);
                    this.Optionalr3 = _Tagr3;
                    break;
                case 1:
                    Taglater_than_r3 _Taglater_than_r3 = new Taglater_than_r3();
                    _Taglater_than_r3.Decode(frame, cursor, context);
                    this.Optionallater_than_r3 = _Taglater_than_r3;
                    break;
            }
        }
        
        #endregion
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagr3
        {

            #region Public Properties
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 {get; internal set;}
            public IeHandoverFromUTRANCommand_GSM_r3_IEs handoverFromUTRANCommand_GSM_r3 {get; internal set;}
            public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions {get; internal set;}
            
            #endregion

            #region Public Methods
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap _BitmapOfOptionalFlagsr3 = new IeAsn1OptionalBitmap();
                _BitmapOfOptionalFlagsr3.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsr3 = _BitmapOfOptionalFlagsr3;
                IeHandoverFromUTRANCommand_GSM_r3_IEs _handoverFromUTRANCommand_GSM_r3 = new IeHandoverFromUTRANCommand_GSM_r3_IEs();
                _handoverFromUTRANCommand_GSM_r3.Decode(frame, cursor, context);
                this.handoverFromUTRANCommand_GSM_r3 = _handoverFromUTRANCommand_GSM_r3;
                if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0)) {
                    TaglaterNonCriticalExtensions _laterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
                    _laterNonCriticalExtensions.Decode(frame, cursor, context);
                    this.OptionallaterNonCriticalExtensions = _laterNonCriticalExtensions;
                }
            }
            
            #endregion
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TaglaterNonCriticalExtensions
            {
                #region Public Properties
                
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions {get; internal set;}
                public IeAsn1PerDynamicBitString OptionalhandoverFromUTRANCommand_GSM_r3_add_ext {get; internal set;}
                public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions {get; internal set;}
                
                #endregion

                #region Public Methods
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap _BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
                    _BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
                    this.BitmapOfOptionalFlagslaterNonCriticalExtensions = _BitmapOfOptionalFlagslaterNonCriticalExtensions;
                    if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                        IeAsn1PerDynamicBitString _handoverFromUTRANCommand_GSM_r3_add_ext = new IeAsn1PerDynamicBitString();
                        _handoverFromUTRANCommand_GSM_r3_add_ext.Decode(frame, cursor, context);
                        this.OptionalhandoverFromUTRANCommand_GSM_r3_add_ext = _handoverFromUTRANCommand_GSM_r3_add_ext;
                    }
                    if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1)) {
                        Tagv690NonCriticalExtensions _v690NonCriticalExtensions = new Tagv690NonCriticalExtensions();
                        _v690NonCriticalExtensions.Decode(frame, cursor, context);
                        this.Optionalv690NonCriticalExtensions = _v690NonCriticalExtensions;
                    }
                }
                
                #endregion
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagv690NonCriticalExtensions
                {
                    #region Public Properties
                    
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions {get; internal set;}
                    public IeHandoverFromUTRANCommand_GSM_v690ext_IEs handoverFromUTRANCommand_GSM_v690ext {get; internal set;}
                    public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions {get; internal set;}
                    
                    #endregion

                    #region Public Methods
                    
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap _BitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
                        _BitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlagsv690NonCriticalExtensions = _BitmapOfOptionalFlagsv690NonCriticalExtensions;
                        IeHandoverFromUTRANCommand_GSM_v690ext_IEs _handoverFromUTRANCommand_GSM_v690ext = new IeHandoverFromUTRANCommand_GSM_v690ext_IEs();
                        _handoverFromUTRANCommand_GSM_v690ext.Decode(frame, cursor, context);
                        this.handoverFromUTRANCommand_GSM_v690ext = _handoverFromUTRANCommand_GSM_v690ext;
                        if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                            Tagv860NonCriticalExtensions _v860NonCriticalExtensions = new Tagv860NonCriticalExtensions();
                            _v860NonCriticalExtensions.Decode(frame, cursor, context);
                            this.Optionalv860NonCriticalExtensions = _v860NonCriticalExtensions;
                        }
                    }
                    
                    #endregion
                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv860NonCriticalExtensions
                    {
                        #region Public Properties
                        
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions {get; internal set;}
                        public IeHandoverFromUTRANCommand_GSM_v860ext_IEs handoverFromUTRANCommand_GSM_v860ext {get; internal set;}
                        public TagnonCriticalExtensions OptionalnonCriticalExtensions {get; internal set;}
                        
                        #endregion

                        #region Public Methods
                        
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            IeAsn1OptionalBitmap _BitmapOfOptionalFlagsv860NonCriticalExtensions = new IeAsn1OptionalBitmap();
                            _BitmapOfOptionalFlagsv860NonCriticalExtensions.Decode(frame, cursor, context, 1);
                            this.BitmapOfOptionalFlagsv860NonCriticalExtensions = _BitmapOfOptionalFlagsv860NonCriticalExtensions;
                            IeHandoverFromUTRANCommand_GSM_v860ext_IEs _handoverFromUTRANCommand_GSM_v860ext = new IeHandoverFromUTRANCommand_GSM_v860ext_IEs();
                            _handoverFromUTRANCommand_GSM_v860ext.Decode(frame, cursor, context);
                            this.handoverFromUTRANCommand_GSM_v860ext = _handoverFromUTRANCommand_GSM_v860ext;
                            if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                                TagnonCriticalExtensions _nonCriticalExtensions = new TagnonCriticalExtensions();
                                _nonCriticalExtensions.Decode(frame, cursor, context);
                                this.OptionalnonCriticalExtensions = _nonCriticalExtensions;
                            }
                        }
                        
                        #endregion
                        [Serializable()]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagnonCriticalExtensions
                        {
                            #region Public Methods
                            
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                            }
                            
                            #endregion
                        }
                    }
                }
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taglater_than_r3
        {

            #region Public Properties
            
            public IeRRC_TransactionIdentifier rrc_TransactionIdentifier {get; internal set;}
            public byte _choice_4 {get; internal set;}
            public Tagr6 Optionalr6 {get; internal set;}
            public TagcriticalExtensions OptionalcriticalExtensions {get; internal set;}
            
            #endregion

            #region Public Methods
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeRRC_TransactionIdentifier _rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
                _rrc_TransactionIdentifier.Decode(frame, cursor, context);
                this.rrc_TransactionIdentifier = _rrc_TransactionIdentifier;
                this._choice_4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                switch (this._choice_4)
                {
                    case 0:
                        Tagr6 _Tagr6 = new Tagr6();
                        _Tagr6.Decode(frame, cursor, context);
                        this.Optionalr6 = _Tagr6;
                        break;
                    case 1:
                        TagcriticalExtensions _criticalExtensions = new TagcriticalExtensions();
                        _criticalExtensions.Decode(frame, cursor, context);
                        this.OptionalcriticalExtensions = _criticalExtensions;
                        break;
                }
            }
            
            #endregion
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagr6
            {

                #region Public Properties
                
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr6 {get; internal set;}
                public IeHandoverFromUTRANCommand_GSM_r6_IEs handoverFromUTRANCommand_GSM_r6 {get; internal set;}
                public IeAsn1PerDynamicBitString OptionalhandoverFromUTRANCommand_GSM_r6_add_ext {get; internal set;}
                public Tagv860NonCriticalExtensions_1 Optionalv860NonCriticalExtensions_1 {get; internal set;}
                
                #endregion

                #region Public Methods
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap _BitmapOfOptionalFlagsr6 = new IeAsn1OptionalBitmap();
                    _BitmapOfOptionalFlagsr6.Decode(frame, cursor, context, 2);
                    this.BitmapOfOptionalFlagsr6 = _BitmapOfOptionalFlagsr6;
                    IeHandoverFromUTRANCommand_GSM_r6_IEs _handoverFromUTRANCommand_GSM_r6 = new IeHandoverFromUTRANCommand_GSM_r6_IEs();
                    _handoverFromUTRANCommand_GSM_r6.Decode(frame, cursor, context);
                    this.handoverFromUTRANCommand_GSM_r6 = _handoverFromUTRANCommand_GSM_r6;
                    if (BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(0)) {
                        IeAsn1PerDynamicBitString _handoverFromUTRANCommand_GSM_r6_add_ext = new IeAsn1PerDynamicBitString();
                        _handoverFromUTRANCommand_GSM_r6_add_ext.Decode(frame, cursor, context);
                        this.OptionalhandoverFromUTRANCommand_GSM_r6_add_ext = _handoverFromUTRANCommand_GSM_r6_add_ext;
                    }
                    if (BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(1)) {
                        Tagv860NonCriticalExtensions_1 _v860NonCriticalExtensions_1 = new Tagv860NonCriticalExtensions_1();
                        _v860NonCriticalExtensions_1.Decode(frame, cursor, context);
                        this.Optionalv860NonCriticalExtensions_1 = _v860NonCriticalExtensions_1;
                    }
                }
                
                #endregion
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagv860NonCriticalExtensions_1
                {
                    #region Public Properties
                    
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions {get; internal set;}
                    public IeHandoverFromUTRANCommand_GSM_v860ext_IEs handoverFromUTRANCommand_GSM_v860ext {get; internal set;}
                    public TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 {get; internal set;}
                    
                    #endregion

                    #region Public Methods
                    
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap _BitmapOfOptionalFlagsv860NonCriticalExtensions = new IeAsn1OptionalBitmap();
                        _BitmapOfOptionalFlagsv860NonCriticalExtensions.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlagsv860NonCriticalExtensions = _BitmapOfOptionalFlagsv860NonCriticalExtensions;
                        IeHandoverFromUTRANCommand_GSM_v860ext_IEs _handoverFromUTRANCommand_GSM_v860ext = new IeHandoverFromUTRANCommand_GSM_v860ext_IEs();
                        _handoverFromUTRANCommand_GSM_v860ext.Decode(frame, cursor, context);
                        this.handoverFromUTRANCommand_GSM_v860ext = _handoverFromUTRANCommand_GSM_v860ext;
                        if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                            TagnonCriticalExtensions_1 _nonCriticalExtensions_1 = new TagnonCriticalExtensions_1();
                            _nonCriticalExtensions_1.Decode(frame, cursor, context);
                            this.OptionalnonCriticalExtensions_1 = _nonCriticalExtensions_1;
                        }
                    }
                    
                    #endregion
                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagnonCriticalExtensions_1
                    {
                        #region Public Methods
                        
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                        }
                        
                        #endregion
                    }
                }
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagcriticalExtensions
            {
                #region Public Methods
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
                
                #endregion
            }
        }
    }
}
