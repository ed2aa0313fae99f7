namespace NORRIRA.Equipment.RohdeSchwarz.Properties {

    // Members the code reads that the designer lacks; each reads the resource of its own name.
    internal partial class Resources {
        
        internal static string StringSettingCannotBeNull {
            get {
                return ResourceManager.GetString("StringSettingCannotBeNull", resourceCulture);
            }
        }
        
        internal static string StringNativeSettingsCannotBeNull {
            get {
                return ResourceManager.GetString("StringNativeSettingsCannotBeNull", resourceCulture);
            }
        }
        
        internal static string RohdeSchwarzServiceExeceuterUnprepareFailure {
            get {
                return ResourceManager.GetString("RohdeSchwarzServiceExeceuterUnprepareFailure", resourceCulture);
            }
        }
    }
}
