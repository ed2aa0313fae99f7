namespace NORRIRA.Decoder.Messages.Sip.Header.Fields
{
    /// <summary>
    /// Base template for all field implementations.
    /// </summary>
    public abstract class FieldBase
    {
        /// <summary>
        /// Gets whether the field was successfully parsed.
        /// </summary>
        internal abstract bool TryParse(string s);
    }
}
