namespace NORRIRA.Windows.NavigatorCommon.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORRIRA.Windows.NavigatorCommon.Properties.Resources", typeof(Resources).Assembly);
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
        
        /// <summary>
        ///   Looks up a localized string similar to Inactive.
        /// </summary>
        internal static string StringInactive {
            get {
                return ResourceManager.GetString("StringInactive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inactive (preferred).
        /// </summary>
        internal static string StringInactivePreferred {
            get {
                return ResourceManager.GetString("StringInactivePreferred", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activating.
        /// </summary>
        internal static string StringActivating {
            get {
                return ResourceManager.GetString("StringActivating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active.
        /// </summary>
        internal static string StringActive {
            get {
                return ResourceManager.GetString("StringActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active (paired).
        /// </summary>
        internal static string StringActivePaired {
            get {
                return ResourceManager.GetString("StringActivePaired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active (preferred).
        /// </summary>
        internal static string StringActivePreferred {
            get {
                return ResourceManager.GetString("StringActivePreferred", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No license.
        /// </summary>
        internal static string StringNoLicense {
            get {
                return ResourceManager.GetString("StringNoLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post-processing.
        /// </summary>
        internal static string StringPostProcess {
            get {
                return ResourceManager.GetString("StringPostProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inactive (extended info).
        /// </summary>
        internal static string StringInactiveExtendedInfo {
            get {
                return ResourceManager.GetString("StringInactiveExtendedInfo", resourceCulture);
            }
        }
    }
}
