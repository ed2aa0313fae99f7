/*
 * Represents the HiSilicon L2 RLC establish success event, a message whose decoding adds no fields
 * to its base. The identification hook hands the frame to the shared creation helper with this
 * type. The factory calls the protected constructor, and DecodeMessage only runs the base
 * decoding.
 */
using System;
using System.ComponentModel;
using EMPSL = System.CodeDom.Compiler.GeneratedCodeAttribute;

using NORRIRA = NORRIRA.Core;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable()]
    [DisplayName("L2 RLC Establish Success")]
    [EMPSL("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [MessageAttribute(MessageIdentity.HiSiliconL2RlcEstablishSucceed)]
    [ParentMessageAttribute(66973, typeof(HiSiliconReportedDataMessage))]
    public class HiSiliconL2RlcEstablishSucceed : HiSiliconReportedDataMessage
    {

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2RlcEstablishSucceed));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconL2RlcEstablishSucceed(identity, data);
        }

        protected HiSiliconL2RlcEstablishSucceed(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Nothing beyond the base decoding is read, so any payload bytes past what the base
        /// consumes are left unread by this type.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
