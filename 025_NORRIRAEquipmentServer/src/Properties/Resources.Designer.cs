namespace NORRIRA.Equipment.Server.Properties {
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("NORRIRA.Equipment.Server.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string TraceServiceDomainMessage {
            get {
                return ResourceManager.GetString("TraceServiceDomainMessage", resourceCulture);
            }
        }

        internal static string StringEquipmentInformationManagerDetecting {
            get {
                return ResourceManager.GetString("StringEquipmentInformationManagerDetecting", resourceCulture);
            }
        }

        internal static string StringEquipmentInformationManagerDetectionDone {
            get {
                return ResourceManager.GetString("StringEquipmentInformationManagerDetectionDone", resourceCulture);
            }
        }

        internal static string ServerNotStartedException {
            get {
                return ResourceManager.GetString("ServerNotStartedException", resourceCulture);
            }
        }

        internal static string EquipmentServerThreadName {
            get {
                return ResourceManager.GetString("EquipmentServerThreadName", resourceCulture);
            }
        }

        internal static string DeviceInfoArgumentException {
            get {
                return ResourceManager.GetString("DeviceInfoArgumentException", resourceCulture);
            }
        }

        internal static string PortInformationParamName {
            get {
                return ResourceManager.GetString("PortInformationParamName", resourceCulture);
            }
        }

        internal static string PortNameParamName {
            get {
                return ResourceManager.GetString("PortNameParamName", resourceCulture);
            }
        }
    }
}
