namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// This message is sent by UTRAN to notify the UE that one of its signalling connections has been released.
    /// 
    /// 
    /// </summary>
    [Serializable()]
    [MessageAttribute(MessageIdentity.SignalingConnectionRelease)]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessageAttribute((Int32)0x11, typeof(WcdmaRrcDcchDownlinkMessage))]
    [DisplayName("Signalling Connection Release (DL-DCCH)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class SignalingConnectionRelease : WcdmaRrcDcchDownlinkMessage
    {
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SignalingConnectionRelease));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SignalingConnectionRelease(identity, data);
        }
        
        protected SignalingConnectionRelease(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public byte _choice_2 { get; internal set; }
        
        public Tagr3 Optionalr3 { get; internal set; }
        
        public IeRRC_TransactionIdentifier Optionallater_than_r3rrc_TransactionIdentifier { get; internal set; }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (this._choice_2)
            {
                    case 0 :
                {
                    Tagr3 r3 = new Tagr3();
                    r3.Decode(frame, cursor, context);
                    this.Optionalr3 = r3;
                    break;
                }

                    case 1 :
                {
                    IeRRC_TransactionIdentifier transactionIdentifier = new IeRRC_TransactionIdentifier();
                    transactionIdentifier.Decode(frame, cursor, context);
                    this.Optionallater_than_r3rrc_TransactionIdentifier = transactionIdentifier;
                    break;
                }
            }
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagr3
        {
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }
            
            public IeSignallingConnectionRelease_r3_IEs signallingConnectionRelease_r3 { get; internal set; }
            
            public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsr3 = bitmap;
                IeSignallingConnectionRelease_r3_IEs releaseIes = new IeSignallingConnectionRelease_r3_IEs();
                releaseIes.Decode(frame, cursor, context);
                this.signallingConnectionRelease_r3 = releaseIes;
                if (this.BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
                {
                    TaglaterNonCriticalExtensions extensions = new TaglaterNonCriticalExtensions();
                    extensions.Decode(frame, cursor, context);
                    this.OptionallaterNonCriticalExtensions = extensions;
                }
            }
            
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TaglaterNonCriticalExtensions
            {
                
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
                
                public IeAsn1PerDynamicBitString OptionalsignallingConnectionRelease_r3_add_ext { get; internal set; }
                
                public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                    bitmap.Decode(frame, cursor, context, 2);
                    this.BitmapOfOptionalFlagslaterNonCriticalExtensions = bitmap;
                    if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        IeAsn1PerDynamicBitString addExt = new IeAsn1PerDynamicBitString();
                        addExt.Decode(frame, cursor, context);
                        this.OptionalsignallingConnectionRelease_r3_add_ext = addExt;
                    }
                    if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                    {
                        Tagva40NonCriticalExtensions extensions = new Tagva40NonCriticalExtensions();
                        extensions.Decode(frame, cursor, context);
                        this.Optionalva40NonCriticalExtensions = extensions;
                    }
                }
                
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagva40NonCriticalExtensions
                {
                    
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }
                    
                    public IeSignallingConnectionRelease_va40ext_IEs signallingConnectionRelease_va40ext { get; internal set; }
                    
                    public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
                    
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                        bitmap.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlagsva40NonCriticalExtensions = bitmap;
                        IeSignallingConnectionRelease_va40ext_IEs releaseIes = new IeSignallingConnectionRelease_va40ext_IEs();
                        releaseIes.Decode(frame, cursor, context);
                        this.signallingConnectionRelease_va40ext = releaseIes;
                        if (this.BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            TagnonCriticalExtensions extensions = new TagnonCriticalExtensions();
                            extensions.Decode(frame, cursor, context);
                            this.OptionalnonCriticalExtensions = extensions;
                        }
                    }
                    
                    // For future releases that have no information to transfer during extension
                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagnonCriticalExtensions
                    {
                        
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                        }
                    }
                }
            }
        }
    }
}
