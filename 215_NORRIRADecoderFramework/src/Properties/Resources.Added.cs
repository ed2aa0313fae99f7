namespace NORRIRA.Decoder.Framework.Properties {

    // Members that the code reads and that the generated class lacked; their texts are in Resources.resx.
    internal partial class Resources {
        
        internal static string W_RangeFault {
            get {
                return ResourceManager.GetString("W_RangeFault", resourceCulture);
            }
        }
        
        internal static string W_RangeFaultEnum {
            get {
                return ResourceManager.GetString("W_RangeFaultEnum", resourceCulture);
            }
        }
        
        internal static string W_CrcFault {
            get {
                return ResourceManager.GetString("W_CrcFault", resourceCulture);
            }
        }
        
        internal static string FAIL_TO_ADD_MSG_DESCRIPTOR {
            get {
                return ResourceManager.GetString("FAIL_TO_ADD_MSG_DESCRIPTOR", resourceCulture);
            }
        }
        
        internal static string DUPLICATE_MSG_IDENTITY {
            get {
                return ResourceManager.GetString("DUPLICATE_MSG_IDENTITY", resourceCulture);
            }
        }
        
        internal static string EXISTING_TYPE {
            get {
                return ResourceManager.GetString("EXISTING_TYPE", resourceCulture);
            }
        }
    }
}
