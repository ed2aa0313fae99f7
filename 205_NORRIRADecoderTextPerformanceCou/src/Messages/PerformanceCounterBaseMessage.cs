using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.PerformanceCounter
{
    /// <summary>
    /// The root of the performance counter messages; a frame's identity picks the message under it.
    /// </summary>
    [Serializable]
    [DisplayName("Generic Performance Counter")]
    [Message(MessageIdentity.PerformanceCounterBaseMessage)]
    [ParentMessage(0, typeof(DecodedMessage))]
    public class PerformanceCounterBaseMessage : DecodedMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PerformanceCounterBaseMessage"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The frame.</param>
        protected PerformanceCounterBaseMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Identifies the message under this one by the frame's identity.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalIdentifyMessage(manager, data, cursor, typeof(PerformanceCounterBaseMessage), context, (int)data.Identity);
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PerformanceCounterBaseMessage(identity, frame);
        }

        /// <summary>
        /// The base message holds no fields of its own.
        /// </summary>
        protected override void DecodeMessage()
        {
            IsDecoded = true;
        }
    }
}
