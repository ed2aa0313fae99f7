// Written: the settings name this resource class in their Localized* attributes (typeof(HspaResources)) and it stood
// nowhere; its texts (HspaResources.resx) are written from the keys' names, as the designer of EdgeResources gives its own.
namespace NORRIRA.Equipment.Quavilor.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class HspaResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal HspaResources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("NORRIRA.Equipment.Quavilor.Properties.HspaResources", typeof(HspaResources).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
