using NORRIRA.Decoder.Messages.Sip.Utility;

namespace NORRIRA.Decoder.Messages.Sip
{
    /// <summary>
    /// Sip status line
    /// </summary>
    public partial class StatusLine : SipStatusCode
    {
        /// <summary>
        /// Creates a instance of a status line.
        /// </summary>
        /// <param name="line">The complete status line string</param>
        /// <returns>A <see cref="NORRIRA.Decoder.Messages.Sip.StatusLine"/> instance if it's a status line, else null</returns>
        public static StatusLine Create(string line)
        {
            StatusLine statusLine = null;
            var splits = SipParserHelper.SplitStartLine(line, 3);
            if (splits.Length >= 2)
            {
                if (splits[0] == "SIP/2.0")
                {
                    int statusCode;
                    if (int.TryParse(splits[1], out statusCode))
                    {
                        if (splits.Length >= 3)
                        {
                            statusLine = new StatusLine(statusCode, splits[2]);
                        }
                        else
                        {
                            statusLine = new StatusLine(statusCode);
                        }
                    }
                }
            }

            return statusLine;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NORRIRA.Decoder.Messages.Sip.StatusLine"/> class.
        /// </summary>
        /// <param name="statusCode">The numerical status code</param>
        /// <param name="reasonPhrase">The human readable string</param>
        protected StatusLine(int statusCode)
            : base(statusCode)
        {
        }

        protected StatusLine(int statusCode, string reasonPhrase)
            : base(statusCode)
        {
            ReasonPhrase = reasonPhrase;
        }

        /// <summary>
        /// Gets the Response-Phrase human readable string
        /// </summary>
        public string ReasonPhrase { get; private set; }
    }
}
