using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
    public sealed class MessageDescriptor
    {
        public Type MessageType { get; private set; }

        /// <summary>
        /// Gets an invalid message descriptor.
        /// </summary>
        /// <value>
        /// An invalid message descriptor.
        /// </value>
        public static MessageDescriptor Invalid
        {
            get { return new MessageDescriptor(); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public bool Valid
        {
            get { return Identity != 0; }
        }

        /// <summary>
        /// Gets the unique identity of the message.
        /// </summary>
        /// <value>
        /// The unique identity of the message.
        /// </value>
        public MessageIdentity Identity { get; private set; }

        /// <summary>
        /// Gets the name of the message.
        /// </summary>
        /// <value>
        /// The name of the message.
        /// </value>
        public string Name
        {
            get { return Identity.Name(); }
        }

        /// <summary>
        /// Gets the radio technologies towards which the message is supported.
        /// </summary>
        /// <value>
        /// The radio technologies towards which the message is supported.
        /// </value>
        public RadioTechnology RadioTechnologies { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageDescriptor" /> class.
        /// </summary>
        /// <param name="identity">The unique identity of the message.</param>
        /// <param name="radioTechnologies">The radio technologies towards which the message is supported.</param>
        /// <param name="messageType">The message type or <see langword="null"/> if the message type is not known.</param>
        internal MessageDescriptor(MessageIdentity identity, RadioTechnology radioTechnologies, Type messageType)
        {
            Identity = identity;
            RadioTechnologies = radioTechnologies;
            MessageType = messageType ?? typeof(object);
        }

        private MessageDescriptor()
            : this(0, 0, null)
        { }
    }
}
