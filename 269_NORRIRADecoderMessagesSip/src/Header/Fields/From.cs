namespace NORRIRA.Decoder.Messages.Sip.Header.Fields
{
    /// <summary>
    /// Implements the header field "From".
    /// </summary>
    public class From : FieldBase
    {
        /// <summary>
        /// Gets the value as a <see cref="string" />.
        /// </summary>
        public string Value { get; internal set; }

        /// <summary>
        /// Gets whether the field was successfully parsed.
        /// </summary>
        internal override bool TryParse(string s)
        {
            Value = s;
            return true;
        }
    }
}
