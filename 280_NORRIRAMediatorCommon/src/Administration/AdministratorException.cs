using System;
using System.Globalization;
using System.Runtime.Serialization;
using NORRIRA.Core;

namespace NORRIRA.Mediator.Common.Administration
{
    /// <summary>
    /// Represents a runtime exception raised during administration operations 
    /// </summary>
    [Serializable]
    public sealed class AdministratorException : Exception
    {
        private int code;

        /// <summary>
        /// Initializes a new instance of the <see cref="AdministratorException"/> class.
        /// </summary>
        /// <param name="message">Describing message of the exception.</param>
        public AdministratorException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdministratorException"/> class.
        /// </summary>
        /// <param name="message">Describing message of the exception.</param>
        /// <param name="innerException">Underlying exception.</param>
        public AdministratorException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Gets the exception code.
        /// </summary>
        /// <value>The exception code.</value>
        public int Code
        {
            get { return this.code; }
            private set { this.code = value; }
        }

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="context">The context.</param>
        /// <exception cref="System.ArgumentNullException">info</exception>
        private AdministratorException(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        /// <summary>
        /// Formats the error message
        /// </summary>
        /// <param name="code">The error code.</param>
        /// <param name="message">The custom message.</param>
        /// <returns>System.String.</returns>
        private static string FormatMessage(int code, string message = "")
        {
            if (string.IsNullOrEmpty(message))
            {
                return string.Format(CultureInfo.CurrentCulture, "Operation raised error code {0}", code);
            }
            else
            {
                return string.Format(CultureInfo.CurrentCulture, " Error code: ({0}) Description: {1}", code, message);
            }            
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");

            info.AddValue("Code", this.Code);
            base.GetObjectData(info, context);
        }
    }
}
