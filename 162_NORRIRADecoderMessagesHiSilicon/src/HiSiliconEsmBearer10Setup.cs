/*
 * Defines a message with no fields of its own, registered under HiSiliconReportedDataMessage with
 * key 66942. Instances are built by IdentifyMessage or CreateMessage, and DecodeMessage only runs
 * the base decode.
 */
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.ScN11Hi_Esm_Bearer10Setup)]
    [ParentMessage(66942, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("ESM Bearer 10 Setup")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    public class HiSiliconEsmBearer10Setup : HiSiliconReportedDataMessage
    {
        /// <summary>
        /// Cursor and context go unused, and the manager, the frame and this type go to
        /// DecodedMessage.InternalCreateMessage.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer10Setup));
        }

        /// <summary>
        /// Wraps the protected constructor so callers outside the class hierarchy can create an
        /// instance.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconEsmBearer10Setup(identity, data);
        }

        protected HiSiliconEsmBearer10Setup(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base class reads everything this message carries, and the cursor is not advanced
            // further here.
            base.DecodeMessage(frame, cursor, context);

        }
    }
}
