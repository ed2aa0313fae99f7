namespace NORRIRA.Decoder.Messages.Datang
{
    /// <summary>
    /// The RAT values of the RAT indicate element's first version (written: it stood nowhere). The Datang refinement (134)
    /// compares IeRatIndicate.Rat (a byte) with RatRes.Tdscdma; its other composers compare that byte with 0 for the
    /// UTRAN (TD-SCDMA) mode and 1 for GSM, so those are the values.
    /// </summary>
    public static class IeRatIndicate_Ver0
    {
        public static class RatRes
        {
            public const byte Tdscdma = 0;
            public const byte Gsm = 1;
        }
    }
}
