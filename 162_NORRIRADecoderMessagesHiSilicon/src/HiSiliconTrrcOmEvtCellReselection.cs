/*
 * Defines a payload-free message registered under HiSiliconReportedDataMessage with key 67844.
 * Instances come from IdentifyMessage or CreateMessage, and DecodeMessage does nothing beyond the
 * base decode.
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

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.ScN11Hi_Trrc_OM_EVT_CellReselection)]
    [ParentMessage(67844, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("T-RRC Event Cell Reselection")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    public class HiSiliconTrrcOmEvtCellReselection : HiSiliconReportedDataMessage
    {
        /// <summary>
        /// Leaves cursor and context unused and delegates creation to
        /// DecodedMessage.InternalCreateMessage with this concrete type.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtCellReselection));
        }

        /// <summary>
        /// Factory around the protected constructor, forwarding identity and frame unchanged.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconTrrcOmEvtCellReselection(identity, data);
        }

        protected HiSiliconTrrcOmEvtCellReselection(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Only the base class's fields are decoded, and any remaining bytes are not read by
            // this type.
            base.DecodeMessage(frame, cursor, context);

        }
    }
}
