namespace NORRIRA.DataReduction.Properties {

    // Members that the code reads and that the generated class lacked; their texts are in Resources.resx.
    public partial class Resources {

        internal static string TransformationBeforeSendingException {
            get {
                return ResourceManager.GetString("TransformationBeforeSendingException", resourceCulture);
            }
        }

        internal static string ConfigureProducerIdentityException {
            get {
                return ResourceManager.GetString("ConfigureProducerIdentityException", resourceCulture);
            }
        }

        internal static string FrameNotIdentifiedMessage {
            get {
                return ResourceManager.GetString("FrameNotIdentifiedMessage", resourceCulture);
            }
        }
    }
}
