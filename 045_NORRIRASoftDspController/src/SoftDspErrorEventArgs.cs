/*
 * Carries a SoftDspException to error event handlers. The first three constructors build one from
 * an error code, a message or both, and the fourth stores the caller's exception. Error and
 * Message read through to it.
 */
using System;

namespace NORRIRA.SoftDspController {

    public class SoftDspErrorEventArgs : EventArgs {
        public SoftDspErrorEventArgs(SoftDspError error) {
            softDspException = new SoftDspException(error);
        }

        public SoftDspErrorEventArgs(string message) {
            // A message alone is reported as OthersError, by SoftDspException's string-only
            // constructor.
            softDspException = new SoftDspException(message);
        }

        public SoftDspErrorEventArgs(SoftDspError error, string message) {
            softDspException = new SoftDspException(error, message);
        }

        /// <summary>
        /// errorException may be null; Error and Message then fall back to NoError and an empty
        /// string, and Exception returns null.
        /// </summary>
        public SoftDspErrorEventArgs(SoftDspException errorException) {
            this.softDspException = errorException;
        }

        private SoftDspException softDspException;

        /// <summary>
        /// 获取错误类型
        /// </summary>
        public SoftDspError Error {
            get {
                if (null != this.softDspException) {
                    return this.softDspException.Error;
                }

                return SoftDspError.NoError;
            }
        }
        /// <summary>
        /// 获取错误消息
        /// </summary>
        public string Message {
            get {
                if (null != this.softDspException) {
                    return this.softDspException.Message;
                }

                return string.Empty;
            }
        }

        public SoftDspException Exception {
            get { return this.softDspException; }
        }
    }
}
