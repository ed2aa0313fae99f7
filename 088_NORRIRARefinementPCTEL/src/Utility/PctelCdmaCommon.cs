using Pctel = NORRIRA.Refinement.Utility.CdmaScanning;

namespace NORRIRA.Refinement.PCTEL.Utility
{
    /// <summary>
    /// This is a static class for CDMA common code between DM2 family PCTEL technologies.
    /// </summary>
    public static class PctelCdmaCommon
    {
        /// <summary>
        /// Value for PCTEL RSSI pilot number when the Pilot Number is not valid.
        /// </summary>
        public const int InvalidPilotNumber = 512;

        /// <summary>
        /// Value for PCTEL RSSI pilot delay when the delay is invalid.
        /// </summary>
        public const int InvalidPilotDelay = 32767;

        /// <summary>
        /// Are any of the three major scan data items valid for this pilot data?
        /// If so, we return true. If not, then we return false.
        /// </summary>
        /// <param name="pilotData"></param>
        /// <returns></returns>
        public static bool IsAnyScanDataFullValid(Pctel.PilotData pilotData)
        {
            // Delay and DelaySpread count when they have a value, and EcIo only through its
            // validity flag. Any one of them is enough.
            return
                ((pilotData.EcIo.IsValid) || (pilotData.Delay.HasValue) ||
                 (pilotData.DelaySpread.HasValue));
        }

        public static bool IsDtiPilotStatusOk(uint pilotStatus)
        {
            // Only status zero passes; every nonzero status is rejected.
            return pilotStatus == 0u;
        }

        /// <summary>
        /// Checks the pilot number range and that the EcIo is consistent with the total Io.
        /// </summary>
        /// <param name="pilotData"></param>
        /// <param name="pilotId"></param>
        /// <param name="io"></param>
        /// <returns></returns>
        public static bool IsValidityOfScanDataOk(
            Pctel.PilotData pilotData,
            ushort pilotId,
            NORRIRA.Business.ReceivedSignalStrength io)
        {
            // CDMA Pilot Number is 9 bit, i.e. it ranges from 0 to (511).
            // Therefore if Pilot ID is greater than 511 then there is an issue.
            if (pilotId > 511)
            {
                // This also rejects InvalidPilotNumber, 512.
                return false;
            }

            if (!pilotData.EcIo.IsValid || !io.IsValid)
            {
                return false;
            }

            // validate EcIo
            double? adjustedIo = io.ToDouble(NORRIRA.DataModel.Unit.Dbm);
            double? ecio = pilotData.EcIo.ToDouble(NORRIRA.DataModel.Unit.Db);
            // The sum of Io in dBm and Ec/Io in dB must not be above zero. Example: -60 dBm and -5
            // dB give -65, accepted; 3 dBm and -2 dB give 1, rejected. If either conversion gives
            // null, the test is skipped and the data passes.
            if (adjustedIo.HasValue && ecio.HasValue && adjustedIo.Value + ecio.Value > 0.0)
            {
                return false; // not completely valid
            }

            // all data are considered valid
            return true;
        }
    }
}
