/*
 * Opens scan sessions from scan requests whose top-N or enhanced top-N body names a supported
 * protocol, and from scan start entries whose protocol code is supported. Each accepted id goes
 * through the base's OnScanSession, and the virtual hooks let subclasses read more from the same
 * request.
 */
using System;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Refinement.PCTEL.Utility
{
    public class PctelAsn1DerTopNPilotScanSessionHelper : PctelAsn1DerTechnologyScanSessionHelper
    {
        public PctelAsn1DerTopNPilotScanSessionHelper(Func<bool> removeAll, Func<int, bool> remove, Action<DataModel.UtcTime> create,
            params PctelProtocolCodes[] supportedProtocols)
            :   base(removeAll, remove, create, supportedProtocols)
        {
        }

        public virtual void OnPctelScanRequest(PctelIcdScanRequest msg)
        {
            // A request is ignored unless it decodes and has both a scan id and a body.
            if (msg.TryDecodeMessage() && msg.OptionalScanId != null && msg.OptionalBody != null)
            {
                var id = msg.OptionalScanId.Value.Value;
                if (msg.OptionalBody.OptionalTopNPilot != null)
                {
                    this.OnTopNPilotRequest(id, msg.OptionalBody.OptionalTopNPilot);
                }

                // Not an else: a body carrying both parts reaches both handlers with the same id.
                if (msg.OptionalBody.OptionalETopNSignal != null)
                {
                    this.OnETopNPilotRequest(id, msg.OptionalBody.OptionalETopNSignal);
                }
            }
        }

        /// <summary>
        /// If mobile is connected as motorolla we do not get that ScanRequest but we get ScanStartRequest message, hence this.
        /// </summary>
        /// <param name="msg"></param>
        public void OnNorriraScanStartRequest(PctelNorriraScanStartRequestMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                foreach (var scanElementItem in msg.ScanRequests)
                {
                    // Entries with unsupported protocol codes are skipped, so one message can open
                    // sessions for only some of its scans.
                    if (IsSupportedProtocol((PctelProtocolCodes)scanElementItem.ProtocolCode))
                    {
                        AddNorriraScanRequest(scanElementItem);
                    }
                }
            }
        }

        /// <summary>
        /// True only when the protocol is present and supported and the session is new; subclasses
        /// use this to decide whether to record more.
        /// </summary>
        protected virtual bool OnTopNPilotRequest(int scanId, IeTopNPilotRequestBody body)
        {
            if (body.OptionalChannels != null &&
                body.OptionalChannels.OptionalProtocol != null)
            {
                PctelProtocolCodes protocolCode = (PctelProtocolCodes)body.OptionalChannels.OptionalProtocol.Value.Value;
                if (this.IsSupportedProtocol(protocolCode))
                {
                    return OnScanSession(scanId);
                }
            }
            return false;
        }

        protected virtual void OnETopNPilotRequest(int scanId, IeEnhancedTopNSignalRequestBody body)
        {
            if (body.OptionalChannelOrFrequency != null
                && body.OptionalChannelOrFrequency.OptionalChannel != null
                && body.OptionalChannelOrFrequency.OptionalChannel.OptionalProtocol != null)
            {
                PctelProtocolCodes protocolCode = (PctelProtocolCodes)body.OptionalChannelOrFrequency.OptionalChannel.OptionalProtocol.Value.Value;
                if (this.IsSupportedProtocol(protocolCode))
                {
                    // The result is discarded, so this path gives subclasses no way to tell a new
                    // session from a repeated one.
                    this.OnScanSession(scanId);
                }
            }
        }
    }
}
