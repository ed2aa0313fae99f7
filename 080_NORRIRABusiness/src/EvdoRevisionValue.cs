namespace NORRIRA.Business
{
    public enum EvdoRevisionValue
    {
        /// <summary>
        /// Invalid is -1, so a zero default reads as Revision0.
        /// </summary>
        Invalid = -1,
        Revision0 = 0,
        RevisionA = 1,
        RevisionB = 2,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        None = 3,
        Undefined = 4,
        Unknown = 5,
        RevA = 6,
        EvdoRevisionValueRevInvalid = 7,
        EvdoRevisionValueRev0 = 8,
        Unsupported = 9,
        eHRPD = 10,
        B = 11,
        RevB = 12,
        Rel0 = 13,
        CheckInternalDevices = 14,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Revision10 = 15,
        Revision0B = 16,
        EvdoRevA = 17,
        Rev_B = RevB,
        RELEASEA = 18,
        RevisonA = 19,
        RELEASE0 = 20,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        RelB = 21,
    }
}
