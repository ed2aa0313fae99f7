namespace NORRIRA.StatusControlMonitor.Properties {

    // Members that the code reads and that the generated class lacked; their texts are in Resources.resx.
    internal partial class Resources {
        
        internal static string EquipmentConn {
            get {
                return ResourceManager.GetString("EquipmentConn", resourceCulture);
            }
        }
        
        internal static string ReceivingData {
            get {
                return ResourceManager.GetString("ReceivingData", resourceCulture);
            }
        }
        
        internal static string BelowThreshold {
            get {
                return ResourceManager.GetString("BelowThreshold", resourceCulture);
            }
        }
        
        internal static string Disconnected {
            get {
                return ResourceManager.GetString("Disconnected", resourceCulture);
            }
        }
        
        internal static string GPSPosition {
            get {
                return ResourceManager.GetString("GPSPosition", resourceCulture);
            }
        }
        
        internal static string Searching {
            get {
                return ResourceManager.GetString("Searching", resourceCulture);
            }
        }
        
        internal static string GPSAvailable {
            get {
                return ResourceManager.GetString("GPSAvailable", resourceCulture);
            }
        }
        
        internal static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }
        
        internal static string LogfilePosition {
            get {
                return ResourceManager.GetString("LogfilePosition", resourceCulture);
            }
        }
        
        internal static string Services {
            get {
                return ResourceManager.GetString("Services", resourceCulture);
            }
        }
        
        internal static string ServiceTestingOkay {
            get {
                return ResourceManager.GetString("ServiceTestingOkay", resourceCulture);
            }
        }
        
        internal static string ServiceTestingFailed {
            get {
                return ResourceManager.GetString("ServiceTestingFailed", resourceCulture);
            }
        }
    }
}
