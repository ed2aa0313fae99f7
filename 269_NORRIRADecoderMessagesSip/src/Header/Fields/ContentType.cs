namespace NORRIRA.Decoder.Messages.Sip.Header.Fields
{
    using System.Diagnostics.CodeAnalysis;
    /// <summary>
    /// Provides decoded data for a SIP content type field.
    /// </summary>
    public class ContentType : FieldBase
    {
        private string value;

        /// <summary>
        /// Gets the value of the attribute.
        /// </summary>
        public string Value
        {
            get
            {
                return this.value;
            }

            private set
            {
                this.value = value;
            }
        }

        internal override bool TryParse(string s)
        {
            Value = s;

            return true;
        }
    }
}
