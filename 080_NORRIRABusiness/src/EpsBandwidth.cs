namespace NORRIRA.Business
{
    public enum EpsBandwidth
    {
        /// <summary>
        /// Values are indices, not megahertz: Bandwidth10MHz is 3, not 10.
        /// </summary>
        Bandwidth1p4MHz = 0,
        Bandwidth3MHz = 1,
        Bandwidth5MHz = 2,
        Bandwidth10MHz = 3,
        Bandwidth15MHz = 4,
        Bandwidth20MHz = 5
    }
}
