namespace NORRIRA.Business
{
    public enum EvdoRevisionValue
    {
        /// <summary>
        /// Invalid is -1, so a zero default reads as Revision0.
        /// </summary>
        Invalid = -1,
        Revision0 = 0,
        RevisionA = 1,
        RevisionB = 2
    }
}
