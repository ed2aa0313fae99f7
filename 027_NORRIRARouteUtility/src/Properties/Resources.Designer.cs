namespace NORRIRA.RouteUtility.Properties
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORRIRA.RouteUtility.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string AbortUnattendedModeQuestion
        {
            get { return ResourceManager.GetString("AbortUnattendedModeQuestion", resourceCulture); }
        }

        internal static string CouldNotBeCreated
        {
            get { return ResourceManager.GetString("CouldNotBeCreated", resourceCulture); }
        }

        internal static string CouldNotOpenLogfile
        {
            get { return ResourceManager.GetString("CouldNotOpenLogfile", resourceCulture); }
        }

        internal static string DecryptedWithWarning
        {
            get { return ResourceManager.GetString("DecryptedWithWarning", resourceCulture); }
        }

        internal static string DialogErrorTitle
        {
            get { return ResourceManager.GetString("DialogErrorTitle", resourceCulture); }
        }

        internal static string DirectoryError
        {
            get { return ResourceManager.GetString("DirectoryError", resourceCulture); }
        }

        internal static string Error
        {
            get { return ResourceManager.GetString("Error", resourceCulture); }
        }

        internal static string ExceptionFormating
        {
            get { return ResourceManager.GetString("ExceptionFormating", resourceCulture); }
        }

        internal static string ExceptionMatchingIdentity
        {
            get { return ResourceManager.GetString("ExceptionMatchingIdentity", resourceCulture); }
        }

        internal static string ExceptionParsingFilenames
        {
            get { return ResourceManager.GetString("ExceptionParsingFilenames", resourceCulture); }
        }

        internal static string ExceptionRequirementFilename
        {
            get { return ResourceManager.GetString("ExceptionRequirementFilename", resourceCulture); }
        }

        internal static string ExceptionUpdatingTime
        {
            get { return ResourceManager.GetString("ExceptionUpdatingTime", resourceCulture); }
        }

        internal static string ExceptionValidation
        {
            get { return ResourceManager.GetString("ExceptionValidation", resourceCulture); }
        }

        internal static string ExitUnattendedModeQuestion
        {
            get { return ResourceManager.GetString("ExitUnattendedModeQuestion", resourceCulture); }
        }

        internal static string FileCouldNotBeOpened
        {
            get { return ResourceManager.GetString("FileCouldNotBeOpened", resourceCulture); }
        }

        internal static string FileDoesNotExist
        {
            get { return ResourceManager.GetString("FileDoesNotExist", resourceCulture); }
        }

        internal static string FileNameError
        {
            get { return ResourceManager.GetString("FileNameError", resourceCulture); }
        }

        internal static string GenerateReport
        {
            get { return ResourceManager.GetString("GenerateReport", resourceCulture); }
        }

        internal static string GenerateReportError
        {
            get { return ResourceManager.GetString("GenerateReportError", resourceCulture); }
        }

        internal static string GenerateReportMessage
        {
            get { return ResourceManager.GetString("GenerateReportMessage", resourceCulture); }
        }

        internal static string GenerateReportSuccess
        {
            get { return ResourceManager.GetString("GenerateReportSuccess", resourceCulture); }
        }

        internal static string IdentityMismatchError
        {
            get { return ResourceManager.GetString("IdentityMismatchError", resourceCulture); }
        }

        internal static string LogfileMissing
        {
            get { return ResourceManager.GetString("LogfileMissing", resourceCulture); }
        }

        internal static string MainWindowMainWindowLicense_check_failed_
        {
            get { return ResourceManager.GetString("MainWindowMainWindowLicense_check_failed_", resourceCulture); }
        }

        internal static string MainWindowOnStartCreate_Output_Folder
        {
            get { return ResourceManager.GetString("MainWindowOnStartCreate_Output_Folder", resourceCulture); }
        }

        internal static string MainWindowOnStartOutput_Folder_does_not_exist__create_it_and_proceed_
        {
            get { return ResourceManager.GetString("MainWindowOnStartOutput_Folder_does_not_exist__create_it_and_proceed_", resourceCulture); }
        }

        internal static string MainWindowOnStartSuccess
        {
            get { return ResourceManager.GetString("MainWindowOnStartSuccess", resourceCulture); }
        }

        internal static string MainWindowOnStartSuccessfully_processed_all_logfiles
        {
            get { return ResourceManager.GetString("MainWindowOnStartSuccessfully_processed_all_logfiles", resourceCulture); }
        }

        internal static string NoSuchDirectory
        {
            get { return ResourceManager.GetString("NoSuchDirectory", resourceCulture); }
        }

        internal static string OutputDirectoryError
        {
            get { return ResourceManager.GetString("OutputDirectoryError", resourceCulture); }
        }

        internal static string OutputFileExists
        {
            get { return ResourceManager.GetString("OutputFileExists", resourceCulture); }
        }

        internal static string ProgressDialogOnClosingCancel_operation_
        {
            get { return ResourceManager.GetString("ProgressDialogOnClosingCancel_operation_", resourceCulture); }
        }

        internal static string ProgressDialogOnClosingThis_will_abort_the_operation__are_you_sure_
        {
            get { return ResourceManager.GetString("ProgressDialogOnClosingThis_will_abort_the_operation__are_you_sure_", resourceCulture); }
        }

        internal static string RegionFileMissing
        {
            get { return ResourceManager.GetString("RegionFileMissing", resourceCulture); }
        }

        internal static string Success
        {
            get { return ResourceManager.GetString("Success", resourceCulture); }
        }

        internal static string SuccessfullyDecrypted
        {
            get { return ResourceManager.GetString("SuccessfullyDecrypted", resourceCulture); }
        }

        internal static string SuccessfullyDecryptedButNotValidated
        {
            get { return ResourceManager.GetString("SuccessfullyDecryptedButNotValidated", resourceCulture); }
        }

        internal static string TransactionCorruptError
        {
            get { return ResourceManager.GetString("TransactionCorruptError", resourceCulture); }
        }

        internal static string TransactionMissingError
        {
            get { return ResourceManager.GetString("TransactionMissingError", resourceCulture); }
        }

        internal static string TransactionSignatureError
        {
            get { return ResourceManager.GetString("TransactionSignatureError", resourceCulture); }
        }

        internal static string DravinixReportCityName
        {
            get { return ResourceManager.GetString("DravinixReportCityName", resourceCulture); }
        }

        internal static string DravinixReportDate
        {
            get { return ResourceManager.GetString("DravinixReportDate", resourceCulture); }
        }

        internal static string DravinixReportDriveTestType
        {
            get { return ResourceManager.GetString("DravinixReportDriveTestType", resourceCulture); }
        }

        internal static string DravinixReportLogDuration
        {
            get { return ResourceManager.GetString("DravinixReportLogDuration", resourceCulture); }
        }

        internal static string DravinixReportLogName
        {
            get { return ResourceManager.GetString("DravinixReportLogName", resourceCulture); }
        }

        internal static string DravinixReportLogNumber
        {
            get { return ResourceManager.GetString("DravinixReportLogNumber", resourceCulture); }
        }

        internal static string DravinixReportLogNumberScope
        {
            get { return ResourceManager.GetString("DravinixReportLogNumberScope", resourceCulture); }
        }

        internal static string DravinixReportLogQuantity
        {
            get { return ResourceManager.GetString("DravinixReportLogQuantity", resourceCulture); }
        }

        internal static string DravinixReportRecordingStartTime
        {
            get { return ResourceManager.GetString("DravinixReportRecordingStartTime", resourceCulture); }
        }

        internal static string DravinixReportSheetNameAdditionalLogReport
        {
            get { return ResourceManager.GetString("DravinixReportSheetNameAdditionalLogReport", resourceCulture); }
        }

        internal static string DravinixReportSheetNameInvalidLogfileNameReport
        {
            get { return ResourceManager.GetString("DravinixReportSheetNameInvalidLogfileNameReport", resourceCulture); }
        }

        internal static string DravinixReportSheetNameMissingLogReport
        {
            get { return ResourceManager.GetString("DravinixReportSheetNameMissingLogReport", resourceCulture); }
        }

        internal static string DravinixReportSheetNameSummaryReport
        {
            get { return ResourceManager.GetString("DravinixReportSheetNameSummaryReport", resourceCulture); }
        }

        internal static string DravinixReportTotalMissing
        {
            get { return ResourceManager.GetString("DravinixReportTotalMissing", resourceCulture); }
        }

        internal static string UnknownError
        {
            get { return ResourceManager.GetString("UnknownError", resourceCulture); }
        }

        internal static string WarningNotInTransactionLog
        {
            get { return ResourceManager.GetString("WarningNotInTransactionLog", resourceCulture); }
        }
    }
}
