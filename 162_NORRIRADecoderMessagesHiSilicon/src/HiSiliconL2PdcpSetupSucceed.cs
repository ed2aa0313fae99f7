/*
 * Models the L2 PDCP setup success event as a reported-data message that adds no fields. The
 * framework creates the instance during identification, and decoding is passed straight to the
 * parent.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// The parent link uses the numeric code and the parent type given here, and the path places
    /// the message among the LTE event messages.
    /// </summary>
    [DisplayName("L2 PDCP Setup Success"), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages"), ParentMessageAttribute(0x10590, typeof(HiSiliconReportedDataMessage)), MessageAttribute(MessageIdentity.HiSiliconL2PdcpSetupSucceed)]
    public class HiSiliconL2PdcpSetupSucceed : HiSiliconReportedDataMessage
    {
        protected HiSiliconL2PdcpSetupSucceed(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Builds the message from the manager and the frame alone; the cursor and the context are
        /// not used.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2PdcpSetupSucceed));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconL2PdcpSetupSucceed(identity, data);
        }

        /// <summary>
        /// Decoding ends with the parent's fields, since this message has no payload of its own.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
