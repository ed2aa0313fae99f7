/*
 * Defines the decoder's message type for one HiSilicon LTE event report that carries no fields of
 * its own. IdentifyMessage hands the frame to the framework's creation helper with this type, and
 * CreateMessage wraps the identity and frame in a new instance. DecodeMessage only runs the base
 * report decoding, so every value shown comes from the base class.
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

    [Message((MessageIdentity) 0xfaa2), GeneratedCode("EMPSL", "2.0 (C#.NET)"), ParentMessage(0x105a2, typeof(HiSiliconReportedDataMessage)), Serializable, MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages"), DisplayName("L2 RLC Reestablish Fail")]
    public class HiSiliconL2RlcReestablishFail : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2RlcReestablishFail));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconL2RlcReestablishFail(identity, data);
        }

        /// <summary>
        /// Protected, so outside code gets instances only through CreateMessage or through
        /// subclasses.
        /// </summary>
        protected HiSiliconL2RlcReestablishFail(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
