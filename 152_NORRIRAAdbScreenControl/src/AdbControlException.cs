/*
 * Exception that carries an AdbControlErrorCode and an optional description that replaces the
 * default message when given. GetObjectData and the protected constructor store and restore the
 * code as an int under the same key, so it survives serialization.
 */
using System;
using System.Runtime.Serialization;

namespace NORRIRA.AdbScreenControl
{
    [Serializable]
    public class AdbControlException : Exception
    {
        /// <summary>
        /// The base message stays the default one, so Message returns description whenever it is
        /// not null.
        /// </summary>
        public AdbControlException(AdbControlErrorCode code, string description = null)
        {
            this.description = description;
            ErrorCode = code;
        }

        public AdbControlException()
            : this(AdbControlErrorCode.Unknown, null)
        {            
        }

        /// <summary>
        /// Leaves ErrorCode at the enum's default value and description null, so Message comes from
        /// the base message.
        /// </summary>
        public AdbControlException(string message, Exception innerException)
            : base(message, innerException)
        {            
        }


        public AdbControlErrorCode ErrorCode
        {
            get { return errorCode; }
            private set { errorCode = value; }
        }

        public override string Message
        {
            get {  
                return description ?? base.Message;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(ErrorCode), (int)ErrorCode);            
        }

        protected AdbControlException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            ErrorCode = (AdbControlErrorCode)info.GetInt32(nameof(ErrorCode));
        }

        private readonly string description;
        AdbControlErrorCode errorCode;
    }
}
