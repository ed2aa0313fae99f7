namespace NORRIRA.Decoder.Messages.Sip
{
    /// <summary>
    /// Sip status codes
    /// </summary>
    public class SipStatusCode
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NORRIRA.Decoder.Messages.Sip.SipStatusCode"/> class.
        /// </summary>
        /// <param name="statusCode">The numerical status code</param>
        public SipStatusCode(int statusCode)
        {
            StatusCode = statusCode;
        }

        /// <summary>
        /// Gets the numerical status code
        /// </summary>
        public int StatusCode { get; protected set; }

        /// <summary>
        /// Gets a value indicating whether the status code represents a successful response
        /// </summary>
        public bool IsSuccess
        {
            get
            {
                if (StatusCode >= 200)
                {
                    return StatusCode <= 299;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the status code represents a session progress
        /// </summary>
        public bool IsSessionProgress
        {
            get { return StatusCode == 183; }
        }

        /// <summary>
        /// Gets a value indicating whether the status code represents a provisional response
        /// </summary>
        public bool IsProvisional
        {
            get
            {
                if (StatusCode >= 100)
                {
                    return StatusCode <= 199;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the status code represents a redirection response
        /// </summary>
        public bool IsRedirection
        {
            get
            {
                if (StatusCode >= 300)
                {
                    return StatusCode <= 399;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the status code represents a failure response
        /// </summary>
        public bool IsFailure
        {
            get
            {
                if (StatusCode >= 400)
                {
                    return StatusCode <= 699;
                }

                return false;
            }
        }
    }
}
