using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Refinement.PCTEL.Utility
{
    /// <summary>
    /// This is just a specialization of the normal techscan helper to better deal with scanning
    /// ASN1 DER RSSI messages.
    /// </summary>
    public partial class PctelAsn1DerRssiScanSessionHelper :
        PctelAsn1DerTechnologyScanSessionHelper
    {
        /// <summary>
        /// Maps a scan id to the band code given at scan start. OnScanChannels and
        /// AddNorriraScanRequest write it, and Remove and RemoveAll empty it.
        /// </summary>
        private readonly Dictionary<int, PctelBandCodes> scanIdsToBandCodes;

        /// <summary>
        /// Messages that fail to decode, or lack a scan id, body or RSSI part, are dropped without
        /// notice.
        /// </summary>
        public virtual void OnPctelScanRequest(PctelIcdScanRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                if ((null != msg.OptionalScanId) && (null != msg.OptionalBody))
                {
                    int scanId = msg.OptionalScanId.Value.Value;
                    if (null != msg.OptionalBody.OptionalRssi)
                    {
                        OnRssiRequest(scanId, msg.OptionalBody.OptionalRssi);
                    }
                }
            }
        }

        public void OnScanChannels(int scanId, IeChannelList ieChannelList)
        {
            if (null != ieChannelList.OptionalProtocol)
            {
                var protocolCode =
                    (PctelProtocolCodes) ieChannelList.OptionalProtocol.Value.Value;
                if (IsSupportedProtocol(protocolCode))
                {
                    OnScanSession(scanId);
                    // A session is registered even without a band, in which case GetScannedBand
                    // reports Zero for it.
                    if (null != ieChannelList.OptionalBand)
                    {
                        // The indexer overwrites any band already stored for this scan id rather
                        // than throwing as Add would.
                        scanIdsToBandCodes[scanId] =
                            (PctelBandCodes) ieChannelList.OptionalBand.Value.Value;
                    }
                }
            }
        }

        public void OnNorriraScanStartRequest(PctelNorriraScanStartRequestMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                foreach (var scanRequest in msg.ScanRequests)
                {
                    // Each request in the batch is filtered on its own. Unsupported ones are
                    // skipped and the rest are still added.
                    if (IsSupportedProtocol((PctelProtocolCodes) scanRequest.ProtocolCode))
                    {
                        AddNorriraScanRequest(scanRequest);
                    }
                }
            }
        }

        /// <summary>
        /// This method is for DERIVED CLASSES.
        /// Goes into the RssiScanBody structure to extract the Channels list. ScanId is for that
        /// channel list.
        /// </summary>
        /// <param name="scanId"></param>
        /// <param name="body"></param>
        protected virtual void OnRssiRequest(int scanId, IeRssiRequestBody body)
        {
            if (null != body.OptionalChannels)
            {
                OnScanChannels(scanId, body.OptionalChannels);
            }
        }

        /// <summary>
        /// This is called whenever the received ASN.1 RssiScan Start command says to Clear
        /// all the existing ASN.1 RssiScanning requests.
        /// </summary>
        protected override void RemoveAll()
        {
            // our specialization.
            scanIdsToBandCodes.Clear();

            // our parent's generic technologies framework
            base.RemoveAll();
        }

        /// <summary>
        /// This override allows us to catch and filter out the scan Ids for this technology.
        /// </summary>
        /// <param name="scanId"></param>
        protected override bool Remove(int scanId)
        {
            // Removing an unknown id is a no-op here, so the result reflects only the base class.
            scanIdsToBandCodes.Remove(scanId);

            return base.Remove(scanId);
        }

        /// <summary>
        /// This is called once per ASN1 DER NORRIRA request, for requests to use this technology.
        /// The generic framework will filter this down to things that are configured to use
        /// this kind of RSSI scanning.
        /// Derived classes can extend or interrupt this (as they prefer) to add other things
        /// relating to NORRIRA scan requests.
        /// </summary>
        /// <param name="scanRequestItem"></param>
        protected override void AddNorriraScanRequest(
            PctelNorriraScanStartRequestMessage.ScanRequestsElement scanRequestItem)
        {
            // The base runs first, so if it throws, no band is stored for this id.
            base.AddNorriraScanRequest(scanRequestItem);
            scanIdsToBandCodes[(int) scanRequestItem.ScanId] =
                (PctelBandCodes) (int) scanRequestItem.BandCode;
        }

        /// <summary>
        /// Given the appropriate PCTEL scan id, this method returns the
        /// PctelBandCodes that was assigned at the technology scanner's
        /// configuration time (i.e. scan start time).
        /// If the scanId isn't found, the result is PctelBandCodes.Zero,
        /// which is also the "no band configured/not applicable" value
        /// for most ASN.1 DER PCTEL messages.
        /// </summary>
        /// <param name="scanId"></param>
        /// <returns></returns>
        public PctelBandCodes GetScannedBand(int scanId)
        {
            PctelBandCodes returnValue;
            if (scanIdsToBandCodes.TryGetValue(scanId, out returnValue))
            {
                return returnValue;
            }
            // An unknown id and one registered without a band both give Zero, so callers cannot
            // tell them apart.
            return PctelBandCodes.Zero;
        }
    }
}
