namespace NORRIRA.Transformation.Data.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using NORRIRA.Core;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.Decoder.Messages.Sip.Header;
    using NORRIRA.Decoder.Messages.Sip.Header.Fields;
    using NORRIRA.Decoder.Messages.Sip.Sdp;

    /// <summary>
    /// Tracks SIP calls based on the Call-ID.
    /// </summary>
    internal class SipCall
    {
        /// <summary>
        /// Holds Rtp/Rtcp ports collected from audio media specifications of SDP messages including the audio media type.
        /// </summary>
        private readonly List<RtpRtcpPortPair> audioPorts;

        /// <summary>
        /// Holds Rtp/Rtcp ports collected from video media specifications of SDP messages including the video media type.
        /// </summary>
        private readonly List<RtpRtcpPortPair> videoPorts;

        /// <summary>
        /// Holds SIP dialogs of a given SIP session (as indicated by the Call-ID).
        /// </summary>
        private readonly Dictionary<Tuple<string, string>, SipDialog> dialogs;

        /// <summary>
        /// Backing field for CallId.
        /// </summary>
        private string callId;

        /// <summary>
        /// Backing field for PendingSessionCSeq.
        /// </summary>
        private int pendingSessionCSeq;

        /// <summary>
        /// Sip port pairs of the message to take effect.
        /// </summary>
        private ReadOnlyCollection<RtpRtcpPortPair> pendingAudioSessionPorts;

        /// <summary>
        /// Sip port pairs of the message to take effect.
        /// </summary>
        private ReadOnlyCollection<RtpRtcpPortPair> pendingVideoSessionPorts;

        /// <summary>
        /// Initializes a new instance of the <see cref="SipCall"/> class.
        /// </summary>
        /// <param name="callId">The unique id of the SIP call.</param>
        internal SipCall(string callId)
        {
            this.audioPorts = new List<RtpRtcpPortPair>();
            this.videoPorts = new List<RtpRtcpPortPair>();
            this.dialogs = new Dictionary<Tuple<string, string>, SipDialog>();

            this.CallId = callId;
        }

        /// <summary>
        /// Gets the RtpRtcp port pairs of the audio medium in an SDP message.
        /// </summary>
        internal ReadOnlyCollection<RtpRtcpPortPair> AudioPorts
        {
            get
            {
                // The view tracks the live list, so later SetSessionPorts calls show through
                // collections handed out earlier.
                return this.audioPorts.AsReadOnly();
            }
        }

        /// <summary>
        /// Gets the RtpRtcp port pairs of the video medium in an SDP message.
        /// </summary>
        internal ReadOnlyCollection<RtpRtcpPortPair> VideoPorts
        {
            get
            {
                return this.videoPorts.AsReadOnly();
            }
        }

        /// <summary>
        /// Gets the call id uniquely identifying the call.
        /// </summary>
        internal string CallId
        {
            get
            {
                return this.callId;
            }

            private set
            {
                this.callId = value;
            }
        }

        /// <summary>
        /// Gets the number of dialogs in the session.
        /// </summary>
        internal int DialogCount
        {
            get
            {
                return this.dialogs.Count;
            }
        }

        /// <summary>
        /// Sets an id to be set as current when a proper response with the expected cseq is received.
        /// </summary>
        /// <param name="audioSessionPorts">
        /// A collection of Sip port pairs to take effect.
        /// </param>
        /// <param name="videoSessionPorts">
        /// A collection of Sip port pairs to take effect.
        /// </param>
        /// <param name="cseqId">
        /// The SIP message with cseqId needs to be acknowledged before updating current ports.
        /// </param>
        internal void SetPendingSessions(
            ReadOnlyCollection<RtpRtcpPortPair> audioSessionPorts,
            ReadOnlyCollection<RtpRtcpPortPair> videoSessionPorts,
            int cseqId)
        {
            // The collections are kept as given and are copied into the current lists only by
            // SetPendingAsCurrent.
            this.pendingAudioSessionPorts = audioSessionPorts;
            this.pendingVideoSessionPorts = videoSessionPorts;
            this.PendingSessionCSeq = cseqId;
        }

        /// <summary>
        /// Gets a pending session id.
        /// </summary>
        internal int PendingSessionCSeq
        {
            get
            {
                return this.pendingSessionCSeq;
            }

            private set
            {
                this.pendingSessionCSeq = value;
            }
        }

        /// <summary>
        /// Sets multiple ports needed to separate the media data in case of a multi-codec call.
        /// </summary>
        /// <param name="audioSessionPorts">Collection of ports for audio sessions.</param>
        /// <param name="videoSessionPorts">Collection of ports for video sessions.</param>
        internal void SetSessionPorts(
            ReadOnlyCollection<RtpRtcpPortPair> audioSessionPorts,
            ReadOnlyCollection<RtpRtcpPortPair> videoSessionPorts)
        {
            // The audio ports.
            this.audioPorts.Clear();
            // Both arguments must be non-null. Each list is cleared and refilled, so earlier ports
            // are always replaced, never merged.
            foreach (var port in audioSessionPorts)
            {
                this.audioPorts.Add(port);
            }

            // The video ports.
            this.videoPorts.Clear();
            foreach (var port in videoSessionPorts)
            {
                this.videoPorts.Add(port);
            }
        }

        /// <summary>
        /// Updates the current ports with the saved ports, and resets the saved ports.
        /// </summary> 
        internal void SetPendingAsCurrent()
        {
            // SetPendingSessions must be called first, since null pending collections make the
            // copy throw. The pending ports are kept afterwards, so a second call applies them
            // again.
            this.SetSessionPorts(this.pendingAudioSessionPorts, this.pendingVideoSessionPorts);
            // -1 marks that nothing is pending. A new call starts at 0 instead.
            this.PendingSessionCSeq = -1;
        }

        /// <summary>
        /// Tries to add a dialog to the collection.
        /// </summary>
        /// <param name="from">The source.</param>
        /// <param name="to">The destination.</param>
        internal void TryAddDialog(string from, string to)
        {
            // The indexer replaces an existing dialog with the same pair, so a duplicate never
            // throws.
            this.dialogs[new Tuple<string, string>(from, to)] = new SipDialog(from, to);
        }

        /// <summary>
        /// Remove a dialog from dialog collection of a call.
        /// </summary>
        /// <param name="from">Owner.</param>
        /// <param name="to">Target.</param>
        internal void RemoveDialog(From from, To to)
        {
            // With a missing header nothing is removed. The key is ordered, so from and to must
            // match the order used in TryAddDialog.
            if (from != null && to != null)
            {
                this.dialogs.Remove(new Tuple<string, string>(from.Value, to.Value));
            }
        }
    }
}
