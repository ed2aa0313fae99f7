namespace NORRIRA.InformationElement.Properties {
    using System.Globalization;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute(
            "Microsoft.Performance",
            "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORRIRA.InformationElement.Properties.Resources", typeof(Resources).Assembly);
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

        internal static string AmpsSupplementalCodeChannel {
            get {
                return ResourceManager.GetString("AmpsSupplementalCodeChannel", resourceCulture);
            }
        }

        internal static string CdmaBaseIdentity {
            get {
                return ResourceManager.GetString("CdmaBaseIdentity", resourceCulture);
            }
        }

        internal static string EpsCellBarredCellIdentity {
            get {
                return ResourceManager.GetString("EpsCellBarredCellIdentity", resourceCulture);
            }
        }

        internal static string EpsCellBarredEarfcn {
            get {
                return ResourceManager.GetString("EpsCellBarredEarfcn", resourceCulture);
            }
        }

        internal static string EpsCellBarredIndicator {
            get {
                return ResourceManager.GetString("EpsCellBarredIndicator", resourceCulture);
            }
        }

        internal static string EpsServingCellDistance {
            get {
                return ResourceManager.GetString("EpsServingCellDistance", resourceCulture);
            }
        }

        internal static string EpsServingCellFrequencyBand {
            get {
                return ResourceManager.GetString("EpsServingCellFrequencyBand", resourceCulture);
            }
        }

        internal static string EpsServingCellName {
            get {
                return ResourceManager.GetString("EpsServingCellName", resourceCulture);
            }
        }

        internal static string EvdoColorCode {
            get {
                return ResourceManager.GetString("EvdoColorCode", resourceCulture);
            }
        }

        internal static string TdscdmaServingCellUraIdentity {
            get {
                return ResourceManager.GetString("TdscdmaServingCellUraIdentity", resourceCulture);
            }
        }

        internal static string UtranServingCellDistance {
            get {
                return ResourceManager.GetString("UtranServingCellDistance", resourceCulture);
            }
        }

        internal static string UtranServingCellName {
            get {
                return ResourceManager.GetString("UtranServingCellName", resourceCulture);
            }
        }

        internal static string UtranServingCellRrcCellIdentity {
            get {
                return ResourceManager.GetString("UtranServingCellRrcCellIdentity", resourceCulture);
            }
        }

        internal static string UtranServingCellUarfcn {
            get {
                return ResourceManager.GetString("UtranServingCellUarfcn", resourceCulture);
            }
        }

        internal static string UtranServingCellUraIdentity {
            get {
                return ResourceManager.GetString("UtranServingCellUraIdentity", resourceCulture);
            }
        }

        internal static string WcdmaServingCellScramblingCode {
            get {
                return ResourceManager.GetString("WcdmaServingCellScramblingCode", resourceCulture);
            }
        }
    }
}
