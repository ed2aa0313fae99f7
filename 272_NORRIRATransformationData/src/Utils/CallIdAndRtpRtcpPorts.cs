using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.Sip.Sdp;

namespace NORRIRA.Transformation.Data.Utils
{
    /// <summary>
    /// Keeps call id and rtp rtcp ports together.
    /// </summary>
    internal class CallIdAndRtpRtcpPorts
    {
        public CallIdAndRtpRtcpPorts(string callId, ReadOnlyCollection<RtpRtcpPortPair> localPorts)
        {
            this.LocalPorts = localPorts;
            this.CallId = callId;
        }

        /// <summary>
        /// Gets the call id.
        /// </summary>
        internal string CallId { get; private set; }

        /// <summary>
        /// Gets local ports.
        /// </summary>
        internal ReadOnlyCollection<RtpRtcpPortPair> LocalPorts { get; private set; }
    }
}
