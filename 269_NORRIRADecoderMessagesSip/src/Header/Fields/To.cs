/*
 * Keeps the raw To header text unparsed and flags an emergency call when that text contains the
 * sos service URN, compared case-sensitively.
 */
using System;
using NORRIRA.Decoder.Messages.Sip.Header.Fields;
using NORRIRA.Decoder.Messages.Sip.Utility;

namespace NORRIRA.Decoder.Messages.Sip.Header.Fields
{
    public class To : FieldBase
    {
        private const string EmergencyCallUrn = "urn:service:sos";

        public string Value { get; internal set; }

        public bool EmergencyCall
        {
            get { return !string.IsNullOrEmpty(Value) && Value.Contains(EmergencyCallUrn); }
        }

        /// <summary>
        /// Accepts any input, so To never fails to parse; a null input makes EmergencyCall false.
        /// </summary>
        internal override bool TryParse(string s)
        {
            this.Value = s;
            return true;
        }
    }
}
