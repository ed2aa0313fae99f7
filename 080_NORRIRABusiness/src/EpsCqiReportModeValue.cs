namespace NORRIRA.Business
{
    public enum EpsCqiReportModeValue
    {
        /// <summary>
        /// Values are sequential indices, not the mode digits: Mode20 is 3.
        /// </summary>
        Mode10 = 0,
        Mode11 = 1,
        Mode12 = 2,
        Mode20 = 3,
        Mode21 = 4,
        Mode22 = 5,
        Mode30 = 6,
        Mode31 = 7
    }
}
