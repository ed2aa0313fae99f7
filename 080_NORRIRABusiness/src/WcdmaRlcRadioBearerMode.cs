namespace NORRIRA.Business
{
    public enum WcdmaRlcRadioBearerMode
    {
        //values are set to match PLChannels
        Invalid = 0,
        /// <summary>
        /// AcknowledgedMode is 3 here but 0 in EpsRlcRadioBearerMode; convert by name, not by cast.
        /// </summary>
        TransparentMode = 1,        
        UnacknowledgedMode = 2,        
        AcknowledgedMode = 3,
        // Names that information element part 270 uses (aliases; guesses).
        Unavailable = Invalid,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        None = 4,
        InvalidValue = Invalid,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        NotAvailable = 5,
        Transparent = TransparentMode,
        UnacknowledgedModeRlc = 6,
        AcknowledgedModeRlc = 7,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Acknowledged = AcknowledgedMode,
    }
}
