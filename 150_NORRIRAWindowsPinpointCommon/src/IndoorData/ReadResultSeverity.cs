namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    public enum ReadResultSeverity
    { 
        /// <summary>
        /// None is the zero value, so a default severity reports no problem.
        /// </summary>
        None,
        
        // This will be returned when some required data could not be found.
        // Typically, this means that some file exists, but no waypoints were found.
        // The decision on what to do is then up to the caller.
        Error,

        // A soft issue: for example, a planned route could not be read, but planning
        // also is not required for replay / recording.
        Information,

        // The name the menu (149) reads the soft issue by (guess).
        Warning = Information
    }
}
