namespace NORRIRA.Route.Properties
{
    /// <summary>
    /// The texts that the part reads as Properties.Resources.X; the part's resources stood nowhere, so the texts are
    /// written from their names and the arguments their callers format into them.
    /// </summary>
    internal static class Resources
    {
        internal static string ConcatenateErrorTooFewFiles { get { return "At least two route files are needed for a concatenation."; } }
        internal static string ConcatenateErrorUnknown { get { return "The route files could not be concatenated."; } }
        internal static string ConcatenateErrorNoDataInFileWillBeSkipped { get { return "The route file holds no data with a start and stop time; it is skipped."; } }
        internal static string ConcatenateErrorIncompatibleInformationProvider { get { return "The route file does not have the same information providers as the first route file."; } }
        internal static string ConcatenateErrorCouldNotCreateDestinationRouteStore { get { return "The concatenated route file could not be created."; } }
        // {0} application name, {1} its version, {2} the route files, {3} the time of the concatenation.
        internal static string ConcatenateRouteContent { get { return "Concatenated by {0} {1} from {2} on {3}."; } }
        // {0} start time, {1} stop time.
        internal static string ConcatenateResultFileNameFormat { get { return "Concatenated {0:yyyy-MM-dd HH-mm-ss} - {1:yyyy-MM-dd HH-mm-ss}.trp"; } }
        internal static string E_MissingRelationshipFromSource { get { return "The service provider has no relationship to its source."; } }
        // {0} the folder.
        internal static string DirectoryNotFoundFormatString { get { return "The folder {0} does not exist."; } }
        // {0} the file.
        internal static string NoRoutePointsFoundInFile { get { return "No route points were found in {0}."; } }
        // {0} the route's earlier description.
        internal static string RouteContentHistoryEntryAppendFormatString { get { return " {0}"; } }
        // {0} application name, {1} its version, {2} the route file, {3} the region file, {4} the time, {5} the earlier description.
        internal static string RouteContentHistoryEntrySplitFormatString { get { return "Split by {0} {1} from {2} by the regions of {3} on {4}.{5}"; } }
        // {0} application name, {1} its version, {2} the route file, {3} the time, {4} the earlier description.
        internal static string RouteContentHistoryEntryExtractTimespanFormatString { get { return "Extracted by {0} {1} from {2} on {3}.{4}"; } }
        internal static string FilenameCompatibleDateTimeFormat { get { return "yyyy-MM-dd HH-mm-ss"; } }
        // {0} the route file's name, {1} start, {2} stop.
        internal static string ExtractTimespanOutputFormat { get { return "{0} {1} - {2}.trp"; } }
        // {0} the route file's name, {1} the service provider's name (its label, such as EQ1): the route utility (027)
        // finds a split's files by "<route file's name>_EQ*".
        internal static string SplitByServiceProviderOutputFileNameFormatString { get { return "{0}_{1}.trp"; } }
        internal static string UserCancelledOperation { get { return "The operation was cancelled."; } }
        internal static string InvalidMessageIdentifier { get { return "No message identification is available."; } }
        // {0} the error.
        internal static string CouldNotRetrieveServices { get { return "Could not retrieve the services: {0}"; } }
        internal static string InvalidIdentityExceptionMessage { get { return "The identity is not valid."; } }
        internal static string FileNotInArchive { get { return "The file is not in the archive."; } }
        internal static string RouteFileExceptionMessage { get { return "The route file was not found."; } }
        internal static string RouteCorruptedExceptionMessage { get { return "The route file is corrupted."; } }
        internal static string RouteFileSharingViolationExceptionMessage { get { return "The route file is in use by another process."; } }
        internal static string RouteFormatExceptionMessage { get { return "The route file is not in a valid format."; } }
        // {0} the path, {1} the error.
        internal static string TraceRouteHelperOpenFailed { get { return "RouteHelper could not open {0}: {1}"; } }
    }
}
