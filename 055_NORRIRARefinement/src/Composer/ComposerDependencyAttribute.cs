using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Composer
{
    /// <summary>
    /// The ComposerDependencyAttribute is used to indicate what input an IComposer
    /// is dependent on. It is only possible to set either an MessageIdentity or a
    /// InformationElementIdentity as a dependency.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ComposerDependencyAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the ComposerDependencyAttribute.
        /// </summary>
        /// <param name="informationElementIdentity">The information element
        /// identity that this IComposer is dependent on.</param>
        public ComposerDependencyAttribute(InformationElementIdentity informationElementIdentity)
        {
            InformationElementIdentity = informationElementIdentity;
            MessageIdentity = MessageIdentity.RilAnyMessage;
            ServiceIdentity = ServiceIdentity.None;
            Timeout = false;
        }

        /// <summary>
        /// Initializes a new instance of the ComposerDependencyAttribute.
        /// </summary>
        /// <param name="messageIdentity">The message identity that this IComposer
        /// is dependent on.</param>
        public ComposerDependencyAttribute(MessageIdentity messageIdentity)
        {
            InformationElementIdentity = InformationElementIdentity.RilAnyInformationElement;
            MessageIdentity = messageIdentity;
            ServiceIdentity = ServiceIdentity.None;
            Timeout = false;
        }

        /// <summary>
        /// The dependency on a message or element named with its class too (written: the Qualcomm refinement (352) names
        /// its TD-SCDMA dependencies so; the class adds nothing to the identity).
        /// </summary>
        public ComposerDependencyAttribute(Type type, MessageIdentity messageIdentity)
            : this(messageIdentity)
        {
        }

        /// <summary>
        /// The dependency on an element named with its class too (written, as the message form above).
        /// </summary>
        public ComposerDependencyAttribute(Type type, InformationElementIdentity informationElementIdentity)
            : this(informationElementIdentity)
        {
        }

        /// <summary>
        /// The message dependency, identity first, as the Caltavel refinement (296) names it on its assembly (written:
        /// the class adds nothing to the identity).
        /// </summary>
        public ComposerDependencyAttribute(MessageIdentity messageIdentity, Type type)
            : this(messageIdentity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ComposerDependencyAttribute.
        /// </summary>
        /// <param name="serviceIdentity">The service identity that this IComposer
        /// is dependent on.</param>
        public ComposerDependencyAttribute(ServiceIdentity serviceIdentity)
        {
            InformationElementIdentity = InformationElementIdentity.RilAnyInformationElement;
            MessageIdentity = MessageIdentity.RilAnyMessage;
            ServiceIdentity = serviceIdentity;
            Timeout = false;
        }

        /// <summary>
        /// The dependency on a service and on the first and last message of the exchange timed during it (written: the data
        /// refinement's (243) call composers name the call service and its message pair so; both messages are dependencies).
        /// </summary>
        public ComposerDependencyAttribute(ServiceIdentity serviceIdentity, MessageIdentity firstMessageIdentity, MessageIdentity lastMessageIdentity)
            : this(serviceIdentity)
        {
            MessageIdentity = firstMessageIdentity;
            LastMessageIdentity = lastMessageIdentity;
        }

        /// <summary>
        /// Initializes a new instance of the ComposerDependencyAttribute.
        /// </summary>
        /// <param name="timeout">The timeout value that this IComposer is
        /// dependent on.</param>
        public ComposerDependencyAttribute(bool timeout)
        {
            InformationElementIdentity = InformationElementIdentity.RilAnyInformationElement;
            MessageIdentity = MessageIdentity.RilAnyMessage;
            ServiceIdentity = ServiceIdentity.None;
            Timeout = timeout;
        }

        /// <summary>
        /// Gets the information element identity that the IComposer, that has this attribute attached,
        /// is dependent on.
        /// </summary>
        public InformationElementIdentity InformationElementIdentity { get; private set; }

        /// <summary>
        /// Gets the message identity that the IComposer, that has this attribute attached,
        /// is dependent on.
        /// </summary>
        public MessageIdentity MessageIdentity { get; private set; }

        /// <summary>
        /// Gets the last message of the message pair named with a service (None when the attribute names no pair; written).
        /// </summary>
        public MessageIdentity LastMessageIdentity { get; private set; }

        /// <summary>
        /// Gets the service identity that the IComposer, that has this attribute attached,
        /// is dependent on.
        /// </summary>
        public ServiceIdentity ServiceIdentity { get; private set; }

        /// <summary>
        /// Gets the timeout value that the IComposer, that has this attribute attached,
        /// is dependent on.
        /// </summary>
        public bool Timeout { get; private set; }
    }
}
