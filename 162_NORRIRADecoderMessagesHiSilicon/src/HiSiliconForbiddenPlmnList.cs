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

    [Serializable, DisplayName("Forbidden PLMN List")]
    [ParentMessageAttribute(5124, typeof(HiSiliconReportedDataMessage)),
    MessageAttribute((MessageIdentity)65342), 
    MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconForbiddenPlmnList : HiSiliconReportedDataMessage
    {
        
        private IePlmnList _forbiddenPlmnList;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconForbiddenPlmnList));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconForbiddenPlmnList(identity, data);
        }
        
        protected HiSiliconForbiddenPlmnList(MessageIdentity identity, Frame data):base(identity, data)
        {
        }

        public IePlmnList ForbiddenPlmnList { get { return _forbiddenPlmnList; } internal set { _forbiddenPlmnList = value; } }

        /// <summary>
        /// Decode this message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IePlmnList ie_ForbiddenPlmnList = new IePlmnList();
            ie_ForbiddenPlmnList.Decode(frame, cursor, context);
            ForbiddenPlmnList = ie_ForbiddenPlmnList;
        }
    }
}
