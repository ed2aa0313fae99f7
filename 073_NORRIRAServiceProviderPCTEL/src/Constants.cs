namespace NORRIRA.ServiceProvider.PCTEL
{
    /// <summary>
    /// Written: the keys the module registers its manual detectors under and hands them, and the equipment they
    /// detect; they stood nowhere, so each is its name in words (guess).
    /// </summary>
    internal static class Constants
    {
        internal const string DetectorKeyRevC = "PCTEL Rev C";

        internal const string DetectorKeyRevB = "PCTEL Rev B";

        internal const string PhoneEquipmentModel = "PCTEL";
    }
}
