/*
 * Adds a set of supported protocol codes to the scan session tracking, so subclasses can accept
 * sessions only for the protocols given at construction.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Refinement.PCTEL.Utility
{
    public class PctelAsn1DerTechnologyScanSessionHelper : PctelAsn1DerScanSessionHelper
    {
        private readonly HashSet<PctelProtocolCodes> supportedProtocols;

        public PctelAsn1DerTechnologyScanSessionHelper(Func<bool> removeAll, Func<int, bool> remove, Action<DataModel.UtcTime> create,
            params PctelProtocolCodes[] supportedProtocols)
            :   base(removeAll, remove, create)
        {
            // The params array is copied into a set; passing no codes gives an empty set, so no
            // protocol counts as supported.
            this.supportedProtocols = new HashSet<PctelProtocolCodes>(supportedProtocols);
        }

        public bool HasSupportedScanProtocol(int scanId)
        {
            // True exactly when the scan id has an active session; the protocol is not checked
            // here.
            return HasActiveSession(scanId);
        }

        protected virtual void AddNorriraScanRequest(PctelNorriraScanStartRequestMessage.ScanRequestsElement scanRequestItem)
        {
            OnScanSession(scanRequestItem.ScanId);
        }

        protected bool IsSupportedProtocol(PctelProtocolCodes protocolCode)
        {
            return this.supportedProtocols.Contains(protocolCode);
        }
    }
}
