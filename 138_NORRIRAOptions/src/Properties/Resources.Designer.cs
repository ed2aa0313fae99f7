namespace NORRIRAOptions.Properties {
    // The strings of the options panels (this class stood nowhere); the texts are written from the names and callers.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORRIRAOptions.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A certificate was previously selected for encryption of logfiles, but no license for encryption is available. The certificate selection has been cleared..
        /// </summary>
        internal static string ACertificateWasPreviouslySelected {
            get {
                return ResourceManager.GetString("ACertificateWasPreviouslySelected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cell files (*.cel;*.xcel)|*.cel;*.xcel|All files (*.*)|*.*.
        /// </summary>
        internal static string CellfilesFilter {
            get {
                return ResourceManager.GetString("CellfilesFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Certificate licensing mismatch.
        /// </summary>
        internal static string CertificateLicensingMismatch {
            get {
                return ResourceManager.GetString("CertificateLicensingMismatch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Certificate required.
        /// </summary>
        internal static string CertificateRequired {
            get {
                return ResourceManager.GetString("CertificateRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Planned routes (*.gpx;*.trp)|*.gpx;*.trp|GPS Exchange Format (*.gpx)|*.gpx|NORRIRA Logfiles (*.trp)|*.trp.
        /// </summary>
        internal static string GpxTrpFilter {
            get {
                return ResourceManager.GetString("GpxTrpFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You have a private key that corresponds to this certificate..
        /// </summary>
        internal static string PrivateKeyAvailableMessage {
            get {
                return ResourceManager.GetString("PrivateKeyAvailableMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You do not have a private key that corresponds to this certificate..
        /// </summary>
        internal static string PrivateKeyNotAvailableMessage {
            get {
                return ResourceManager.GetString("PrivateKeyNotAvailableMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select a certificate from the following list to use for encryption of logfiles.
        /// </summary>
        internal static string SelectACertificateFromTheFollowingListToUseForEncryptionOfLogfile {
            get {
                return ResourceManager.GetString("SelectACertificateFromTheFollowingListToUseForEncryptionOfLogfile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select cell files.
        /// </summary>
        internal static string SelectCellfiles {
            get {
                return ResourceManager.GetString("SelectCellfiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select encryption certificate.
        /// </summary>
        internal static string SelectEncryptionCertificate {
            get {
                return ResourceManager.GetString("SelectEncryptionCertificate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You must select a certificate for encryption of logfiles..
        /// </summary>
        internal static string YouMustSelectACertificateForEncryption {
            get {
                return ResourceManager.GetString("YouMustSelectACertificateForEncryption", resourceCulture);
            }
        }
    }
}
