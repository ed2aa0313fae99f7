namespace NORRIRA.Business
{
    /// <summary>
    /// AcknowledgedMode is 0 here but 3 in WcdmaRlcRadioBearerMode; convert by name, not by cast.
    /// </summary>
    public enum EpsRlcRadioBearerMode
    {
        AcknowledgedMode = 0,
        UnacknowledgedMode = 1,
        TransparentMode = 2,
        Invalid = 255,
        // Names that information element part 270 uses (aliases; guesses).
        Unknown = Invalid,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        TransparentUnacknowledgedMode = 256,
    }
}
