namespace NORRIRA.Decoder.Messages.Altair.Enums
{
    /// <summary>
    /// LTE bandwidth.
    /// </summary>
    public enum Bandwidth
    {
        /// <summary>
        /// 1.4 MHz.
        /// </summary>
        n6 = 0,

        /// <summary>
        /// 3 MHz.
        /// </summary>
        n15 = 1,

        /// <summary>
        /// 5 MHz.
        /// </summary>
        n25 = 2,

        /// <summary>
        /// 10 MHz.
        /// </summary>
        n50 = 3,

        /// <summary>
        /// 15 MHz.
        /// </summary>
        n75 = 4,

        /// <summary>
        /// 20 MHz.
        /// </summary>
        n100 = 5
    }
}
