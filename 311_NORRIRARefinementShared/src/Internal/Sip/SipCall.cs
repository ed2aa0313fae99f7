/*
 * Tracks one SIP call by its call id, holding its dialogs keyed by (from, to) pair and the CSeq of
 * a pending session, which SetPendingAsCurrent resets to -1.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Sip.Header;

namespace NORRIRA.Refinement.Shared.Internal.Sip
{
    internal class SipCall
    {
        private readonly Dictionary<Tuple<String, String>, SipDialog> dialogs;

        internal SipCall(String callId)
        {
            dialogs = new Dictionary<Tuple<string, string>, SipDialog>();

            CallId = callId;
        }

        internal String CallId { get; private set; }

        internal Int32 DialogCount { get { return dialogs.Count; } }

        //Pending until INVITE got 200 OK

        internal void SetPendingSessions(Int32 cseqId)
        {
            PendingSessionCSeq = cseqId;
        }

        internal Int32 PendingSessionCSeq { get; private set; }

        internal void SetPendingAsCurrent()
        {
            PendingSessionCSeq = -1;
        }
        internal void TryAddDialog(String from, String to)
        {
            // Tuple keys compare by value, so adding the same pair again replaces that dialog
            // instead of throwing.
            dialogs[new Tuple<String, String>(from, to)] = new SipDialog(from, to);
        }

        internal void RemoveDialog(String from, String to)
        {
            // Null parts are ignored, and removing a pair that is not stored does nothing.
            if (from != null && to != null) { dialogs.Remove(new Tuple<String, String>(from, to)); }
        }
    }
}
