namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable, DisplayName("EMM Identity Request")]
    [ParentMessageAttribute(66912, typeof(HiSiliconReportedDataMessage)),
    MessageAttribute((MessageIdentity)64096), 
    MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconEmmIdenRequest : HiSiliconReportedDataMessage
    {
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmIdenRequest));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconEmmIdenRequest(identity, data);
        }
        
        protected HiSiliconEmmIdenRequest(MessageIdentity identity, Frame data):base(identity, data)
        {
        }

        /// <summary>
        /// Decode this message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
