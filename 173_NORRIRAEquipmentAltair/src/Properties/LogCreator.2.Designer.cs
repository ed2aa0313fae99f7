namespace NORRIRA.Equipment.Altair.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class LogCreator {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LogCreator() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORRIRA.Equipment.Altair.Properties.LogCreator", typeof(LogCreator).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentCulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Address property is the IP address of the machine
        ///running LogCreator..
        /// </summary>
        public static string AddressLogCreatorDescription {
            get {
                return ResourceManager.GetString("AddressLogCreatorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LogCreator address.
        /// </summary>
        public static string AddressLogCreatorDisplayName {
            get {
                return ResourceManager.GetString("AddressLogCreatorDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The LogCreator uses this port for completing the protocol handshake..
        /// </summary>
        public static string ProtocolPortLogCreatorDescription {
            get {
                return ResourceManager.GetString("ProtocolPortLogCreatorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LogCreator protocol port.
        /// </summary>
        public static string ProtocolPortLogCreatorDisplayName {
            get {
                return ResourceManager.GetString("ProtocolPortLogCreatorDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Controls which log messages LogCreator will generate based on the log severity..
        /// </summary>
        public static string LogFilteringLevelDescription {
            get {
                return ResourceManager.GetString("LogFilteringLevelDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log filtering level.
        /// </summary>
        public static string LogFilteringLevelDisplayName {
            get {
                return ResourceManager.GetString("LogFilteringLevelDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only messages from the specified severity level and higher will be generated..
        /// </summary>
        public static string LogSeverityMinimumDescription {
            get {
                return ResourceManager.GetString("LogSeverityMinimumDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum severity level.
        /// </summary>
        public static string LogSeverityMinimumDisplayName {
            get {
                return ResourceManager.GetString("LogSeverityMinimumDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The LogCreator sends trace messages to the RAN-NORRIRA application on this port..
        /// </summary>
        public static string TracePortLogCreatorDescription {
            get {
                return ResourceManager.GetString("TracePortLogCreatorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LogCreator trace port.
        /// </summary>
        public static string TracePortLogCreatorDisplayName {
            get {
                return ResourceManager.GetString("TracePortLogCreatorDisplayName", resourceCulture);
            }
        }
    }
}
