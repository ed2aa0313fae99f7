namespace NORRIRA.Business
{
    /// <summary>
    /// CrcPass is zero, so a default value reads as passed, not failed.
    /// </summary>
    public enum CrcResult
    {
        CrcPass = 0,
        CrcFailure = 1
    }
}
