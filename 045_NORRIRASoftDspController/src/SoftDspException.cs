using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using NORRIRA.SoftDspController;

namespace NORRIRA.SoftDspController {

    /// <summary>
    /// Soft Dsp Controller Exception
    /// </summary>
    [Serializable]
    public sealed class SoftDspException : Exception {
        //
        // For guidelines regarding the creation of new exception types, see
        //    http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpgenref/html/cpconerrorraisinghandlingguidelines.asp
        // and
        //    http://msdn.microsoft.com/library/default.asp?url=/library/en-us/dncscol/html/csharp07192001.asp
        //

        /// <summary>
        /// Initializes a new instance of the SoftDspException class.
        /// </summary>
        /// <param name="message">message</param>
        public SoftDspException(string message)
            : this(SoftDspError.OthersError, message) { }
        // Written from the callers (SoftDspErrorEventArgs, SoftDspGroup): an error with its description only, and
        // an error with the exception that caused it.
        public SoftDspException(SoftDspError error)
            : this(error, string.Empty) { }
        public SoftDspException(SoftDspError error, Exception innerException)
            : this(error, string.Empty, innerException) { }
        /// <summary>
        /// Initializes a new instance of the SoftDspException class.
        /// </summary>
        /// <param name="error">原因</param>
        /// <param name="message">错误说明</param>
        public SoftDspException(SoftDspError error, string message)
            : base(message) {
            this.Error = error;
        }
        /// <summary>
        /// Initializes a new instance of the SoftDspException class.
        /// </summary>
        /// <param name="error">原因</param>
        /// <param name="message">错误说明</param>
        /// <param name="innerException">内部异常</param>
        public SoftDspException(SoftDspError error, string message, Exception innerException)
            : base(message, innerException) {
            this.Error = error;
        }

        private SoftDspError m_Error;
        /// <summary>
        /// 获取设备操作错误
        /// </summary>
        public SoftDspError Error {
            get { return m_Error; }
            private set { m_Error = value; }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
        }

        public override string Message {
            get {
                List<string> messageList = new List<string>();
                if (this.Error != SoftDspError.OthersError) {
                    messageList.Add(this.Error.ShortDescription());
                }
                if (!string.IsNullOrEmpty(base.Message)) {
                    messageList.Add(base.Message);
                } else if (null != this.InnerException) {
                    messageList.Add(this.InnerException.Message);
                }

                return string.Join("，", messageList.ToArray());
            }
        }

        /// <summary>
        /// Initializes a new instance of the SoftDspException class
        /// with serialized data.
        /// </summary>
        /// <param name="si">
        /// The object that holds the serialized object data.
        /// </param>
        /// <param name="sc">
        /// The contextual information about the source or destination.
        /// </param>
        private SoftDspException(SerializationInfo si, StreamingContext sc)
            : base(si, sc) { }
    }
}
