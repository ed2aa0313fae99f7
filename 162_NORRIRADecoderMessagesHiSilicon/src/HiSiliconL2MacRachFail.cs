/*
 * Defines the decoder's message type for one HiSilicon LTE event report with no payload fields
 * beyond its base report class. Identification ignores the cursor and context and creates the
 * message from the frame by type alone. Decoding defers entirely to the base class, and the
 * attributes supply the identity, parent type and display path.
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

    [Serializable, ParentMessage(0x105b1, typeof(HiSiliconReportedDataMessage)), GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("L2 MAC RACH Fail"), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages"), Message((MessageIdentity) 0xfab1)]
    public class HiSiliconL2MacRachFail : HiSiliconReportedDataMessage
    {
        protected HiSiliconL2MacRachFail(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        /// <summary>
        /// The cursor and context are not read here; the created message type comes only from the
        /// type argument.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2MacRachFail));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconL2MacRachFail(identity, data);
        }
    }
}
