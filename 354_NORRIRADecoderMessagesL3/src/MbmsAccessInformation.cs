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
    /// This message is sent by UTRAN to provide the information of access to MBMS services.
    /// 
    /// 
    /// </summary>
    [Serializable()]
    [MessageAttribute(MessageIdentity.MbmsAccessInformation)]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessageAttribute((Int32)0x0, typeof(WcdmaRrcMcchMessage))]
    [DisplayName("MBMS Access Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class MbmsAccessInformation : WcdmaRrcMcchMessage
    {
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MbmsAccessInformation));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MbmsAccessInformation(identity, data);
        }
        
        protected MbmsAccessInformation(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeMBMS_ServiceAccessInfoList_r6 mbms_ServiceAccessInfoList { get; internal set; }
        
        public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmap;
            IeMBMS_ServiceAccessInfoList_r6 serviceAccessInfoList = new IeMBMS_ServiceAccessInfoList_r6();
            serviceAccessInfoList.Decode(frame, cursor, context);
            this.mbms_ServiceAccessInfoList = serviceAccessInfoList;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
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
