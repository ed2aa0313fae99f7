/*
 * Defines the decoder's message type for one HiSilicon LTE event report that adds no fields of its
 * own. The attributes tie the class to a message identity, a parent message type and a display
 * path. IdentifyMessage passes the frame and this type to the framework's creation helper,
 * CreateMessage builds the instance, and DecodeMessage reads only what the base report class
 * reads.
 */
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository;

    [DisplayName("EMM Attach Reject"), Message((MessageIdentity) 0xfa52), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages"), GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, ParentMessage(0x10552, typeof(HiSiliconReportedDataMessage))]
    public class HiSiliconEmmAttachReject : HiSiliconReportedDataMessage
    {
        protected HiSiliconEmmAttachReject(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Adds nothing to the base decoding, so the cursor ends wherever the base class leaves it.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmAttachReject));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconEmmAttachReject(identity, data);
        }
    }
}
