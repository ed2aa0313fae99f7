#region Using

using System;
using System.Text;
using NORRIRA.Equipment.AT;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Equipment.AT
{
    /// <summary>
    /// Some responses may be longer than one line.  It throws off the entire frame state machine to
    /// treat them as a single special case so they do not generate spurious unsolicited frames.
    /// </summary>
    [Serializable]
    public class StatusResponseFrame : ResponseFrame
    {
        /// <summary>
        /// An enumeration for the status reported to the AT Channel for unsolicit report.
        /// </summary>
        public enum ATStatus
        {
            /// <summary>
            /// None.
            /// </summary>
            None = 0,
            /// <summary>
            /// OK.
            /// </summary>
            Ok = 1,
            /// <summary>
            /// OK, under the name the phone drivers (Melvovo 178, VIA 130) give it.
            /// </summary>
            OK = Ok,
            /// <summary>
            /// Error.
            /// </summary>
            Error = 2,
            /// <summary>
            /// Ring.
            /// </summary>
            Ring = 3,
            /// <summary>
            /// Connect.
            /// </summary>
            Connect = 4,
            /// <summary>
            /// No carrier.
            /// </summary>
            NoCarrier = 5,
            /// <summary>
            /// No answer in time: the status the Nokia driver's (220) answer sessions look for (a value of its own).
            /// </summary>
            Timeout = 6,
            /// <summary>
            /// The statuses the Datang driver (347) gives (Success also the EMP/MIVOTO driver's, 048) and looks for: another name where it means one (an error is
            /// Error, success is OK, no answer is Timeout), an unsolicited line status and the supplementary service
            /// states a command is still waiting on (values of their own, guesses).
            /// </summary>
            ERROR = Error,
            Success = Ok,
            NOANSWER = Timeout,
            Unsolicited = 7,
            SS_PENDING = 8,
            SS_IN_PROGRESS = 9,
            SS_ON_HOOK = 10
        }

        #region Construction

        /// <summary>
        /// An OK response.
        /// </summary>
        internal static byte[] OK = { Convert.ToByte('\r'), Convert.ToByte('\n'), Convert.ToByte('O'), Convert.ToByte('K'), Convert.ToByte('\r'), Convert.ToByte('\n') };

        /// <summary>
        /// Another form of the OK response.
        /// </summary>
        internal static byte[] OK2 = { Convert.ToByte('\r'), Convert.ToByte('\n'), Convert.ToByte('O'), Convert.ToByte('K'), Convert.ToByte('\r'), Convert.ToByte('\n') ,
            Convert.ToByte('\r'), Convert.ToByte('\n')};

        /// <summary>
        /// Yet another form of the OK response.
        /// </summary>
        internal static byte[] OK3 = { Convert.ToByte('O'), Convert.ToByte('K'), Convert.ToByte('\r'), Convert.ToByte('\n') };

        /// <summary>
        /// An Error response.
        /// </summary>
        internal static byte[] ERROR = { Convert.ToByte('\r'), Convert.ToByte('\n'), Convert.ToByte('E'), Convert.ToByte('R'), Convert.ToByte('R'),
                                      Convert.ToByte('O'), Convert.ToByte('R'), Convert.ToByte('\r'), Convert.ToByte('\n') };

        /// <summary>
        /// CME Error.
        /// </summary>
        internal static byte[] CME_ERROR = { Convert.ToByte('\r'), Convert.ToByte('\n'), Convert.ToByte('+'), Convert.ToByte('C'), Convert.ToByte('M'), 
                                          Convert.ToByte('E'), Convert.ToByte(' '), Convert.ToByte('E'), Convert.ToByte('R'), Convert.ToByte('R'), Convert.ToByte('O'), 
                                          Convert.ToByte('R'), Convert.ToByte(':'), Convert.ToByte(' ') };

        /// <summary>
        /// CMS Error.
        /// </summary>
        internal static byte[] CMS_ERROR = { Convert.ToByte('\r'), Convert.ToByte('\n'), Convert.ToByte('+'), Convert.ToByte('C'), Convert.ToByte('M'), 
                                          Convert.ToByte('S'), Convert.ToByte(' '), Convert.ToByte('E'), Convert.ToByte('R'), Convert.ToByte('R'), Convert.ToByte('O'), 
                                          Convert.ToByte('R'), Convert.ToByte(':'), Convert.ToByte(' ') };

        /// <summary>
        /// Ring.
        /// </summary>
        internal static byte[] RING = { Convert.ToByte('\r'), Convert.ToByte('\n'), Convert.ToByte('R'), Convert.ToByte('I'), Convert.ToByte('N'), 
                                          Convert.ToByte('G'), Convert.ToByte('\r'), Convert.ToByte('\n') };

        /// <summary>
        /// No carrier.
        /// </summary>
        internal static byte[] NO_CARRIER = { Convert.ToByte('\r'), Convert.ToByte('\n'), Convert.ToByte('N'), Convert.ToByte('O'), Convert.ToByte(' '),
                                          Convert.ToByte('C'), Convert.ToByte('A'), Convert.ToByte('R'), Convert.ToByte('R'), Convert.ToByte('I'), Convert.ToByte('E'),
                                          Convert.ToByte('R'), Convert.ToByte('\r'), Convert.ToByte('\n') };

        /// <summary>
        /// Connect.
        /// </summary>
        internal static byte[] CONNECT = { Convert.ToByte('\r'), Convert.ToByte('\n'), Convert.ToByte('C'), Convert.ToByte('O'), Convert.ToByte('N'), 
                                          Convert.ToByte('N'), Convert.ToByte('E'), Convert.ToByte('C'), Convert.ToByte('T') };

        /// <summary>
        /// Body of the response frame.
        /// </summary>
        private ByteArrayField m_body;

        /// <summary>
        /// Constructor.
        /// </summary>
        public StatusResponseFrame(ATStatus status, byte[] value, int size) : base( FrameId.Status, value, size)
        {
            // If necessary, create the special fields for this message.
            if (PayloadLength > 0)
            {
                // The body spans the whole payload.
                m_body = new ByteArrayField(PayloadLength, this);
            }
            else
            {
                // Rejecting an empty payload means m_body is always set once construction
                // succeeds.
                throw new ArgumentOutOfRangeException("Status frame cannot have a zero payload length.");
            }
            // Status is taken from the caller; the body bytes are not checked against it.
            Status = status;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the status reported by this unsolicited report.
        /// </summary>
        public ATStatus Status
        {
            get
            {
                return m_status;
            }
            private set
            {
                m_status = value; ;
            }
        }

        /// <summary>
        /// Gets the body of this frame.
        /// </summary>
        public string Body
        {
            get
            {
                // The empty string is returned only while m_body is unset.
                string body = String.Empty;
                if (m_body != null)
                {
                    ASCIIEncoding ascii = new ASCIIEncoding();
                    // ASCII decoding turns any byte above 127 into '?'. Nothing is trimmed, so CR
                    // and LF bytes in the payload stay in the string.
                    body = ascii.GetString(m_body.Value);
                }
                return body;
            }
        }
        /// <summary>
        /// Description.
        /// </summary>
        public override string ToString()
        {
            // Returns the decoded body text, not the name of the status.
            return Body;
        }
        #endregion

        /// <summary>
        /// Member properties.
        /// </summary>
        private ATStatus m_status;
    }
}
