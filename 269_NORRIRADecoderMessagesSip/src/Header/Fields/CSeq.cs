/*
 * Decodes a SIP CSeq value, a sequence number followed by a request method, into the Id and Method
 * properties. TryParse fills both of them or neither.
 */
namespace NORRIRA.Decoder.Messages.Sip.Header.Fields
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.Sip.Utility;

    /// <summary>
    ///     Provides decoded data for a SIP command sequence (CSeq) field.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1722:IdentifiersShouldNotHaveIncorrectPrefix", Justification = "Reviwed, suppression OK here")]
    public class CSeq : FieldBase
    {
        private RequestMethod method;
        private int id;

        /// <summary>
        ///     Gets the method.
        /// </summary>
        public RequestMethod Method
        {
            get
            {
                return this.method;
            }

            internal set
            {
                this.method = value;
            }
        }

        /// <summary>
        ///     Gets the sequence id.
        /// </summary>
        public int Id
        {
            get
            {
                return this.id;
            }

            internal set
            {
                this.id = value;
            }
        }

        internal override bool TryParse(string s)
        {
            bool success = false;
            int id;
            // Asks the helper for two space- or tab-separated parts. Any other count fails the
            // parse, so a lone number or a lone method is rejected.
            string[] splitString = SipParserHelper.SplitBySpaceOrTab(s, 2);
            if (splitString.Length == 2)
            {
                RequestMethod method;
                // The method is checked before the number. For "314 X", part [1] "X" must be
                // accepted by RequestMethodParser, and then part [0] "314" gives Id 314.
                if (RequestMethodParser.TryParse(splitString[1], out method))
                {
                    if (int.TryParse(splitString[0], out id))
                    {
                        // The properties are set only after both parts succeed, so a failed parse
                        // leaves any earlier Method and Id untouched.
                        this.Method = method;
                        this.Id = id;
                        success = true;
                    }
                }
            }

            return success;
        }
    }
}
