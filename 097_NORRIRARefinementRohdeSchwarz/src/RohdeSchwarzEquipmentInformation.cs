// Written for the GSM scan composer (Internal/GSMSCANNEDCOMPOSER.CS), which stood nowhere: the names of the GSM 1800
// and 1900 bands as they stand in a start GSM RSSI scan message's band list (308 writes each selected band's
// Band.ToString(), the name 080's Gsm gives the band).
namespace NORRIRA.Refinement.RohdeSchwarz
{
    internal static class RohdeSchwarzEquipmentInformation
    {
        public const string Gsm1800BandName = "GSM 1800";
        public const string Gsm1900BandName = "GSM 1900";
    }
}
