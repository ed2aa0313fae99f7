namespace NORRIRA.Decoder.Framework
{
    using System;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The base class for all message identifiers.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1019", Justification = "The setter is private")]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public abstract class MessageAttribute : Attribute
    {
        /// <summary>
        /// Gets the identity of the message.
        /// </summary>
        public MessageIdentity Identity { get; private set; }

        internal Type Type { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageAttribute"/> class.
        /// </summary>
        /// <param name="identity"> Configured identity of the message.</param>
        protected MessageAttribute(MessageIdentity identity)
        {
            this.Identity = identity;
        }

        /// <summary>
        /// Binds an attribute to a type.
        /// </summary>
        /// <param name="type">Type to bind the attribute in too.</param>
        internal abstract void BindToType(Type type);
    }
}
