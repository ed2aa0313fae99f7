namespace NORRIRA.CellFileHandler
{
    /// <summary>
    /// The part's strings that its states read; the text is the one the neighbouring states trace for the same case.
    /// </summary>
    internal static class Resources
    {
        internal static string XmlState_WARNING_Start
        {
            get { return "Unexpected start element: '{0}'"; }
        }
    }
}
