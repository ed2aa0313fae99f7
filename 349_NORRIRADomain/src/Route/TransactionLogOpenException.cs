using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Captures exceptional circumstances that occur as the application attempts to open the transaction log that
    /// accompanies a particular route instance.
    /// </summary>
    [Serializable]
    public class TransactionLogOpenException : RouteOpenException
    {
        #region Constructors

        /// <summary>
        /// Initialises a new instance of this type.
        /// </summary>
        public TransactionLogOpenException() : this(RouteOpenCause.Unknown) {
        }

        /// <summary>
        /// Initialises a new instance of this type.
        /// </summary>
        public TransactionLogOpenException(string message)
            : this(RouteOpenCause.Unknown, message) {
        }

        /// <summary>
        /// Initialises a new instance of this type.
        /// </summary>
        public TransactionLogOpenException(string message, Exception innerException)
            : this(RouteOpenCause.Unknown, message, innerException) {
        }

        /// <summary>
        /// Initialises a new instance of this type.
        /// </summary>
        public TransactionLogOpenException(RouteOpenCause cause) : base(cause, string.Empty, null, null) {
        }

        /// <summary>
        /// Initialises a new instance of this type.
        /// </summary>
        public TransactionLogOpenException(RouteOpenCause cause, string message) : base(cause, message, null, null) {
        }

        /// <summary>
        /// Initialises a new instance of this type.
        /// </summary>
        public TransactionLogOpenException(RouteOpenCause cause, string message, Exception innerException) : base(cause, message, innerException, null) {
        }

        #endregion

        #region RouteOpenException members

        /// <summary>
        /// Ensures exception information remains intact throughout transport.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            if (info == null) {
                throw new ArgumentNullException("info");
            }
            info.AddValue("Cause", Cause);
            base.GetObjectData(info, context);
        }

        #endregion

        #region Other members

        /// <summary>
        /// Initialises a new instance of this type.
        /// </summary>
        protected TransactionLogOpenException(SerializationInfo info, StreamingContext context)
          : base(info, context) {
        }

        /// <summary>
        /// Ensures exception information remains intact throughout transport.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context, int ignore) {
          if (info == null)
            throw new ArgumentNullException("info");
          info.AddValue("Cause", Cause);
          base.GetObjectData(info, context);
        }
        #endregion
    }
}
