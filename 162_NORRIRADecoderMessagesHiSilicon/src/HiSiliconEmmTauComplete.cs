/*
 * Models the EMM TAU Complete event as a decoded message with no fields of its own. The framework
 * builds the instance during identification, and decoding is left entirely to the reported-data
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
    /// The attributes file the type under a semicolon-separated message path and link it to its
    /// parent message type by a numeric code.
    /// </summary>
    [DisplayName("EMM TAU Complete"), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages"), ParentMessageAttribute(0x10559, typeof(HiSiliconReportedDataMessage)), MessageAttribute(MessageIdentity.HiSiliconEmmTauComplete)]
    public class HiSiliconEmmTauComplete : HiSiliconReportedDataMessage
    {
        protected HiSiliconEmmTauComplete(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Uses only the manager and the frame; the cursor and the identification context are
        /// ignored.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmTauComplete));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconEmmTauComplete(identity, data);
        }

        /// <summary>
        /// Nothing follows the parent's decode, so this message carries only the fields the parent
        /// reads.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
