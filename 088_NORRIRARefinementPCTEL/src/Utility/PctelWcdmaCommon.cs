using Pctel = NORRIRA.Refinement.Utility.WcdmaScanning;

namespace NORRIRA.Refinement.PCTEL.Utility
{
    /// <summary>
    /// This is a static class for WCDMA common code between DM2 family PCTEL technologies.
    /// </summary>
    public static class PctelWcdmaCommon
    {
        /// <summary>
        /// Returns true if the provided pilot data block has data in ANY of the fields.
        /// </summary>
        /// <param name="scanDataItem"></param>
        /// <returns></returns>
        public static bool IsAnyScanDataFullValid(this Pctel.WcdmaPilotScanDataItem scanDataItem)
        {
            // Each field has its own absent marker: int.MinValue, -32768, zero, or the validity
            // flag. A real Sir or RakeFingers of zero therefore counts as absent.
            return scanDataItem.PeakEcIo.IsValid ||
                scanDataItem.TimeOffset != int.MinValue ||
                scanDataItem.AggregatedEcIo.IsValid ||
                scanDataItem.DelaySpread != -32768 ||
                scanDataItem.PschEcIo.IsValid ||
                scanDataItem.SschEcIo.IsValid ||
                scanDataItem.RakeFingers != 0 ||
                scanDataItem.Sir != 0;
        }

        public static bool IsValidityOfScanDataOk(
            Pctel.WcdmaPilotScanDataItem dataBlock,
            ushort pilotId,
            NORRIRA.Business.ReceivedSignalStrength io)
        {
            if (pilotId > 511)
            {
                // invalid PN
                return false;
            }

            // Check EcIo validity
            double? adjustedIo = io.ToDouble(NORRIRA.DataModel.Unit.Dbm);
            double? ecio = dataBlock.PeakEcIo.ToDouble(NORRIRA.DataModel.Unit.Db);
            // Validity flags are not checked first, and a null conversion skips the test and
            // passes. Example: -70 dBm and -8 dB sum to -78, accepted.
            if (ecio.HasValue && adjustedIo.HasValue && ((adjustedIo.Value + ecio.Value) > 0))
            {
                // not completely valid
                return false;
            }

            // Validity is good.
            return true;
        }

        public static bool IsDtiPilotStatusOk(uint pilotStatus)
        {
            // Only status zero passes.
            return pilotStatus == 0u;
        }
    }
}
