namespace NORRIRA.Equipment.EMP.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class TvpModeReportsLteResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORRIRA.Equipment.EMP.Properties.TvpModeReportsLteResources", typeof(TvpModeReportsLteResources).Assembly);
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
        
        internal static string MacChannelDescriptionDescription {
            get {
                return ResourceManager.GetString("MacChannelDescriptionDescription", resourceCulture);
            }
        }
        
        internal static string MacChannelDescriptionName {
            get {
                return ResourceManager.GetString("MacChannelDescriptionName", resourceCulture);
            }
        }
        
        internal static string MacRachInformationDescription {
            get {
                return ResourceManager.GetString("MacRachInformationDescription", resourceCulture);
            }
        }
        
        internal static string MacRachInformationName {
            get {
                return ResourceManager.GetString("MacRachInformationName", resourceCulture);
            }
        }
        
        internal static string MacStateDownlinkDescription {
            get {
                return ResourceManager.GetString("MacStateDownlinkDescription", resourceCulture);
            }
        }
        
        internal static string MacStateDownlinkName {
            get {
                return ResourceManager.GetString("MacStateDownlinkName", resourceCulture);
            }
        }
        
        internal static string MacStateUplinkDescription {
            get {
                return ResourceManager.GetString("MacStateUplinkDescription", resourceCulture);
            }
        }
        
        internal static string MacStateUplinkName {
            get {
                return ResourceManager.GetString("MacStateUplinkName", resourceCulture);
            }
        }
        
        internal static string MacTrChBitrateDescription {
            get {
                return ResourceManager.GetString("MacTrChBitrateDescription", resourceCulture);
            }
        }
        
        internal static string MacTrChBitrateName {
            get {
                return ResourceManager.GetString("MacTrChBitrateName", resourceCulture);
            }
        }
        
        internal static string PdcpChannelBitrateDescription {
            get {
                return ResourceManager.GetString("PdcpChannelBitrateDescription", resourceCulture);
            }
        }
        
        internal static string PdcpChannelBitrateName {
            get {
                return ResourceManager.GetString("PdcpChannelBitrateName", resourceCulture);
            }
        }
        
        internal static string PdcpConfigurationDescription {
            get {
                return ResourceManager.GetString("PdcpConfigurationDescription", resourceCulture);
            }
        }
        
        internal static string PdcpConfigurationName {
            get {
                return ResourceManager.GetString("PdcpConfigurationName", resourceCulture);
            }
        }
        
        internal static string PdcpUlConfigurationDescription {
            get {
                return ResourceManager.GetString("PdcpUlConfigurationDescription", resourceCulture);
            }
        }
        
        internal static string PdcpUlConfigurationName {
            get {
                return ResourceManager.GetString("PdcpUlConfigurationName", resourceCulture);
            }
        }
        
        internal static string RlcChannelBitrateDescription {
            get {
                return ResourceManager.GetString("RlcChannelBitrateDescription", resourceCulture);
            }
        }
        
        internal static string RlcChannelBitrateName {
            get {
                return ResourceManager.GetString("RlcChannelBitrateName", resourceCulture);
            }
        }
        
        internal static string RlcConfigurationDescription {
            get {
                return ResourceManager.GetString("RlcConfigurationDescription", resourceCulture);
            }
        }
        
        internal static string RlcConfigurationName {
            get {
                return ResourceManager.GetString("RlcConfigurationName", resourceCulture);
            }
        }
        
        internal static string RlcEventDescription {
            get {
                return ResourceManager.GetString("RlcEventDescription", resourceCulture);
            }
        }
        
        internal static string RlcEventName {
            get {
                return ResourceManager.GetString("RlcEventName", resourceCulture);
            }
        }
        
        internal static string RlcStateDescription {
            get {
                return ResourceManager.GetString("RlcStateDescription", resourceCulture);
            }
        }
        
        internal static string RlcStateDownlinkDescription {
            get {
                return ResourceManager.GetString("RlcStateDownlinkDescription", resourceCulture);
            }
        }
        
        internal static string RlcStateDownlinkName {
            get {
                return ResourceManager.GetString("RlcStateDownlinkName", resourceCulture);
            }
        }
        
        internal static string RlcStateName {
            get {
                return ResourceManager.GetString("RlcStateName", resourceCulture);
            }
        }
        
        internal static string RrcCellInformationDescription {
            get {
                return ResourceManager.GetString("RrcCellInformationDescription", resourceCulture);
            }
        }
        
        internal static string RrcCellInformationName {
            get {
                return ResourceManager.GetString("RrcCellInformationName", resourceCulture);
            }
        }
        
        internal static string RrcDecodedMibMessageDescription {
            get {
                return ResourceManager.GetString("RrcDecodedMibMessageDescription", resourceCulture);
            }
        }
        
        internal static string RrcDecodedMibMessageName {
            get {
                return ResourceManager.GetString("RrcDecodedMibMessageName", resourceCulture);
            }
        }
        
        internal static string RrcEventDescription {
            get {
                return ResourceManager.GetString("RrcEventDescription", resourceCulture);
            }
        }
        
        internal static string RrcEventName {
            get {
                return ResourceManager.GetString("RrcEventName", resourceCulture);
            }
        }
        
        internal static string RrcMeasurementControlDescription {
            get {
                return ResourceManager.GetString("RrcMeasurementControlDescription", resourceCulture);
            }
        }
        
        internal static string RrcMeasurementControlName {
            get {
                return ResourceManager.GetString("RrcMeasurementControlName", resourceCulture);
            }
        }
        
        internal static string RrcMeasurementResultsDescription {
            get {
                return ResourceManager.GetString("RrcMeasurementResultsDescription", resourceCulture);
            }
        }
        
        internal static string RrcMeasurementResultsName {
            get {
                return ResourceManager.GetString("RrcMeasurementResultsName", resourceCulture);
            }
        }
        
        internal static string RrcStateDescription {
            get {
                return ResourceManager.GetString("RrcStateDescription", resourceCulture);
            }
        }
        
        internal static string RrcStateName {
            get {
                return ResourceManager.GetString("RrcStateName", resourceCulture);
            }
        }
    }
}
