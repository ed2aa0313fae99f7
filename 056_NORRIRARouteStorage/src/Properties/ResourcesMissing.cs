namespace NORRIRA.Route.Storage.Properties {

    // Members the code reads that the generated class lacked; their texts (written from the names) are in Resources.resx.
    internal partial class Resources {
        
        internal static string ErrorStringsEncryptionCertNotFound {
            get {
                return ResourceManager.GetString("ErrorStringsEncryptionCertNotFound", resourceCulture);
            }
        }
        
        internal static string FileIsCorrupt {
            get {
                return ResourceManager.GetString("FileIsCorrupt", resourceCulture);
            }
        }
        
        internal static string FileValidationFailed {
            get {
                return ResourceManager.GetString("FileValidationFailed", resourceCulture);
            }
        }
        
        internal static string TransactionMayNotExist {
            get {
                return ResourceManager.GetString("TransactionMayNotExist", resourceCulture);
            }
        }
    }
}
