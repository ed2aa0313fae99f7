/*
 * Carries a service execution failure as an exception whose ErrorCause survives both binary and
 * data-contract serialization. Binary serialization stores the cause under the key "ErrorCause" in
 * GetObjectData and reads it back in the protected constructor. The Surrogate attribute points to
 * a data-contract class that stores only the cause, as an ErrorCauseSurrogate, and rebuilds an
 * exception from it through RealObject.
 */
namespace NORRIRA.ServiceModel
{
    using System;
    using System.Runtime.Serialization;

    using NORRIRA.Business;

    using NORRIRA.Core.Serialization;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [Surrogate(typeof(ServiceExecutionExceptionSurrogate))]
    public partial class ServiceExecutionException : Exception
    {
        public ServiceExecutionException(string message, Exception innerException)
            : base(message, innerException)
        {
            // innerException must not be null, because its full ToString() text, stack trace
            // included, becomes the description of a cause with the default identity.
            this.ErrorCause = new ErrorCause(ErrorCauseIdentity.Default, innerException.ToString());
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // This key must match the one read in the serialization constructor; the base call
            // then adds the standard exception fields.
            info.AddValue("ErrorCause", this.ErrorCause);
            base.GetObjectData(info, context);
        }

        // we need this constructor for serialization
        protected ServiceExecutionException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
            if (serializationInfo == null)
            {
                throw new ArgumentNullException("serializationInfo");
            }

            // Reads the cause back under the same key written in GetObjectData.
            this.ErrorCause = (ErrorCause)serializationInfo.GetValue("ErrorCause", typeof(ErrorCause));
        }

        private ErrorCause m_errorCause;

        public ErrorCause ErrorCause
        {
            get
            {
                return this.m_errorCause;
            }

            private set
            {
                this.m_errorCause = value;
            }
        }
    }

    [DataContract(Name = "ServiceExecutionException", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class ServiceExecutionExceptionSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        internal ServiceExecutionExceptionSurrogate(ServiceExecutionException exception)
        {
            this.cause = new ErrorCauseSurrogate(exception.ErrorCause);
        }

        [DataMember(Name = "ErrorCause", Order = 0)]
        internal ErrorCauseSurrogate cause;

        private ExtensionDataObject extensionData;

        public object RealObject
        {
            get
            {
                // Each read builds a new exception from the unwrapped cause; the message and inner
                // exception are not part of this contract, so they are not restored.
                return new ServiceExecutionException((ErrorCause)this.cause.RealObject);
            }
        }

        /// <summary>
        /// Keeps members the contract does not declare, so they are written back unchanged when the
        /// surrogate is serialized again.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionData;
            }

            set
            {
                this.extensionData = value;
            }
        }
    }
}
