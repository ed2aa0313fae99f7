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
    	[ParentMessage( 9, typeof(WcdmaRrcDcchUplinkMessage) )]
        [Message( MessageIdentity.WCDMARRC_DCCH_PHYSICAL_CHANNEL_RECONFIGURATION_COMPLETE_UL_4617 )]
    	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    	[Obfuscation( Feature = "renaming", Exclude = true )]
    	[DisplayName("Physical Channel Reconfiguration Complete (UL-DCCH)")]
    	
        public class PhysicalChannelReconfigurationComplete : WcdmaRrcDcchUplinkMessage
        {
     
            protected static global::NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
            {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(PhysicalChannelReconfigurationComplete));
            }
            
            protected static global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
            {
                return new PhysicalChannelReconfigurationComplete(identity, data);
            }
        
            protected PhysicalChannelReconfigurationComplete(MessageIdentity identity, Frame data) : base(identity, data)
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
            
            public IeIntegrityProtActivationInfo Optionalul_IntegProtActivationInfo
            {
                get;
                internal set;
            }
            
            public IeUL_TimingAdvance Optionalul_TimingAdvance
            {
                get;
                internal set;
            }
            
            public IeActivationTime Optionalcount_C_ActivationTime
            {
                get;
                internal set;
            }
            
            public IeRB_ActivationTimeInfoList Optionaldummy
            {
                get;
                internal set;
            }
            
            public IeUL_CounterSynchronisationInfo Optionalul_CounterSynchronisationInfo
            {
                get;
                internal set;
            }
        
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TaglaterNonCriticalExtensions
            {
        
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions
                {
                    get;
                    internal set;
                }
                
                public IeAsn1PerDynamicBitString OptionalphysicalChannelReconfigurationComplete_r3_add_ext
                {
                    get;
                    internal set;
                }
                
        
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagv770NonCriticalExtensions
                {
        
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions
                    {
                        get;
                        internal set;
                    }
                    
                    public IePhysicalChannelReconfigurationComplete_v770ext_IEs physicalChannelReconfigurationComplete_v770ext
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
                        IeAsn1OptionalBitmap bitmapofoptionalflagsv770noncriticalextensions = new IeAsn1OptionalBitmap();
                        bitmapofoptionalflagsv770noncriticalextensions.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv770NonCriticalExtensions = bitmapofoptionalflagsv770noncriticalextensions;
                        
                        IePhysicalChannelReconfigurationComplete_v770ext_IEs physicalchannelreconfigurationcomplete_v770ext = new IePhysicalChannelReconfigurationComplete_v770ext_IEs();
                        physicalchannelreconfigurationcomplete_v770ext.Decode(frame, cursor, context);
                        physicalChannelReconfigurationComplete_v770ext = physicalchannelreconfigurationcomplete_v770ext;
                        
                        if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            TagnonCriticalExtensions noncriticalextensions = new TagnonCriticalExtensions();
                            noncriticalextensions.Decode(frame, cursor, context);
                            OptionalnonCriticalExtensions = noncriticalextensions;
                        }
                    }
                }
                
                public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions
                {
                    get;
                    internal set;
                }
            
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmapofoptionalflagslaternoncriticalextensions = new IeAsn1OptionalBitmap();
                    bitmapofoptionalflagslaternoncriticalextensions.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagslaterNonCriticalExtensions = bitmapofoptionalflagslaternoncriticalextensions;
                    
                    if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        IeAsn1PerDynamicBitString physicalchannelreconfigurationcomplete_r3_add_ext = new IeAsn1PerDynamicBitString();
                        physicalchannelreconfigurationcomplete_r3_add_ext.Decode(frame, cursor, context);
                        OptionalphysicalChannelReconfigurationComplete_r3_add_ext = physicalchannelreconfigurationcomplete_r3_add_ext;
                    }
                    
                    if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                    {
                        Tagv770NonCriticalExtensions v770noncriticalextensions = new Tagv770NonCriticalExtensions();
                        v770noncriticalextensions.Decode(frame, cursor, context);
                        Optionalv770NonCriticalExtensions = v770noncriticalextensions;
                    }
                }
            }
            
            public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions
            {
                get;
                internal set;
            }
            
            protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);
                
        IeAsn1OptionalBitmap bitmapofoptionalflags = new IeAsn1OptionalBitmap();
        bitmapofoptionalflags.Decode(frame, cursor, context, 6);
        BitmapOfOptionalFlags = bitmapofoptionalflags;
        
        IeRRC_TransactionIdentifier rrc_transactionidentifier = new IeRRC_TransactionIdentifier();
        rrc_transactionidentifier.Decode(frame, cursor, context);
        rrc_TransactionIdentifier = rrc_transactionidentifier;
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IeIntegrityProtActivationInfo ul_integprotactivationinfo = new IeIntegrityProtActivationInfo();
            ul_integprotactivationinfo.Decode(frame, cursor, context);
            Optionalul_IntegProtActivationInfo = ul_integprotactivationinfo;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IeUL_TimingAdvance ul_timingadvance = new IeUL_TimingAdvance();
            ul_timingadvance.Decode(frame, cursor, context);
            Optionalul_TimingAdvance = ul_timingadvance;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            IeActivationTime count_c_activationtime = new IeActivationTime();
            count_c_activationtime.Decode(frame, cursor, context);
            Optionalcount_C_ActivationTime = count_c_activationtime;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
            IeRB_ActivationTimeInfoList dummy = new IeRB_ActivationTimeInfoList();
            dummy.Decode(frame, cursor, context);
            Optionaldummy = dummy;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        {
            IeUL_CounterSynchronisationInfo ul_countersynchronisationinfo = new IeUL_CounterSynchronisationInfo();
            ul_countersynchronisationinfo.Decode(frame, cursor, context);
            Optionalul_CounterSynchronisationInfo = ul_countersynchronisationinfo;
        }
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
        {
            TaglaterNonCriticalExtensions laternoncriticalextensions = new TaglaterNonCriticalExtensions();
            laternoncriticalextensions.Decode(frame, cursor, context);
            OptionallaterNonCriticalExtensions = laternoncriticalextensions;
        }

            }
        }
}
