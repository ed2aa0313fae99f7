namespace NORRIRA.Decoder.Messages.Sip.Header.Fields
{
    /// <summary>
    /// Implements the header field "Content-Length".
    /// </summary>
    public class ContentLength : FieldBase
    {
        /// <summary>
        /// Gets the value as <see cref="int" />.
        /// </summary>
        public int Value { get; private set; }

        /// <summary>
        /// Gets whether the field was successfully parsed.
        /// </summary>
        internal override bool TryParse(string s)
        {
            bool result = false;
            int value;
            if (int.TryParse(s, out value))
            {
                Value = value;
                result = true;
            }

            return result;
        }
    }
}
