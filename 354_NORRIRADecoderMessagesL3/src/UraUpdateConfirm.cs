namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;
    using System.Reflection;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Provides view of the UraUpdateConfirm (L3 WCDMA RRC) message.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Obfuscation(Feature="renaming", Exclude=true), MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x1117), DisplayName("URA Update Confirm (DL-DCCH)"), ParentMessageAttribute(0x17, typeof(WcdmaRrcDcchDownlinkMessage))]
    public class UraUpdateConfirm : WcdmaRrcDcchDownlinkMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(UraUpdateConfirm));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new UraUpdateConfirm(identity, data);
        }

        protected UraUpdateConfirm(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public byte _choice_2 { get; internal set; }
        
        public UraUpdateConfirm.Tagr3 Optionalr3  { get; internal set; }
        
        public UraUpdateConfirm.Taglater_than_r3 Optionallater_than_r3  { get; internal set; }
        
        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            _choice_2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            switch(_choice_2)
            {
                case 0:
                    Tagr3 Optionalr3 = new Tagr3();
                    Optionalr3.Decode(frame, cursor, context);
                    this.Optionalr3 = Optionalr3;
                    break;
                case 1:
                    Taglater_than_r3 Optionallater_than_r3 = new Taglater_than_r3();
                    Optionallater_than_r3.Decode(frame, cursor, context);
                    this.Optionallater_than_r3 = Optionallater_than_r3;
                    break;
            }
        }

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public class Tagr3
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3  { get; internal set; }
    
    public IeURAUpdateConfirm_r3_IEs uraUpdateConfirm_r3  { get; internal set; }
    
    public UraUpdateConfirm.Tagr3.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions  { get; internal set; }
    
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        var local_BitmapOfOptionalFlagsr3 = new IeAsn1OptionalBitmap();
        local_BitmapOfOptionalFlagsr3.Decode(frame, cursor, context, (int)1);
        this.BitmapOfOptionalFlagsr3 = local_BitmapOfOptionalFlagsr3;
        
        var local_uraUpdateConfirm_r3 = new IeURAUpdateConfirm_r3_IEs();
        local_uraUpdateConfirm_r3.Decode(frame, cursor, context);
        this.uraUpdateConfirm_r3 = local_uraUpdateConfirm_r3;
        
        if(BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
        {
            var local_laterNonCriticalExtensions = new UraUpdateConfirm.Tagr3.TaglaterNonCriticalExtensions();
            local_laterNonCriticalExtensions.Decode(frame, cursor, context);
            this.OptionallaterNonCriticalExtensions = local_laterNonCriticalExtensions;
        }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
    public class TaglaterNonCriticalExtensions
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions  { get; internal set; }
        
        public IeAsn1PerDynamicBitString OptionaluraUpdateConfirm_r3_add_ext  { get; internal set; }
        
        public UraUpdateConfirm.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions  { get; internal set; }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var local_BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
            local_BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, (int)2);
            this.BitmapOfOptionalFlagslaterNonCriticalExtensions = local_BitmapOfOptionalFlagslaterNonCriticalExtensions;
            
            if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
            {
                var local_uraUpdateConfirm_r3_add_ext = new IeAsn1PerDynamicBitString();
                local_uraUpdateConfirm_r3_add_ext.Decode(frame, cursor, context);
                this.OptionaluraUpdateConfirm_r3_add_ext = local_uraUpdateConfirm_r3_add_ext;
            }
            
            if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
            {
                var local_v690NonCriticalExtensions = new UraUpdateConfirm.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions();
                local_v690NonCriticalExtensions.Decode(frame, cursor, context);
                this.Optionalv690NonCriticalExtensions = local_v690NonCriticalExtensions;
            }
        }

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
        public class Tagv690NonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions  { get; internal set; }
            
            public IeURAUpdateConfirm_v690ext_IEs uraUpdateConfirm_v690ext  { get; internal set; }
            
            public UraUpdateConfirm.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions  { get; internal set; }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                var local_BitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
                local_BitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, (int)1);
                this.BitmapOfOptionalFlagsv690NonCriticalExtensions = local_BitmapOfOptionalFlagsv690NonCriticalExtensions;
                
                var local_uraUpdateConfirm_v690ext = new IeURAUpdateConfirm_v690ext_IEs();
                local_uraUpdateConfirm_v690ext.Decode(frame, cursor, context);
                this.uraUpdateConfirm_v690ext = local_uraUpdateConfirm_v690ext;
                
                if(BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    var local_nonCriticalExtensions = new UraUpdateConfirm.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions.TagnonCriticalExtensions();
                    local_nonCriticalExtensions.Decode(frame, cursor, context);
                    this.OptionalnonCriticalExtensions = local_nonCriticalExtensions;
                }
            }

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
            public class TagnonCriticalExtensions
            {
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                }
            }
        }
    }
}

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public class Taglater_than_r3
{
    public IeRRC_TransactionIdentifier rrc_TransactionIdentifier  { get; internal set; }
    
    public byte _choice_4 { get; internal set; }
    
    public UraUpdateConfirm.Taglater_than_r3.Tagr5 Optionalr5  { get; internal set; }
    
    public UraUpdateConfirm.Taglater_than_r3.TagcriticalExtensions OptionalcriticalExtensions  { get; internal set; }
    
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        var local_rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
        local_rrc_TransactionIdentifier.Decode(frame, cursor, context);
        this.rrc_TransactionIdentifier = local_rrc_TransactionIdentifier;
        
        _choice_4 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
        switch(_choice_4)
        {
            case 0:
                Tagr5 Optionalr5 = new Tagr5();
                Optionalr5.Decode(frame, cursor, context);
                this.Optionalr5 = Optionalr5;
                break;
            case 1:
                TagcriticalExtensions OptionalcriticalExtensions = new TagcriticalExtensions();
                OptionalcriticalExtensions.Decode(frame, cursor, context);
                this.OptionalcriticalExtensions = OptionalcriticalExtensions;
                break;
        }
    }

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
    public class Tagr5
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr5  { get; internal set; }
        
        public IeURAUpdateConfirm_r5_IEs uraUpdateConfirm_r5  { get; internal set; }
        
        public UraUpdateConfirm.Taglater_than_r3.Tagr5.Tagv690NonCriticalExtensions_1 Optionalv690NonCriticalExtensions_1  { get; internal set; }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var local_BitmapOfOptionalFlagsr5 = new IeAsn1OptionalBitmap();
            local_BitmapOfOptionalFlagsr5.Decode(frame, cursor, context, (int)1);
            this.BitmapOfOptionalFlagsr5 = local_BitmapOfOptionalFlagsr5;
            
            var local_uraUpdateConfirm_r5 = new IeURAUpdateConfirm_r5_IEs();
            local_uraUpdateConfirm_r5.Decode(frame, cursor, context);
            this.uraUpdateConfirm_r5 = local_uraUpdateConfirm_r5;
            
            if(BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(0))
            {
                var local_v690NonCriticalExtensions_1 = new UraUpdateConfirm.Taglater_than_r3.Tagr5.Tagv690NonCriticalExtensions_1();
                local_v690NonCriticalExtensions_1.Decode(frame, cursor, context);
                this.Optionalv690NonCriticalExtensions_1 = local_v690NonCriticalExtensions_1;
            }
        }

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
        public class Tagv690NonCriticalExtensions_1
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions  { get; internal set; }
            
            public IeURAUpdateConfirm_v690ext_IEs uraUpdateConfirm_v690ext  { get; internal set; }
            
            public UraUpdateConfirm.Taglater_than_r3.Tagr5.Tagv690NonCriticalExtensions_1.TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1  { get; internal set; }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                var local_BitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
                local_BitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, (int)1);
                this.BitmapOfOptionalFlagsv690NonCriticalExtensions = local_BitmapOfOptionalFlagsv690NonCriticalExtensions;
                
                var local_uraUpdateConfirm_v690ext = new IeURAUpdateConfirm_v690ext_IEs();
                local_uraUpdateConfirm_v690ext.Decode(frame, cursor, context);
                this.uraUpdateConfirm_v690ext = local_uraUpdateConfirm_v690ext;
                
                if(BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    var local_nonCriticalExtensions_1 = new UraUpdateConfirm.Taglater_than_r3.Tagr5.Tagv690NonCriticalExtensions_1.TagnonCriticalExtensions_1();
                    local_nonCriticalExtensions_1.Decode(frame, cursor, context);
                    this.OptionalnonCriticalExtensions_1 = local_nonCriticalExtensions_1;
                }
            }

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
            public class TagnonCriticalExtensions_1
            {
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                }
            }
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagcriticalExtensions
    {
        public byte _choice_6 { get; internal set; }
        
        public UraUpdateConfirm.Taglater_than_r3.TagcriticalExtensions.Tagr7 Optionalr7  { get; internal set; }
        
        public UraUpdateConfirm.Taglater_than_r3.TagcriticalExtensions.TagcriticalExtensions_1 OptionalcriticalExtensions_1  { get; internal set; }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _choice_6 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            switch(_choice_6)
            {
                case 0:
                    Tagr7 Optionalr7 = new Tagr7();
                    Optionalr7.Decode(frame, cursor, context);
                    this.Optionalr7 = Optionalr7;
                    break;
                case 1:
                    TagcriticalExtensions_1 OptionalcriticalExtensions_1 = new TagcriticalExtensions_1();
                    OptionalcriticalExtensions_1.Decode(frame, cursor, context);
                    this.OptionalcriticalExtensions_1 = OptionalcriticalExtensions_1;
                    break;
            }
        }

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
        public class Tagr7
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr7  { get; internal set; }
            
            public IeURAUpdateConfirm_r7_IEs uraUpdateConfirm_r7  { get; internal set; }
            
            public IeAsn1PerDynamicBitString OptionaluraUpdateConfirm_r7_add_ext  { get; internal set; }
            
            public UraUpdateConfirm.Taglater_than_r3.TagcriticalExtensions.Tagr7.Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions  { get; internal set; }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                var local_BitmapOfOptionalFlagsr7 = new IeAsn1OptionalBitmap();
                local_BitmapOfOptionalFlagsr7.Decode(frame, cursor, context, (int)2);
                this.BitmapOfOptionalFlagsr7 = local_BitmapOfOptionalFlagsr7;
                
                var local_uraUpdateConfirm_r7 = new IeURAUpdateConfirm_r7_IEs();
                local_uraUpdateConfirm_r7.Decode(frame, cursor, context);
                this.uraUpdateConfirm_r7 = local_uraUpdateConfirm_r7;
                
                if(BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(0))
                {
                    var local_uraUpdateConfirm_r7_add_ext = new IeAsn1PerDynamicBitString();
                    local_uraUpdateConfirm_r7_add_ext.Decode(frame, cursor, context);
                    this.OptionaluraUpdateConfirm_r7_add_ext = local_uraUpdateConfirm_r7_add_ext;
                }
                
                if(BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(1))
                {
                    var local_v860NonCriticalExtensions = new UraUpdateConfirm.Taglater_than_r3.TagcriticalExtensions.Tagr7.Tagv860NonCriticalExtensions();
                    local_v860NonCriticalExtensions.Decode(frame, cursor, context);
                    this.Optionalv860NonCriticalExtensions = local_v860NonCriticalExtensions;
                }
            }

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
            public class Tagv860NonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions  { get; internal set; }
                
                public IeURAUpdateConfirm_v860ext_IEs uraUpdateConfirm_v860ext  { get; internal set; }
                
                public UraUpdateConfirm.Taglater_than_r3.TagcriticalExtensions.Tagr7.Tagv860NonCriticalExtensions.TagnonCriticalExtensions_2 OptionalnonCriticalExtensions_2  { get; internal set; }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    var local_BitmapOfOptionalFlagsv860NonCriticalExtensions = new IeAsn1OptionalBitmap();
                    local_BitmapOfOptionalFlagsv860NonCriticalExtensions.Decode(frame, cursor, context, (int)1);
                    this.BitmapOfOptionalFlagsv860NonCriticalExtensions = local_BitmapOfOptionalFlagsv860NonCriticalExtensions;
                    
                    var local_uraUpdateConfirm_v860ext = new IeURAUpdateConfirm_v860ext_IEs();
                    local_uraUpdateConfirm_v860ext.Decode(frame, cursor, context);
                    this.uraUpdateConfirm_v860ext = local_uraUpdateConfirm_v860ext;
                    
                    if(BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        var local_nonCriticalExtensions_2 = new UraUpdateConfirm.Taglater_than_r3.TagcriticalExtensions.Tagr7.Tagv860NonCriticalExtensions.TagnonCriticalExtensions_2();
                        local_nonCriticalExtensions_2.Decode(frame, cursor, context);
                        this.OptionalnonCriticalExtensions_2 = local_nonCriticalExtensions_2;
                    }
                }

				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
                public class TagnonCriticalExtensions_2
                {
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                    }
                }
            }
        }

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
        public class TagcriticalExtensions_1
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }
    }
}
    }
}
