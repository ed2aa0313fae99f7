/*
 * Keeps, for each scan id, the band code taken from top-N pilot scan requests and scan start
 * requests, on top of the session tracking of its base classes, so callers can ask for a scan's
 * band class. Band entries are dropped through the same Remove and RemoveAll overrides that the
 * base's stop-scan handling calls, so bands and active sessions are cleared together.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Refinement.PCTEL.Internal;
using NORRIRA.Refinement.Utility.CdmaScanning;

namespace NORRIRA.Refinement.PCTEL.Utility
{
    public class PctelAsn1DerCdmaTopNPilotScanSessionHelper : PctelAsn1DerTopNPilotScanSessionHelper
    {
        /// <summary>
        /// Filled only for scans whose session was accepted; an entry lives until its scan id is
        /// removed.
        /// </summary>
        private readonly Dictionary<int, PctelBandCodes> scanIdsToBandCodes = new Dictionary<int, PctelBandCodes>();

        public PctelAsn1DerCdmaTopNPilotScanSessionHelper(Func<bool> removeAll, Func<int, bool> remove, Action<DataModel.UtcTime> create,
            params PctelProtocolCodes[] supportedProtocols)
            :   base(removeAll, remove, create, supportedProtocols)
        {
        }

        public CdmaBandClass GetBandClassOrDefault(int scanId, CdmaBandClass defaultValue)
        {
            PctelBandCodes bandCode;
            // A scan id with no stored band gives the caller's default, not a converted value.
            return scanIdsToBandCodes.TryGetValue(scanId, out bandCode) ? PctelConversionHelper.ConvertToBandClass(bandCode) : defaultValue;
        }

        protected override void RemoveAll()
        {
            scanIdsToBandCodes.Clear();
            base.RemoveAll();
        }

        protected override bool Remove(int scanId)
        {
            scanIdsToBandCodes.Remove(scanId);
            return base.Remove(scanId);
        }

        protected override bool OnTopNPilotRequest(int scanId, IeTopNPilotRequestBody body)
        {
            bool added = false;
            // The base returns false for an unsupported or missing protocol and for an id that is
            // already active, so a repeated request for the same id keeps the band stored first.
            if (base.OnTopNPilotRequest(scanId, body))
            {
                if (body.OptionalChannels != null)
                {
                    if (body.OptionalChannels.OptionalBand != null)
                    {
                        this.scanIdsToBandCodes[scanId] = (PctelBandCodes)body.OptionalChannels.OptionalBand.Value.Value;
                    }
                }

                added = true;
            }
            return added;
        }

        protected override void AddNorriraScanRequest(PctelNorriraScanStartRequestMessage.ScanRequestsElement scanRequestItem)
        {
            base.AddNorriraScanRequest(scanRequestItem);
            // Unlike the top-N path, this overwrites any band already stored for the id.
            this.scanIdsToBandCodes[scanRequestItem.ScanId] = (PctelBandCodes)scanRequestItem.BandCode;
        }
    }
}
