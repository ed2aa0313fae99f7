namespace NORRIRA.Route.Player
{
    /// <summary>
    /// Written: the texts the part reads as Resources.X; its resources stood nowhere, so they are written from their
    /// names and the arguments their callers format into them (guesses). A TPZ file is converted by the converter
    /// beside the part into a pocket indoor archive (or, from older converters, an MTU logfile).
    /// </summary>
    internal static class Resources
    {
        internal static string MtuContainer { get { return "mtu"; } }
        internal static string CompoundContainer { get { return "compound"; } }
        internal static string MtrContainer { get { return "mtr"; } }
        internal static string MdmContainer { get { return "mdm"; } }
        internal static string TpzContainer { get { return "tpz"; } }
        internal static string SourceFileExtension { get { return ".tpz"; } }
        internal static string TargetFileExtension { get { return ".zip"; } }
        internal static string LegacyTargetFileExtension { get { return ".mtu"; } }
        internal static string TempPathPrefix { get { return "TPZ"; } }
        internal static string TpzConverterProcessName { get { return "TpzConverter.exe"; } }
        // {0} the TPZ file, {1} the file to convert it into.
        internal static string TpzConverterArgumentsTemplate { get { return "\"{0}\" \"{1}\""; } }
        internal static string ExceptionInvalidRoute { get { return "The file is not a route the player can open."; } }
        internal static string ExceptionTpzConverterNotFound { get { return "The TPZ converter was not found."; } }
        // {0} the converter's exit code.
        internal static string ExceptionTpzConverterExited { get { return "The TPZ converter failed with exit code {0}."; } }
    }
}
