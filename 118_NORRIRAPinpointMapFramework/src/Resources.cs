namespace NORRIRA.PinpointMap.Framework
{
    /// <summary>
    /// Messages of the framework. The texts are not known, so each member gives its key.
    /// </summary>
    internal static class Resources
    {
        internal static string NoFilesFoundInWorkingDirectory
        {
            get { return "NoFilesFoundInWorkingDirectory"; }
        }
    }
}
