namespace NORRIRA.ZalleRa.Shared
{
    /// <summary>
    /// The mode of device operation
    /// </summary>
    public enum CatMode
    {
        LteV1R1,
        Gu,
        LteV7R1,
        TDS
    }
}
