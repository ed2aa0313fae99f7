namespace NORRIRA.Business
{
    /// <summary>
    /// Implicit values with None as zero, unlike AqmAlgorithmType where zero is Unknown.
    /// </summary>
    public enum MosAlgorithmType
    {
        None,
        P8621,
        P863Narrowband,
        P863SuperWideband,
        Nonintrusive
    }
}
