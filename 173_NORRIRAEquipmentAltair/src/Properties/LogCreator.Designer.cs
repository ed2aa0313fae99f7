namespace NORRIRA.Equipment.Altair.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LogCreator {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LogCreator() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORRIRA.Equipment.Altair.Properties.LogCreator", typeof(LogCreator).Assembly);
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
        
        internal static string AddressLogCreatorDescription {
            get {
                return ResourceManager.GetString("AddressLogCreatorDescription", resourceCulture);
            }
        }
        
        internal static string AddressLogCreatorDisplayName {
            get {
                return ResourceManager.GetString("AddressLogCreatorDisplayName", resourceCulture);
            }
        }
        
        internal static string AttachReqEpsBearerInfoDescription {
            get {
                return ResourceManager.GetString("AttachReqEpsBearerInfoDescription", resourceCulture);
            }
        }
        
        internal static string AttachReqEpsBearerInfoName {
            get {
                return ResourceManager.GetString("AttachReqEpsBearerInfoName", resourceCulture);
            }
        }
        
        internal static string LogFilteringLevelDescription {
            get {
                return ResourceManager.GetString("LogFilteringLevelDescription", resourceCulture);
            }
        }

        internal static string LogFilteringLevelDisplayName {
            get {
                return ResourceManager.GetString("LogFilteringLevelDisplayName", resourceCulture);
            }
        }

        internal static string LogSeverityMinimumDescription {
            get {
                return ResourceManager.GetString("LogSeverityMinimumDescription", resourceCulture);
            }
        }

        internal static string LogSeverityMinimumDisplayName {
            get {
                return ResourceManager.GetString("LogSeverityMinimumDisplayName", resourceCulture);
            }
        }

        internal static string ProtocolPortLogCreatorDescription {
            get {
                return ResourceManager.GetString("ProtocolPortLogCreatorDescription", resourceCulture);
            }
        }
        
        internal static string ProtocolPortLogCreatorDisplayName {
            get {
                return ResourceManager.GetString("ProtocolPortLogCreatorDisplayName", resourceCulture);
            }
        }
        
        internal static string TracePortLogCreatorDescription {
            get {
                return ResourceManager.GetString("TracePortLogCreatorDescription", resourceCulture);
            }
        }
        
        internal static string TracePortLogCreatorDisplayName {
            get {
                return ResourceManager.GetString("TracePortLogCreatorDisplayName", resourceCulture);
            }
        }
    }
}
