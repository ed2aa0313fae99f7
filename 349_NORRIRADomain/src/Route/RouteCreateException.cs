using System;
using System.Runtime.Serialization;
using System.Text;
using NORRIRA.Domain.Addition;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Raised indicating an exception in <c>RouteFactory</c>.
    /// </summary>
    [Serializable]
    public class RouteCreateException : RouteException
    {
        RouteCreateCause yn;

        /// <summary>
        /// Initializes a new instance of the <see cref="RouteCreateException"/> class using default values.
        /// </summary>
        public RouteCreateException() : this(RouteCreateCause.Unknown) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RouteCreateException"/> class using the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        public RouteCreateException(string message) : this(RouteCreateCause.Unknown, message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RouteCreateException"/> class using the specified message and inner exception.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">Inner exception.</param>
        public RouteCreateException(string message, Exception innerException) : this(RouteCreateCause.Unknown, message, innerException) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RouteCreateException"/> class using the specified cause.
        /// </summary>
        /// <param name="cause">The cause.</param>
        public RouteCreateException(RouteCreateCause cause)
        {
            Cause = cause;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RouteCreateException"/> class using the specified cause and message.
        /// </summary>
        /// <param name="cause">The cause.</param>
        /// <param name="message">The message.</param>
        public RouteCreateException(RouteCreateCause cause, string message)
            : base(message)
        {
            Cause = cause;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RouteCreateException"/> class using the specified cause, message and inner exception.
        /// </summary>
        /// <param name="cause">The cause.</param>
        /// <param name="message">The message.</param>
        /// <param name="innerException">Inner exception.</param>
        public RouteCreateException(RouteCreateCause cause, string message, Exception innerException)
            : base(message, innerException)
        {
            Cause = cause;
        }

        /// <summary>
        /// Gets the <see cref="RouteCreateCause"/> value indicating the cause of the error.
        /// </summary>
        public RouteCreateCause Cause
        {
            get { return yn; }
            private set { yn = value; }
        }

        /// <summary>
        /// Sets the System.Runtime.Serialization.SerializationInfo with information about the exception.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> object that holds the serialized object data.</param>
        /// <param name="context">The <see cref="StreamingContext"/> object that contains contextual information about the source or destination.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException(string.Empty);

            info.AddValue(np30a.mzy8ei09s("", 31971), Cause);
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Gets an error message and describes the current exception.
        /// </summary>
        public override string Message
        {
            get
            {
                StringBuilder message = new StringBuilder();
                message.Append(np30a.mzy8ei09s("", 4578));
                message.Append(Cause);
                message.Append(np30a.mzy8ei09s("", 2051));
                message.Append(base.Message);
                return message.ToString();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RouteCreateException"/> class using info and context.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="context">The context.</param>
        protected RouteCreateException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}
