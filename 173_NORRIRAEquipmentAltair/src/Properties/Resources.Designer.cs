namespace NORRIRA.Equipment.Altair.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORRIRA.Equipment.Altair.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static string AddressDescription {
            get {
                return ResourceManager.GetString("AddressDescription", resourceCulture);
            }
        }
        
        internal static string AddressDisplayName {
            get {
                return ResourceManager.GetString("AddressDisplayName", resourceCulture);
            }
        }
        
        internal static string LogCreatorCategoryDescription {
            get {
                return ResourceManager.GetString("LogCreatorCategoryDescription", resourceCulture);
            }
        }
        
        internal static string LogCreatorCategoryName {
            get {
                return ResourceManager.GetString("LogCreatorCategoryName", resourceCulture);
            }
        }
        
        internal static string NetworkConnectAlreadyConnected {
            get {
                return ResourceManager.GetString("NetworkConnectAlreadyConnected", resourceCulture);
            }
        }

        internal static string ParameterCategory {
            get {
                return ResourceManager.GetString("ParameterCategory", resourceCulture);
            }
        }

        internal static string ProtocolPortDescription {
            get {
                return ResourceManager.GetString("ProtocolPortDescription", resourceCulture);
            }
        }
        
        internal static string ProtocolPortDisplayName {
            get {
                return ResourceManager.GetString("ProtocolPortDisplayName", resourceCulture);
            }
        }
        
        internal static string TracePortDescription {
            get {
                return ResourceManager.GetString("TracePortDescription", resourceCulture);
            }
        }
        
        internal static string TracePortDisplayName {
            get {
                return ResourceManager.GetString("TracePortDisplayName", resourceCulture);
            }
        }
    }
}
