namespace NORRIRA.InformationElement.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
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
        
        internal static string CdmaFingerDelayDelta {
            get {
                return ResourceManager.GetString("CdmaFingerDelayDelta", resourceCulture);
            }
        }
        
        internal static string CdmaFingerDelta {
            get {
                return ResourceManager.GetString("CdmaFingerDelta", resourceCulture);
            }
        }
        
        internal static string CdmaFingerEnergy {
            get {
                return ResourceManager.GetString("CdmaFingerEnergy", resourceCulture);
            }
        }
        
        internal static string CdmaFingerEnergySum {
            get {
                return ResourceManager.GetString("CdmaFingerEnergySum", resourceCulture);
            }
        }
        
        internal static string CdmaFingerEnergySumAverage {
            get {
                return ResourceManager.GetString("CdmaFingerEnergySumAverage", resourceCulture);
            }
        }
        
        internal static string CdmaFingerPilotPn {
            get {
                return ResourceManager.GetString("CdmaFingerPilotPn", resourceCulture);
            }
        }
        
        internal static string CdmaFingerRtcOffset {
            get {
                return ResourceManager.GetString("CdmaFingerRtcOffset", resourceCulture);
            }
        }
        
        internal static string CdmaFingerStatus {
            get {
                return ResourceManager.GetString("CdmaFingerStatus", resourceCulture);
            }
        }
        
        internal static string EvdoFingerAntennaCi {
            get {
                return ResourceManager.GetString("EvdoFingerAntennaCi", resourceCulture);
            }
        }
        
        internal static string EvdoFingerAntennaCi1 {
            get {
                return ResourceManager.GetString("EvdoFingerAntennaCi1", resourceCulture);
            }
        }
        
        internal static string EvdoFingerAntennaSelection {
            get {
                return ResourceManager.GetString("EvdoFingerAntennaSelection", resourceCulture);
            }
        }
        
        internal static string EvdoFingerDiversityEnabled {
            get {
                return ResourceManager.GetString("EvdoFingerDiversityEnabled", resourceCulture);
            }
        }
        
        internal static string EvdoFingerIndex {
            get {
                return ResourceManager.GetString("EvdoFingerIndex", resourceCulture);
            }
        }
        
        internal static string EvdoFingerMobileStationTimeReference {
            get {
                return ResourceManager.GetString("EvdoFingerMobileStationTimeReference", resourceCulture);
            }
        }
        
        internal static string EvdoFingerMobileStationTimeReferenceError {
            get {
                return ResourceManager.GetString("EvdoFingerMobileStationTimeReferenceError", resourceCulture);
            }
        }
        
        internal static string EvdoFingerMobileStationTimeReferencePilotPn {
            get {
                return ResourceManager.GetString("EvdoFingerMobileStationTimeReferencePilotPn", resourceCulture);
            }
        }
        
        internal static string EvdoFingerRpcCellIndex {
            get {
                return ResourceManager.GetString("EvdoFingerRpcCellIndex", resourceCulture);
            }
        }
        
        internal static string WcdmaFingerEcNo {
            get {
                return ResourceManager.GetString("WcdmaFingerEcNo", resourceCulture);
            }
        }
        
        internal static string WcdmaFingerEcNoByPosition {
            get {
                return ResourceManager.GetString("WcdmaFingerEcNoByPosition", resourceCulture);
            }
        }
        
        internal static string WcdmaFingerRscp {
            get {
                return ResourceManager.GetString("WcdmaFingerRscp", resourceCulture);
            }
        }
        
        internal static string WcdmaFingerRscpByPosition {
            get {
                return ResourceManager.GetString("WcdmaFingerRscpByPosition", resourceCulture);
            }
        }
        
        internal static string WcdmaFingerRssi {
            get {
                return ResourceManager.GetString("WcdmaFingerRssi", resourceCulture);
            }
        }
        
        internal static string WcdmaFingerRssiByPosition {
            get {
                return ResourceManager.GetString("WcdmaFingerRssiByPosition", resourceCulture);
            }
        }
        
        internal static string WcdmaFingerSc {
            get {
                return ResourceManager.GetString("WcdmaFingerSc", resourceCulture);
            }
        }
        
        internal static string WcdmaFingerScByPosition {
            get {
                return ResourceManager.GetString("WcdmaFingerScByPosition", resourceCulture);
            }
        }
        
        internal static string WcdmaFingerSlot {
            get {
                return ResourceManager.GetString("WcdmaFingerSlot", resourceCulture);
            }
        }
        
        internal static string WcdmaFingerSlotByPosition {
            get {
                return ResourceManager.GetString("WcdmaFingerSlotByPosition", resourceCulture);
            }
        }
        
        internal static string WcdmaFingerSlotPosition {
            get {
                return ResourceManager.GetString("WcdmaFingerSlotPosition", resourceCulture);
            }
        }
        
        internal static string WcdmaFingerType {
            get {
                return ResourceManager.GetString("WcdmaFingerType", resourceCulture);
            }
        }
        
        internal static string WcdmaFingerTypeByPosition {
            get {
                return ResourceManager.GetString("WcdmaFingerTypeByPosition", resourceCulture);
            }
        }
        
        internal static string WcdmaFingerUarfcn {
            get {
                return ResourceManager.GetString("WcdmaFingerUarfcn", resourceCulture);
            }
        }
        
        internal static string WcdmaFingerUarfcnByPosition {
            get {
                return ResourceManager.GetString("WcdmaFingerUarfcnByPosition", resourceCulture);
            }
        }
    }
}
