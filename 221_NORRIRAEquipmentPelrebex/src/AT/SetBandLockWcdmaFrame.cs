/*
 * Builds the WCDMA band-lock command: at+krbndset= followed by the comma-joined arguments that
 * BandLookup.BandArgumentLookupWcdma holds for each given band's Identity.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Equipment.AT;
using System;
using NORRIRA.Equipment.Pelrebex.Additions;

namespace NORRIRA.Equipment.Pelrebex.AT
{
    /// <summary>
    /// Class used to set the wcdma band lock on the device.
    /// </summary>
    [Serializable]
    public partial class SetBandLockWcdmaFrame : CommandFrame
    {
        private static readonly string BandLockWcdma;

        private static string BuildBandLockCommand(IEnumerable<BandDescriptor> bands)
        {
            string command = BandLockWcdma;
            command += BuildArgument(bands);
            return command;
        }

        private static string BuildArgument(IEnumerable<BandDescriptor> bands)
        {
            // The validator filters on ContainsKey, so the converter's indexer only sees mapped
            // identities; unmapped bands are skipped, and an empty selection leaves just
            // at+krbndset=.
            return bands.GenerateString(
                ",",
                band => BandLookup.BandArgumentLookupWcdma.ContainsKey(band.Identity),
                band => BandLookup.BandArgumentLookupWcdma[band.Identity]);
        }

        static SetBandLockWcdmaFrame()
        {
            BandLockWcdma = "at+krbndset=";
        }
    }
}
