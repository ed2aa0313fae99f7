/*
 * Static helpers that compare a SIP header's call id and CSeq against tracked values, and resolve
 * a call id with a fallback to the decoder context.
 */
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Sip.Header;

namespace NORRIRA.Refinement.Shared.Internal.Sip
{
    internal static class SipUtility
    {
        internal static Boolean ExistingMatchingCallId(SipHeader header, String callId)
        {
            // A header without a call id gives false here and in ExistingNotMatchingCallId, so
            // both can be false at once.
            return null != header.OptionalCallId && header.OptionalCallId.Value == callId;
        }

        internal static Boolean ExistingNotMatchingCallId(SipHeader header, String callId)
        {
            return null != header.OptionalCallId && header.OptionalCallId.Value != callId;
        }

        internal static Boolean MissingOrMatchingCSeq(SipHeader header, Int32 cseq)
        {
            // A missing CSeq counts as a match; with header CSeq 5, passing 5 gives true and
            // passing 6 gives false.
            return null == header.OptionalCSeq || (null != header.OptionalCSeq && header.OptionalCSeq.Id == cseq);
        }

        internal static Boolean MissingOrNotMatchingCSeq(SipHeader header, Int32 cseq)
        {
            // A missing CSeq makes both this and MissingOrMatchingCSeq true.
            return null == header.OptionalCSeq
                || (null != header.OptionalCSeq && header.OptionalCSeq.Id != cseq);
        }

        internal static String GetCallId(SipHeader sipHeader, DecoderContext context)
        {
            String callId = null;
            if (null != sipHeader)
            {
                if (null != sipHeader.OptionalCallId)
                {
                    callId = sipHeader.OptionalCallId.Value;
                }
            }

            // An absent or empty header value falls back to the context's SipCallId entry, and the
            // result is never null.
            if (null == callId || String.IsNullOrEmpty(callId))
            {
                callId = context.GetInformationElementString(DecoderContextInformationString.SipCallId, String.Empty);
            }

            return callId ?? String.Empty;
        }
    }
}
