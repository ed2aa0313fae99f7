namespace NORRIRA.Decoder.Messages.Sip.Header.Fields
{
    /// <summary>
    /// Implements the header field "Expires".
    /// </summary>
    public class Expires : FieldBase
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
            int value;
            if (int.TryParse(s, out value))
            {
                Value = value;
                return true;
            }

            return false;
        }
    }
}
