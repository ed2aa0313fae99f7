/*
 * Builds the GSM band-lock command text: the at+kgsmset= prefix followed by the comma-joined
 * arguments that BandLookup.BandArgumentLookupGsm holds for the given bands.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Pelrebex.Additions;

namespace NORRIRA.Equipment.Pelrebex.AT
{
    /// <summary>
    /// Class used to write the gsm band lock on the device.
    /// </summary>
    [Serializable]
    public partial class SetBandLockGsmFrame : CommandFrame
    {
        private static readonly string BandLockGsm;

        private static string BuildBandLockCommand(IEnumerable<BandDescriptor> bands)
        {
            string command = BandLockGsm;
            command += BuildArgument(bands);
            return command;
        }

        private static string BuildArgument(IEnumerable<BandDescriptor> bands)
        {
            // Bands whose Identity has no argument entry are dropped, not rejected; if none match,
            // the command ends at the equals sign. The arguments keep the order of the input
            // sequence.
            return bands.GenerateString(
                ",",
                band => BandLookup.BandArgumentLookupGsm.ContainsKey(band.Identity),
                band => BandLookup.BandArgumentLookupGsm[band.Identity]);
        }

        static SetBandLockGsmFrame()
        {
            BandLockGsm = "at+kgsmset=";
        }
    }
}
