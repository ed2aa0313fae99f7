namespace NORRIRA.Decoder.Messages.Sip.Header.Fields
{
    /// <summary>
    ///     Provides decoded data regarding a Call Id sip field.
    /// </summary>
    public class CallId : FieldBase
    {
        private string callId;

        /// <summary>
        /// Gets the value of the call identifier.
        /// </summary>
        public string Value
        {
            get
            {
                return this.callId;
            }

            internal set
            {
                this.callId = value;
            }
        }

        internal override bool TryParse(string s)
        {
            Value = s;
            return true;
        }
    }
}
