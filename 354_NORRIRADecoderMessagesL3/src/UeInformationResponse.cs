namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    	[Serializable]
    	[ParentMessage( 32, typeof(WcdmaRrcDcchUplinkMessage) )]
        [Message( MessageIdentity.WCDMARRC_DCCH_UE_INFORMATION_RESPONSE_UL_4640 )]
    	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    	[Obfuscation( Feature = "renaming", Exclude = true )]
    	[DisplayName("UE Information Response (UL-DCCH)")]
    	
        public class UeInformationResponse : WcdmaRrcDcchUplinkMessage
        {
     
            protected static global::NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
            {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(UeInformationResponse));
            }
            
            protected static global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
            {
                return new UeInformationResponse(identity, data);
            }
        
            protected UeInformationResponse(MessageIdentity identity, Frame data) : base(identity, data)
            {
            }
    
             
        
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags
            {
                get;
                internal set;
            }
            
            public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
            {
                get;
                internal set;
            }
            
            public IeLoggedMeasReport OptionalloggedMeasReport
            {
                get;
                internal set;
            }
            
            public IeLoggedANRReportInfoList OptionalloggedANRReportInfoList
            {
                get;
                internal set;
            }
        
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagvb50NonCriticalExtensions
            {
        
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions
                {
                    get;
                    internal set;
                }
                
                public IeUEInformationResponse_vb50ext_IEs ueInformationResponse_vb50ext
                {
                    get;
                    internal set;
                }
                
        
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagvbb0NonCriticalExtensions
                {
        
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvbb0NonCriticalExtensions
                    {
                        get;
                        internal set;
                    }
                    
                    public IeUEInformationResponse_vbb0ext_IEs ueInformationResponse_vbb0ext
                    {
                        get;
                        internal set;
                    }
                    
        
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagnonCriticalExtensions
                    {
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                        }
                    }
                    
                    public TagnonCriticalExtensions OptionalnonCriticalExtensions
                    {
                        get;
                        internal set;
                    }
                
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap bitmapofoptionalflagsvbb0noncriticalextensions = new IeAsn1OptionalBitmap();
                        bitmapofoptionalflagsvbb0noncriticalextensions.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsvbb0NonCriticalExtensions = bitmapofoptionalflagsvbb0noncriticalextensions;
                        
                        IeUEInformationResponse_vbb0ext_IEs ueinformationresponse_vbb0ext = new IeUEInformationResponse_vbb0ext_IEs();
                        ueinformationresponse_vbb0ext.Decode(frame, cursor, context);
                        ueInformationResponse_vbb0ext = ueinformationresponse_vbb0ext;
                        
                        if (BitmapOfOptionalFlagsvbb0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            TagnonCriticalExtensions noncriticalextensions = new TagnonCriticalExtensions();
                            noncriticalextensions.Decode(frame, cursor, context);
                            OptionalnonCriticalExtensions = noncriticalextensions;
                        }
                    }
                }
                
                public Tagvbb0NonCriticalExtensions Optionalvbb0NonCriticalExtensions
                {
                    get;
                    internal set;
                }
            
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmapofoptionalflagsvb50noncriticalextensions = new IeAsn1OptionalBitmap();
                    bitmapofoptionalflagsvb50noncriticalextensions.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsvb50NonCriticalExtensions = bitmapofoptionalflagsvb50noncriticalextensions;
                    
                    IeUEInformationResponse_vb50ext_IEs ueinformationresponse_vb50ext = new IeUEInformationResponse_vb50ext_IEs();
                    ueinformationresponse_vb50ext.Decode(frame, cursor, context);
                    ueInformationResponse_vb50ext = ueinformationresponse_vb50ext;
                    
                    if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        Tagvbb0NonCriticalExtensions vbb0noncriticalextensions = new Tagvbb0NonCriticalExtensions();
                        vbb0noncriticalextensions.Decode(frame, cursor, context);
                        Optionalvbb0NonCriticalExtensions = vbb0noncriticalextensions;
                    }
                }
            }
            
            public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions
            {
                get;
                internal set;
            }
            
            protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);
                
        IeAsn1OptionalBitmap bitmapofoptionalflags = new IeAsn1OptionalBitmap();
        bitmapofoptionalflags.Decode(frame, cursor, context, 3);
        BitmapOfOptionalFlags = bitmapofoptionalflags;
        
        IeRRC_TransactionIdentifier rrc_transactionidentifier = new IeRRC_TransactionIdentifier();
        rrc_transactionidentifier.Decode(frame, cursor, context);
        rrc_TransactionIdentifier = rrc_transactionidentifier;
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IeLoggedMeasReport loggedMeasReport = new IeLoggedMeasReport();
            loggedMeasReport.Decode(frame, cursor, context);
            OptionalloggedMeasReport = loggedMeasReport;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IeLoggedANRReportInfoList loggedANRReportInfoList = new IeLoggedANRReportInfoList();
            loggedANRReportInfoList.Decode(frame, cursor, context);
            OptionalloggedANRReportInfoList = loggedANRReportInfoList;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            Tagvb50NonCriticalExtensions vb50noncriticalextensions = new Tagvb50NonCriticalExtensions();
            vb50noncriticalextensions.Decode(frame, cursor, context);
            Optionalvb50NonCriticalExtensions = vb50noncriticalextensions;
        }

            }
        }
}
