namespace NORRIRA.RouteFinder.SearchResult.Properties
{
    /// <summary>
    /// The texts that the search result view model reads as Resource.X. Written from the names.
    /// </summary>
    internal static class Resource
    {
        internal static string DeleteFilesConfirmationCaption { get { return "Delete files"; } }

        internal static string DeleteFilesConfirmationMessage { get { return "Delete the selected files?"; } }

        internal static string ErrorDeleteFilesMessage { get { return "Failed to delete files"; } }

        internal static string ErrorCopyFilesMessage { get { return "Failed to copy files"; } }

        internal static string SuccessExportToGpxMessage { get { return "Exported the tracks of {0} {1} to GPX."; } }

        internal static string FailedExportToGpxMessage { get { return "{0} {1} had no track to export."; } }

        internal static string ErrorExportToGpxMessage { get { return "No track was exported to GPX."; } }

        internal static string Files { get { return "files"; } }

        internal static string File { get { return "file"; } }
    }
}
