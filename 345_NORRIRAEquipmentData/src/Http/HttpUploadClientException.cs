using System;

namespace NORRIRA.Equipment.Data.Http
{
    /// <summary>
    /// A failure of the HTTP upload client, handed to its finished callback (written from HttpUploadClient, its caller;
    /// the class stood nowhere).
    /// </summary>
    [Serializable]
    public class HttpUploadClientException : Exception
    {
        public HttpUploadClientException(string message, Exception innerException)
            : base(message + (innerException == null ? string.Empty : innerException.Message), innerException)
        {
        }

        protected HttpUploadClientException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
