/*
 * Represents the HiSilicon T-RRC Event L2 T Redirected Start report, which defines no fields of
 * its own. The identification hook creates the message through the shared helper with this type.
 * The factory calls the protected constructor, and decoding runs only the base class's logic, so
 * every value shown comes from inherited members.
 */
using System;
using System.Text;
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
    [DisplayName("T-RRC Event L2 T Redirected Start")]
    [EMPSL("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [MessageAttribute(MessageIdentity.HiSiliconTrrcOmEvtL2TRedirectedStart)]
    [ParentMessageAttribute(67874, typeof(HiSiliconReportedDataMessage))]
    public class HiSiliconTrrcOmEvtL2TRedirectedStart : HiSiliconReportedDataMessage
    {
        /// <summary>
        /// No bytes are examined during identification; the cursor and context parameters are
        /// unused and the resulting type is fixed.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtL2TRedirectedStart));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconTrrcOmEvtL2TRedirectedStart(identity, data);
        }

        protected HiSiliconTrrcOmEvtL2TRedirectedStart(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Decoding adds no fields to the base message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
