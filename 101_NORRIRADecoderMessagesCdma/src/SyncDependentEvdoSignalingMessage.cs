/*
 * Serves as an intermediate message type under EvdoSignalingMessage, which other messages, such as
 * the Sync message, name as their parent in their ParentMessage attributes. Its identification
 * hook yields no message, while its factory builds a plain instance carrying the given identity
 * and frame.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// A message in this category is possible to identify without sync, but needs to be "rebirthed" after sync has been detected.
    /// </summary>
    [Serializable()]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO")]
    [CLSCompliant(false)]
    [ParentMessage(new byte[]{0x00, 0x00}, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.Unknown)]
    public class SyncDependentEvdoSignalingMessage : EvdoSignalingMessage
    {
        // Protected, so only the factory below and subclasses construct it; identity and frame
        // pass straight to the base.
        protected SyncDependentEvdoSignalingMessage(MessageIdentity identity, Frame frame) : base(identity, frame) { }


        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Never called so no implementation necessary")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Returning null means this hook identifies no message by itself.
            return null;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SyncDependentEvdoSignalingMessage(identity, frame);
        }

    }
}
