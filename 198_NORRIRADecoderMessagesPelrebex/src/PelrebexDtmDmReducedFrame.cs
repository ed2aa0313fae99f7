using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// <para>Wrapper for a decoded DM_FRAME message containing an obfuscated (reduced) payload</para>
	/// </summary>
	[Serializable]
    [MessagePath(@"Error;Pelrebex")]
    [DisplayName("Reduced DTM Dual Mode Frame")]
    [Message(PelrebexTargetSystemMessageIdentity.PelrebexDtmDmReducedFrame)]
    [ParentMessage(new ushort[] { 65535, 0 },
        typeof(PelrebexDtmDmFrame))]
    public class PelrebexDtmDmReducedFrame : PelrebexMessage
    {
        /// <summary>
        /// Parent message identification method
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame,
            MessageIdentificationContext context)
        {
            // Identification always creates a PelrebexDtmDmReducedFrame for the 65535, 0 key,
            // without reading the cursor. No child message is looked for.
            return InternalCreateMessage(manager, frame, typeof (PelrebexDtmDmReducedFrame));
        }

        /// <summary>
        /// Message creation method, returns a new PelrebexDtmDmReducedFrame
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PelrebexDtmDmReducedFrame(identity, frame);
        }

        /// <see cref="PelrebexMessage.DecodeMessage"/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Only the common PelrebexMessage fields are decoded, and the bytes after them are not
            // interpreted.
            base.DecodeMessage(frame, cursor, context);
        }

        /// <summary>
        /// Message constructor, not to be invoked from user code.
        /// </summary>
        protected PelrebexDtmDmReducedFrame(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
