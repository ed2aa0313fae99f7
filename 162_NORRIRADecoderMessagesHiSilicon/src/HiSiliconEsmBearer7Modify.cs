/*
 * Represents an ESM Bearer 7 Modify report from HiSilicon logs that carries no payload fields
 * beyond its base message. The identification hook and the factory build instances of this type.
 * Decoding defers entirely to the base class, so all data on this message comes from inherited
 * members.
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
    /// <summary>
    /// The attributes place the message in the display tree under the given path and link it to
    /// HiSiliconReportedDataMessage as its parent, together with the listed number.
    /// </summary>
    [Serializable()]
    [DisplayName("ESM Bearer 7 Modify")]
    [EMPSL("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [MessageAttribute(MessageIdentity.HiSiliconEsmBearer7Modify)]
    [ParentMessageAttribute(66934, typeof(HiSiliconReportedDataMessage))]
    public class HiSiliconEsmBearer7Modify : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer7Modify));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconEsmBearer7Modify(identity, data);
        }

        protected HiSiliconEsmBearer7Modify(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
