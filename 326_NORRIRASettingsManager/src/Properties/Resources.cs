// The strongly typed Resources class that MainWindow, the dialogs and the settings items read their texts from;
// written for the build (the part had none), over the embedded Resources.resx beside it.
namespace NORRIRA.SettingsManager.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Looks up the texts of the settings manager.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("NORRIRA.SettingsManager.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string BackupInitializationErrorMessage => ResourceManager.GetString("BackupInitializationErrorMessage", Culture);

        internal static string BusyCaption => ResourceManager.GetString("BusyCaption", Culture);

        internal static string BusyClearingMessage => ResourceManager.GetString("BusyClearingMessage", Culture);

        internal static string BusyRestoringMessage => ResourceManager.GetString("BusyRestoringMessage", Culture);

        internal static string ClearCaption => ResourceManager.GetString("ClearCaption", Culture);

        internal static string ClearQuestion => ResourceManager.GetString("ClearQuestion", Culture);

        internal static string DeleteCaption => ResourceManager.GetString("DeleteCaption", Culture);

        internal static string DeleteWarningMessage => ResourceManager.GetString("DeleteWarningMessage", Culture);

        internal static string DestinationFolderNotExist => ResourceManager.GetString("DestinationFolderNotExist", Culture);

        internal static string ErrorCaption => ResourceManager.GetString("ErrorCaption", Culture);

        internal static string ExistsCaption => ResourceManager.GetString("ExistsCaption", Culture);

        internal static string ExistsQuestion => ResourceManager.GetString("ExistsQuestion", Culture);

        internal static string ExportMessage => ResourceManager.GetString("ExportMessage", Culture);

        internal static string FolderToExportTo => ResourceManager.GetString("FolderToExportTo", Culture);

        internal static string FolderToImportFrom => ResourceManager.GetString("FolderToImportFrom", Culture);

        internal static string ImportMessage => ResourceManager.GetString("ImportMessage", Culture);

        internal static string InitializedMessage => ResourceManager.GetString("InitializedMessage", Culture);

        internal static string InitializingMessage => ResourceManager.GetString("InitializingMessage", Culture);

        internal static string PredefinedDefaultSet => ResourceManager.GetString("PredefinedDefaultSet", Culture);

        internal static string RootSetException => ResourceManager.GetString("RootSetException", Culture);

        internal static string RootSetLockedCaption => ResourceManager.GetString("RootSetLockedCaption", Culture);

        internal static string RootSetLockedMessage => ResourceManager.GetString("RootSetLockedMessage", Culture);

        internal static string SettingsHaveChanged => ResourceManager.GetString("SettingsHaveChanged", Culture);

        internal static string SettingsParseException => ResourceManager.GetString("SettingsParseException", Culture);

        internal static string StatusMessageCleared => ResourceManager.GetString("StatusMessageCleared", Culture);

        internal static string StatusMessageRestoreSucced => ResourceManager.GetString("StatusMessageRestoreSucced", Culture);

        internal static string StatusMessageSettingsDeleted => ResourceManager.GetString("StatusMessageSettingsDeleted", Culture);

        internal static string StatusMessageSettingsUpdated => ResourceManager.GetString("StatusMessageSettingsUpdated", Culture);

        internal static string StatusSelected => ResourceManager.GetString("StatusSelected", Culture);

        internal static string UnauthorizedAccessErrorMessage => ResourceManager.GetString("UnauthorizedAccessErrorMessage", Culture);
    }
}
