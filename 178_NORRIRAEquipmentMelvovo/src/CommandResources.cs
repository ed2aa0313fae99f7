// Written from its callers (it stood nowhere): the resource class that CommandSettings.Designer.cs names for the texts
// of its settings, read by their keys under this base name as the part's other resource classes are.
namespace NORRIRA.Equipment.Melvovo.Properties {
    internal class CommandResources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("NORRIRA.Equipment.Melvovo.Properties.CommandResources", typeof(CommandResources).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
