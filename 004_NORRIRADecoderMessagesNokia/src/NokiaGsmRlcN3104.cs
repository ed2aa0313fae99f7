namespace NORRIRA.Decoder.Messages.Nokia
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Nokia v3 Message
    /// </summary>
    [ParentMessage(new byte[] { 2, 6, 1 }, typeof(NokiaV3Message))]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)38157)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM RLC N3104") ]
    public class NokiaGsmRlcN3104 : NokiaV3Message
    {
        
        
        /// <summary>
        /// Internal use only.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NokiaGsmRlcN3104));
        }
        
        /// <summary>
        /// Internal use only.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NokiaGsmRlcN3104(identity, data);
        }
        
        //- Constructors/Destructors
        
        /// <summary>
        /// Internal use only.
        /// </summary>
        protected NokiaGsmRlcN3104(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
