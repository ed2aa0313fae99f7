namespace NORRIRA.Business
{
    /// <summary>
    /// Written: the time constant 183's HiSilicon random access composers take their hardware times modulo (a day); it
    /// stood nowhere.
    /// </summary>
    public static class TimeConstants
    {
        public const long MillisecondsPerDay = 24L * 60 * 60 * 1000;
    }
}
