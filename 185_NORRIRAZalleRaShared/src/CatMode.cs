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
        TDS,

        // The names the HiSilicon driver's (244) agent sends by: the 7.10 LTE mode (the frames' 0x02) and TDS go to its LTE
        // socket, GU to its GU socket; NR has a number of its own (a guess).
        GU = Gu,
        Lte = LteV7R1,
        Tds = TDS,
        Nr = 4,
    }
}
