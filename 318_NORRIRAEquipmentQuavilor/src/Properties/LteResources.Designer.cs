// Written: the settings name this resource class in their Localized* attributes (typeof(LteResources)) and it stood
// nowhere; its texts (LteResources.resx) are written from the keys' names, as the designer of EdgeResources gives its own.
namespace NORRIRA.Equipment.Quavilor.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class LteResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal LteResources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("NORRIRA.Equipment.Quavilor.Properties.LteResources", typeof(LteResources).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
