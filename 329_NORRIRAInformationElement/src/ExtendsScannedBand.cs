using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.InformationElement
{
    // Written: the text of a scanned LTE band that EpsRssiScanBand and EpsScannedBand show (value.StringValue()), which
    // stood nowhere. As this part's ExtendsEpsMimoScannedEstimatedRankTypeValue: the value's name, nothing for the band
    // that is not known.
    internal static class ExtendsScannedBand
    {
        internal static string StringValue(this ScannedBand value)
        {
            return value == ScannedBand.BandInvalid ? string.Empty : value.ToString();
        }
    }
}
