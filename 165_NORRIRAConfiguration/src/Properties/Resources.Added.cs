namespace NORRIRA.Configuration.Properties {

    // Members that the code uses and that stood in no Resources designer file; their texts are in Resources.resx.
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to ChannelVerification.
        /// </summary>
        internal static string ChannelVerificationPath {
            get {
                return ResourceManager.GetString("ChannelVerificationPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GeneratedReports.
        /// </summary>
        internal static string GeneratedReportsPath {
            get {
                return ResourceManager.GetString("GeneratedReportsPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AudioReferences.
        /// </summary>
        internal static string AudioReferencesPath {
            get {
                return ResourceManager.GetString("AudioReferencesPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AudioRecordings.
        /// </summary>
        internal static string AudioRecordingPath {
            get {
                return ResourceManager.GetString("AudioRecordingPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logfiles.
        /// </summary>
        internal static string LogfilesPath {
            get {
                return ResourceManager.GetString("LogfilesPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RouteHistory.
        /// </summary>
        internal static string RouteHistoryPath {
            get {
                return ResourceManager.GetString("RouteHistoryPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maps.
        /// </summary>
        internal static string MapsPath {
            get {
                return ResourceManager.GetString("MapsPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to odm.apk.
        /// </summary>
        internal static string OdmApkCheckerPath {
            get {
                return ResourceManager.GetString("OdmApkCheckerPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to odm2.apk.
        /// </summary>
        internal static string Odm2ApkCheckerPath {
            get {
                return ResourceManager.GetString("Odm2ApkCheckerPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AcuFirmware.
        /// </summary>
        internal static string AcuFirmwarePath {
            get {
                return ResourceManager.GetString("AcuFirmwarePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequences.
        /// </summary>
        internal static string SequencesPath {
            get {
                return ResourceManager.GetString("SequencesPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scripts.
        /// </summary>
        internal static string ScriptsPath {
            get {
                return ResourceManager.GetString("ScriptsPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ScriptSnippets.
        /// </summary>
        internal static string ScriptSnippetsPath {
            get {
                return ResourceManager.GetString("ScriptSnippetsPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        internal static string SettingsPath {
            get {
                return ResourceManager.GetString("SettingsPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workspaces.
        /// </summary>
        internal static string WorkspacesPath {
            get {
                return ResourceManager.GetString("WorkspacesPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SFtp.
        /// </summary>
        internal static string SFtpPath {
            get {
                return ResourceManager.GetString("SFtpPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ProductFiles.
        /// </summary>
        internal static string RemappedProductFilesPath {
            get {
                return ResourceManager.GetString("RemappedProductFilesPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} {1} {2}.
        /// </summary>
        internal static string ProductFilesPath {
            get {
                return ResourceManager.GetString("ProductFilesPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update.
        /// </summary>
        internal static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temp.
        /// </summary>
        internal static string Temp {
            get {
                return ResourceManager.GetString("Temp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .DevelopmentTest.
        /// </summary>
        internal static string DevelopmentTestAppNameSuffix {
            get {
                return ResourceManager.GetString("DevelopmentTestAppNameSuffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .RuntimeTest.
        /// </summary>
        internal static string RuntimeTestAppNameSuffix {
            get {
                return ResourceManager.GetString("RuntimeTestAppNameSuffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .MoneyBallTest.
        /// </summary>
        internal static string MoneyBallTestAppNameSuffix {
            get {
                return ResourceManager.GetString("MoneyBallTestAppNameSuffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .FlightcaseDevelopmentTest.
        /// </summary>
        internal static string FlightcaseDevelopmentTestAppNameSuffix {
            get {
                return ResourceManager.GetString("FlightcaseDevelopmentTestAppNameSuffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .FlightcaseRuntimeTest.
        /// </summary>
        internal static string FlightcaseRuntimeTestAppNameSuffix {
            get {
                return ResourceManager.GetString("FlightcaseRuntimeTestAppNameSuffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The resource &apos;{0}&apos; is missing..
        /// </summary>
        internal static string StringMissingResource {
            get {
                return ResourceManager.GetString("StringMissingResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid value for property &apos;{0}&apos;: {1}.
        /// </summary>
        internal static string InvalidPropertyValueProvidedErrorMessageFormat {
            get {
                return ResourceManager.GetString("InvalidPropertyValueProvidedErrorMessageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This operation is allowed on the default settings set only..
        /// </summary>
        internal static string OperationDefaultOnly {
            get {
                return ResourceManager.GetString("OperationDefaultOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The settings data is not valid JSON..
        /// </summary>
        internal static string StringJsonSettingsParametersContainerSerializer_InvalidJsonData_Message {
            get {
                return ResourceManager.GetString("StringJsonSettingsParametersContainerSerializer_InvalidJsonData_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The settings data could not be serialized..
        /// </summary>
        internal static string StringJsonSettingsParametersContainerSerializer_FailErrorSerializingData_Message {
            get {
                return ResourceManager.GetString("StringJsonSettingsParametersContainerSerializer_FailErrorSerializingData_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The type of a settings value cannot be identified..
        /// </summary>
        internal static string StringJsonSettingsParametersContainerSerializer_CannotIdentifyType_Message {
            get {
                return ResourceManager.GetString("StringJsonSettingsParametersContainerSerializer_CannotIdentifyType_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The property is not a collection, so it has no selection editor..
        /// </summary>
        internal static string metadata_propertyIsNotEnumerable {
            get {
                return ResourceManager.GetString("metadata_propertyIsNotEnumerable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string ExportParametersNameKey {
            get {
                return ResourceManager.GetString("ExportParametersNameKey", resourceCulture);
            }
        }
    }
}
