/*
 * Defines the decoder's message type for one HiSilicon LTE event report with no fields beyond its
 * base report class. The attributes give the identity, the parent message type and the display
 * path. IdentifyMessage and CreateMessage produce the instance, and DecodeMessage leaves all
 * reading of the frame to the base class.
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

    [Message((MessageIdentity) 0xfa25), GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages"), Serializable, DisplayName("RRC LTE To UTRA Redirected Fail"), ParentMessage(0x10525, typeof(HiSiliconReportedDataMessage))]
    public class HiSiliconRrcL2WRedirectedFail : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcL2WRedirectedFail));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconRrcL2WRedirectedFail(identity, data);
        }

        protected HiSiliconRrcL2WRedirectedFail(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Only the base fields are decoded; the cursor is not moved any further here.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
