namespace NORRIRA.Business
{
    /// <summary>
    /// CrcPass is zero, so a default value reads as passed, not failed.
    /// </summary>
    public enum CrcResult
    {
        CrcPass = 0,
        CrcFailure = 1,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Fail = CrcFailure,
        Pass = CrcPass,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        CrcFail = 2,
    }
}
