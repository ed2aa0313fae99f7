using System;

namespace NORRIRA.Decoder.Framework.MessageIdentification
{
    /// <summary>
    /// Marks a message's identification method (its static IdentifyMessage, which the hierarchy manager binds by name).
    /// Written from 051's Pritatro reports, which mark theirs with it; it stood nowhere.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class MessageIdentifierAttribute : Attribute
    {
        /// <summary>
        /// Gets or sets a value indicating whether the method is the message's root identifier (guess: it identifies the
        /// message itself, with no children of its own to look up; nothing reads it).
        /// </summary>
        public bool IsRootIdentifier { get; set; }
    }
}
