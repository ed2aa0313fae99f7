namespace NORRIRA.Mediator.Facade
{
    using System;
    using System.Globalization;
    using System.Management;
    using System.Runtime.Serialization;

    /// <summary>
    /// <para>Represents errors that occur during the execution of a mediator process.</para>
    /// </summary>
    [Serializable]
    public sealed class MediatorException : Exception
    {
        /// <summary>
        /// <para>Gets the identifying code for this <see cref="MediatorException"/> instance.</para>
        /// </summary>

        public int Code { get; private set; }

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="MediatorException"/> class with a specified error message.</para>
        /// </summary>
        /// <param name="message"><para>The message that describes the error.</para></param>
        public MediatorException(string message) :
            base(message)
        {
        }

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="MediatorException"/> class with a specified error message and a reference to the inner exception that is the cause of this exception.</para>
        /// </summary>
        /// <param name="message"><para>The message that describes the error.</para></param>
        /// <param name="innerException"><para>The exception that is the cause of the current exception. If <value>innerException</value> is not a <see langword="null"/> reference, the current exception is raised in a catch block that handles the inner exception.</para></param>
        public MediatorException(string message, Exception innerException) :
            base(message, innerException)
        {
        }

        /// <summary>
        /// <para>When overridden in a derived class, sets the <see cref="SerializationInfo"/> with information about the exception.</para>
        /// </summary>
        /// <param name="info"><para>The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.</para></param>
        /// <param name="context"><para>The <see cref="StreamingContext"/> that contains contextual information about the source or destination of the exception.</para></param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(nameof(info));
            }

            info.AddValue("Code", Code);
            base.GetObjectData(info, context);
        }

        private static string FormatMessage(int code, string message = "")
        {
            return string.IsNullOrEmpty(message) ? string.Format(
                CultureInfo.CurrentCulture, Constants.NORRIRA_E_JWW, (object)code) : string.Format(
                CultureInfo.CurrentCulture, Constants.NORRIRA_E_JWZ, (object)code, (object)message);
        }

        private MediatorException(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
    }
}
