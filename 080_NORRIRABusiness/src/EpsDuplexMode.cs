namespace NORRIRA.Business
{
    public enum EpsDuplexMode
    {
        /// <summary>
        /// Invalid is 2, not 0, so a zero default reads as Fdd.
        /// </summary>
        Fdd = 0,
        Tdd = 1,
        Invalid = 2
    }
}
