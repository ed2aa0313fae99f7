namespace NORRIRA.Decoder.Messages.Sip.Header.Fields
{
    using NORRIRA.Decoder.Messages.Sip.Utility;

    /// <summary>
    /// Implements the header field "RAck".
    /// </summary>
    public class RAck : FieldBase
    {
        /// <summary>
        /// Gets the method as <see cref="RequestMethod" />.
        /// </summary>
        public RequestMethod Method { get; internal set; }

        /// <summary>
        /// Gets the Cseq number as <see cref="int" />.
        /// </summary>
        public int CSeqNumber { get; internal set; }

        /// <summary>
        /// Gets the response sequence number as <see cref="uint" />.
        /// </summary>
        public uint ResponseSequenceNumber { get; internal set; }

        /// <summary>
        /// Gets the value as a <see cref="string" />.
        /// </summary>
        public string Value { get; internal set; }

        /// <summary>
        /// Gets whether the field was successfully parsed.
        /// </summary>
        internal override bool TryParse(string s)
        {
            bool result = false;
            var parts = SipParserHelper.SplitBySpaceOrTab(s, 3);

            uint responseSequenceNumber;
            if (parts.Length == 3 && uint.TryParse(parts[0], out responseSequenceNumber))
            {
                int cseqNumber;
                if (int.TryParse(parts[1], out cseqNumber))
                {
                    RequestMethod method;
                    if (RequestMethodParser.TryParse(parts[2], out method))
                    {
                        ResponseSequenceNumber = responseSequenceNumber;
                        CSeqNumber = cseqNumber;
                        Method = method;
                        result = true;
                    }
                }
            }

            return result;
        }
    }
}
