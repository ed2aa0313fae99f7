/*
 * Holds the SIP-side state of one call-control context: the active call id and CSeq, a pending
 * call id and CSeq taken from an INVITE request, a cancel flag, a live dictionary of SIP calls
 * keyed by string, a set of ended call ids and an emergency-call detector. The update methods copy
 * header values in, and Reset wipes the per-call values while remembering which calls were
 * current. A CSeq of int.MinValue marks "no CSeq" throughout.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Internal.Sip;
using NORRIRA.Refinement.Utility.Event;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Voip
{
    internal sealed class VoipCallControlEventContext
    {
        private readonly Dictionary<string, SipCall> currentCalls;
        /// <summary>
        /// Ids are added here only by Reset and never removed, so they persist across resets.
        /// </summary>
        private readonly HashSet<string> endedCalls;
        private string callId;
        private string pendingCallId;
        private int cSeq;
        private int pendingCSeq;
        private bool cancelPending;
        private readonly SipEmergencyCallEstablishedDetector sipEmergencyCallEstablishedDetector;

        internal void Reset()
        {
            this.sipEmergencyCallEstablishedDetector.Reset();
            this.PendingCSeq = int.MinValue;
            this.PendingCallId = string.Empty;
            this.CallId = string.Empty;
            this.CSeq = int.MinValue;
            // The keys must be copied into endedCalls before Clear below, or HasEnded could not
            // recognise calls that were active at the reset.
            foreach (string x in this.currentCalls.Keys)
            {
                this.endedCalls.Add(x);
            }
            this.currentCalls.Clear();
            this.CancelPending = false;
            // ClearPending runs last, so PendingCallId ends as null rather than the empty string
            // set above, while CallId stays empty.
            this.ClearPending();
        }

        internal string PendingCallId
        {
            get
            {
                return this.pendingCallId;
            }
            set
            {
                this.pendingCallId = value;
            }
        }

        internal string CallId
        {
            get
            {
                return this.callId;
            }
            set
            {
                this.callId = value;
            }
        }

        internal int CSeq
        {
            get
            {
                return this.cSeq;
            }
            set
            {
                this.cSeq = value;
            }
        }

        internal int PendingCSeq
        {
            get
            {
                return this.pendingCSeq;
            }
            set
            {
                this.pendingCSeq = value;
            }
        }

        internal void UpdateFromMessage(SipBaseMessage msg)
        {
            // A message without a Call-ID header leaves CallId null, and one without a CSeq leaves
            // int.MinValue, the same sentinel Reset uses.
            this.CallId = msg.SipHeader.OptionalCallId != null ? msg.SipHeader.OptionalCallId.Value : null;
            this.CSeq = msg.SipHeader.OptionalCSeq != null ? msg.SipHeader.OptionalCSeq.Id : int.MinValue;
        }

        /// <summary>
        /// This uses the same header mapping as UpdateFromMessage, but it writes only the pending
        /// fields and leaves the active CallId and CSeq untouched.
        /// </summary>
        internal void UpdatePending(SipInviteRequestMessage msg)
        {
            this.PendingCallId = msg.SipHeader.OptionalCallId != null ? msg.SipHeader.OptionalCallId.Value : null;
            this.PendingCSeq = msg.SipHeader.OptionalCSeq != null ? msg.SipHeader.OptionalCSeq.Id : int.MinValue;
        }

        internal void ClearPending()
        {
            this.PendingCallId = null;
            this.PendingCSeq = int.MinValue;
        }

        internal bool CancelPending
        {
            get { return this.cancelPending; }
            set { this.cancelPending = value; }
        }

        /// <summary>
        /// Callers add and remove entries in this dictionary directly; Reset later moves all of its
        /// keys into the ended set.
        /// </summary>
        internal Dictionary<string, SipCall> CurrentCalls
        {
            get { return this.currentCalls; }
        }

        internal SipEmergencyCallEstablishedDetector SipEmergencyCallEstablishedDetector
        {
            get { return this.sipEmergencyCallEstablishedDetector; }
        }

        /// <summary>
        /// This returns true only for ids that were keys of CurrentCalls at some Reset; a null id
        /// is never stored, so it gives false.
        /// </summary>
        internal bool HasEnded(string callId)
        {
            return this.endedCalls.Contains(callId);
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public VoipCallControlEventContext()
        {
            currentCalls = new Dictionary<string, SipCall>();
            endedCalls = new HashSet<string>();
            sipEmergencyCallEstablishedDetector = new SipEmergencyCallEstablishedDetector();
        }
    }
}
