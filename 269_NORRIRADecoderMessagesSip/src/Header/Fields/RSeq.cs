/*
 * Parses an RSeq header body into an unsigned 32-bit response sequence number. The parse succeeds
 * only when the split input yields exactly one token that UInt32.TryParse accepts.
 */
using System;
using NORRIRA.Decoder.Messages.Sip.Utility;

namespace NORRIRA.Decoder.Messages.Sip.Header.Fields
{
    public class RSeq : FieldBase
    {
        public UInt32 ResponseSequenceNumber { get; internal set; }
        public string Value { get; internal set; }

        internal override bool TryParse(string s)
        {
            bool ret = false;
            string[] tokens = SipParserHelper.SplitBySpaceOrTab(s, 1);
            UInt32 rspSeqNum;
            // Negative, overflowing or non-numeric text fails here and leaves the previous number
            // unchanged.
            if (tokens.Length == 1 && UInt32.TryParse(tokens[0], out rspSeqNum))
            {
                ResponseSequenceNumber = rspSeqNum;
                ret = true;
            }

            return ret;
        }
    }
}
