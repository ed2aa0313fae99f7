/*
 * Base for data sources that expose a sequence of messages and the time span they cover, and that
 * turn raw frames into messages by asking a list of registered identifiers in turn. Subclasses
 * register identifiers, call Identify on each frame and set the first and last message times
 * through the protected setters.
 */
using System.Collections.Generic;

using NORRIRA.Domain.Decoder;
using NORRIRA.DataModel;

namespace NORRIRA.Route.Merge
{
    public abstract class BaseDatasource
    {
        private readonly List<IMessageIdentifier> messageIdentifiers = new List<IMessageIdentifier>();

        private UtcTime firstMessageTime = new UtcTime();
        private UtcTime lastMessageTime = new UtcTime();

        public abstract IEnumerable<IIdentifiable> Messages { get; }

        public UtcTime FirstMessageTime
        {
            get { return firstMessageTime; }
            protected set { firstMessageTime = value; }
        }

        public UtcTime LastMessageTime
        {
            get { return lastMessageTime; }
            protected set { lastMessageTime = value; }
        }

        /// <summary>
        /// Asks each identifier in the order it was added and returns the first non-null message.
        /// It returns null when no identifier recognises the frame or when none has been
        /// registered.
        /// </summary>
        protected Message Identify(Frame data)
        {
            Message message = null;
            foreach (var im in messageIdentifiers)
            {
                message = im.IdentifyMessage(data);

                if (message != null)
                    break;
            }
            return message;
        }

        /// <summary>
        /// Appends without removing duplicates, so identifiers added earlier take precedence in
        /// Identify.
        /// </summary>
        protected void AddMessageIdentifiers(params IMessageIdentifier[] list)
        {
            messageIdentifiers.AddRange(list);
        }
    }
}
