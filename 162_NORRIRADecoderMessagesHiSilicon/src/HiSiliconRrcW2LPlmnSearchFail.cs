/*
 * Defines the decoder's message type for one HiSilicon LTE event report that decodes nothing
 * beyond its base report fields. IdentifyMessage creates the message from the frame by type alone,
 * without consulting the cursor or context. CreateMessage calls the class's constructor with the
 * identity and frame.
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

    [Serializable, DisplayName("RRC UTRA To LTE PLMN Search Fail"), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages"), ParentMessage(0x1051f, typeof(HiSiliconReportedDataMessage)), GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message((MessageIdentity) 0xfa1f)]
    public partial class HiSiliconRrcW2LPlmnSearchFail : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcW2LPlmnSearchFail));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconRrcW2LPlmnSearchFail(identity, data);
        }

        /// <summary>
        /// Adds no fields, so the decoded message holds only the values read by the base report
        /// decoding.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
