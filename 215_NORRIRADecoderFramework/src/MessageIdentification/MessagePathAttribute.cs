using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace NORRIRA.Decoder.Framework.MessageIdentification
{
    /// <summary>
    /// MessagePathAttribute is an attribute class for message data model types specifing which radio technology/ data source and data filename the message shall be read from.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1019", Justification = "The setter is private")]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class MessagePathAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MessagePathAttribute" /> class.
        /// </summary>
        /// <param name="path">The message path.</param>
        public MessagePathAttribute(string path)
        {
            MessagePath = path;
        }

        /// <summary>
        /// Initializes a new instance with the message's place in its path (038's data reports).
        /// </summary>
        public MessagePathAttribute(string path, Order order)
            : this(path)
        {
            Order = order;
        }

        /// <summary>
        /// Gets the message's place in its path.
        /// </summary>
        public Order Order { get; private set; }

        /// <summary>
        /// Gets the message path.
        /// </summary>
        /// <value>The message path.</value>
        public string MessagePath { get; private set; }
    }
}
