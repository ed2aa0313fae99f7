namespace NORRIRA.Equipment.EMP.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class TvpModeReportsGsmResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TvpModeReportsGsmResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORRIRA.Equipment.EMP.ModeReports.TvpModeReportsGsmResources", typeof(TvpModeReportsGsmResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string BaListDescription {
            get {
                return ResourceManager.GetString("BaListDescription", resourceCulture);
            }
        }
        
        internal static string BaListName {
            get {
                return ResourceManager.GetString("BaListName", resourceCulture);
            }
        }
        
        internal static string CellReportDescription {
            get {
                return ResourceManager.GetString("CellReportDescription", resourceCulture);
            }
        }
        
        internal static string CellReportName {
            get {
                return ResourceManager.GetString("CellReportName", resourceCulture);
            }
        }
        
        internal static string CellReselectionMeasurementReportDescription {
            get {
                return ResourceManager.GetString("CellReselectionMeasurementReportDescription", resourceCulture);
            }
        }
        
        internal static string CellReselectionMeasurementReportName {
            get {
                return ResourceManager.GetString("CellReselectionMeasurementReportName", resourceCulture);
            }
        }
        
        internal static string ChannelModeReportDescription {
            get {
                return ResourceManager.GetString("ChannelModeReportDescription", resourceCulture);
            }
        }
        
        internal static string ChannelModeReportName {
            get {
                return ResourceManager.GetString("ChannelModeReportName", resourceCulture);
            }
        }
        
        internal static string DlEventDescription {
            get {
                return ResourceManager.GetString("DlEventDescription", resourceCulture);
            }
        }
        
        internal static string DlEventName {
            get {
                return ResourceManager.GetString("DlEventName", resourceCulture);
            }
        }
        
        internal static string HandoverAccessMessageDescription {
            get {
                return ResourceManager.GetString("HandoverAccessMessageDescription", resourceCulture);
            }
        }
        
        internal static string HandoverAccessMessageName {
            get {
                return ResourceManager.GetString("HandoverAccessMessageName", resourceCulture);
            }
        }
        
        internal static string LlcBitrateDescription {
            get {
                return ResourceManager.GetString("LlcBitrateDescription", resourceCulture);
            }
        }
        
        internal static string LlcBitrateName {
            get {
                return ResourceManager.GetString("LlcBitrateName", resourceCulture);
            }
        }
        
        internal static string LlcEventDescription {
            get {
                return ResourceManager.GetString("LlcEventDescription", resourceCulture);
            }
        }
        
        internal static string LlcEventName {
            get {
                return ResourceManager.GetString("LlcEventName", resourceCulture);
            }
        }
        
        internal static string LlcStateDescription {
            get {
                return ResourceManager.GetString("LlcStateDescription", resourceCulture);
            }
        }
        
        internal static string LlcStateName {
            get {
                return ResourceManager.GetString("LlcStateName", resourceCulture);
            }
        }
        
        internal static string MphChannelReportDescription {
            get {
                return ResourceManager.GetString("MphChannelReportDescription", resourceCulture);
            }
        }
        
        internal static string MphChannelReportName {
            get {
                return ResourceManager.GetString("MphChannelReportName", resourceCulture);
            }
        }
        
        internal static string MphMeasurementReportDescription {
            get {
                return ResourceManager.GetString("MphMeasurementReportDescription", resourceCulture);
            }
        }
        
        internal static string MphMeasurementReportName {
            get {
                return ResourceManager.GetString("MphMeasurementReportName", resourceCulture);
            }
        }
        
        internal static string MphNeighborPribeniaReportDescription {
            get {
                return ResourceManager.GetString("MphNeighborPribeniaReportDescription", resourceCulture);
            }
        }
        
        internal static string MphNeighborPribeniaReportName {
            get {
                return ResourceManager.GetString("MphNeighborPribeniaReportName", resourceCulture);
            }
        }
        
        internal static string MphStateDescription {
            get {
                return ResourceManager.GetString("MphStateDescription", resourceCulture);
            }
        }
        
        internal static string MphStateName {
            get {
                return ResourceManager.GetString("MphStateName", resourceCulture);
            }
        }
        
        internal static string PhBlockReportDlDescription {
            get {
                return ResourceManager.GetString("PhBlockReportDlDescription", resourceCulture);
            }
        }
        
        internal static string PhBlockReportDlName {
            get {
                return ResourceManager.GetString("PhBlockReportDlName", resourceCulture);
            }
        }
        
        internal static string PhBlockReportUlDescription {
            get {
                return ResourceManager.GetString("PhBlockReportUlDescription", resourceCulture);
            }
        }

        internal static string PhBlockReportUlName {
            get {
                return ResourceManager.GetString("PhBlockReportUlName", resourceCulture);
            }
        }
        
        internal static string PhBurstCIReportDescription {
            get {
                return ResourceManager.GetString("PhBurstCIReportDescription", resourceCulture);
            }
        }
        
        internal static string PhBurstCIReportName {
            get {
                return ResourceManager.GetString("PhBurstCIReportName", resourceCulture);
            }
        }
        
        internal static string PhBurstReportDescription {
            get {
                return ResourceManager.GetString("PhBurstReportDescription", resourceCulture);
            }
        }
        
        internal static string PhBurstReportName {
            get {
                return ResourceManager.GetString("PhBurstReportName", resourceCulture);
            }
        }
        
        internal static string PhPdchBlockHeaderDlDescription {
            get {
                return ResourceManager.GetString("PhPdchBlockHeaderDlDescription", resourceCulture);
            }
        }
        
        internal static string PhPdchBlockHeaderDlName {
            get {
                return ResourceManager.GetString("PhPdchBlockHeaderDlName", resourceCulture);
            }
        }
        
        internal static string PhPdchBlockHeaderUlDescription {
            get {
                return ResourceManager.GetString("PhPdchBlockHeaderUlDescription", resourceCulture);
            }
        }
        
        internal static string PhPdchBlockHeaderUlName {
            get {
                return ResourceManager.GetString("PhPdchBlockHeaderUlName", resourceCulture);
            }
        }
        
        internal static string PhPdchBlockReportDlDescription {
            get {
                return ResourceManager.GetString("PhPdchBlockReportDlDescription", resourceCulture);
            }
        }
        
        internal static string PhPdchBlockReportDlName {
            get {
                return ResourceManager.GetString("PhPdchBlockReportDlName", resourceCulture);
            }
        }
        
        internal static string PhPdchBlockReportUlDescription {
            get {
                return ResourceManager.GetString("PhPdchBlockReportUlDescription", resourceCulture);
            }
        }
        
        internal static string PhPdchBlockReportUlName {
            get {
                return ResourceManager.GetString("PhPdchBlockReportUlName", resourceCulture);
            }
        }
        
        internal static string RlcMacStateDescription {
            get {
                return ResourceManager.GetString("RlcMacStateDescription", resourceCulture);
            }
        }
        
        internal static string RlcMacStateName {
            get {
                return ResourceManager.GetString("RlcMacStateName", resourceCulture);
            }
        }

        internal static string RlcMacThroughputDescription {
            get {
                return ResourceManager.GetString("RlcMacThroughputDescription", resourceCulture);
            }
        }
        
        internal static string RlcMacThroughputName {
            get {
                return ResourceManager.GetString("RlcMacThroughputName", resourceCulture);
            }
        }
        
        internal static string RrCellReportDescription {
            get {
                return ResourceManager.GetString("RrCellReportDescription", resourceCulture);
            }
        }
        
        internal static string RrCellReportName {
            get {
                return ResourceManager.GetString("RrCellReportName", resourceCulture);
            }
        }
        
        internal static string RrEventReportDescription {
            get {
                return ResourceManager.GetString("RrEventReportDescription", resourceCulture);
            }
        }
        
        internal static string RrEventReportName {
            get {
                return ResourceManager.GetString("RrEventReportName", resourceCulture);
            }
        }
        
        internal static string RrGprsTbfReportDescription {
            get {
                return ResourceManager.GetString("RrGprsTbfReportDescription", resourceCulture);
            }
        }
        
        internal static string RrGprsTbfReportName {
            get {
                return ResourceManager.GetString("RrGprsTbfReportName", resourceCulture);
            }
        }
        
        internal static string RrStateDescription {
            get {
                return ResourceManager.GetString("RrStateDescription", resourceCulture);
            }
        }
        
        internal static string RrStateName {
            get {
                return ResourceManager.GetString("RrStateName", resourceCulture);
            }
        }
        
        internal static string SndcpBitrateDescription {
            get {
                return ResourceManager.GetString("SndcpBitrateDescription", resourceCulture);
            }
        }
        
        internal static string SndcpBitrateName {
            get {
                return ResourceManager.GetString("SndcpBitrateName", resourceCulture);
            }
        }
        
        internal static string SndcpStateDescription {
            get {
                return ResourceManager.GetString("SndcpStateDescription", resourceCulture);
            }
        }
        
        internal static string SndcpStateName {
            get {
                return ResourceManager.GetString("SndcpStateName", resourceCulture);
            }
        }
    }
}
