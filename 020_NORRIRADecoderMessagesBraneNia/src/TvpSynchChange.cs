/*
 * Decodes a synch change message whose only field beyond the TvpPhyMessage part is one 16-bit
 * little-endian value. IdentifyMessage builds the instance through
 * DecodedMessage.InternalCreateMessage, CreateMessage calls the protected constructor, and
 * DecodeMessage reads Synch once the base decode has positioned the cursor.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageIdentification.ParentMessage(1, typeof(TvpPhyMessage)), MessageIdentification.Message((global::NORRIRA.IdentityRepository.MessageIdentity)20901), global::System.ComponentModel.DisplayName("Synch Change")]
    public class TvpSynchChange : TvpPhyMessage
    {
        private ushort m_synch;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            // Always creates a TvpSynchChange for the frame without examining the cursor or the
            // context.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpSynchChange));
        }

        protected static Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new TvpSynchChange(identity, data);
        }

        protected TvpSynchChange(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public ushort Synch
        {
            get
            {
                return m_synch;
            }
            internal set
            {
                m_synch = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The base fields come first, so reading Synch before this call would take the wrong
            // bytes.
            base.DecodeMessage(frame, cursor, context);
            // No range check is applied, so every value from 0 to 65535 is kept as read.
            Synch = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
