using System;
using System.Runtime.Serialization;

namespace NORRIRA.DataModel
{
    [Serializable]
    public class EndOfFrameException : Exception
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="T:EndOfFrameException"/> class.
        /// </summary>
        public EndOfFrameException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:EndOfFrameException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public EndOfFrameException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:EndOfFrameException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public EndOfFrameException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:EndOfFrameException"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected EndOfFrameException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion Public Constructors
    }
}
