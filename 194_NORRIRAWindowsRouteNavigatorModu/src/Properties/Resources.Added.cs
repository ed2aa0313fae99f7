namespace NORRIRA.Windows.RouteNavigatorModule.Properties {

    // Members that the code uses and that stood in no Resources designer file; their texts are in Resources.resx,
    // written from the names and the callers (ValueFormatterFactory, RouteContentModel).
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to FileSize.
        /// </summary>
        internal static string FileSizePropertyName {
            get {
                return ResourceManager.GetString("FileSizePropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TimeSpan.
        /// </summary>
        internal static string TimeSpanPropertyName {
            get {
                return ResourceManager.GetString("TimeSpanPropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DateTime.
        /// </summary>
        internal static string DateTimePropertyName {
            get {
                return ResourceManager.GetString("DateTimePropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitted.
        /// </summary>
        internal static string TransmittedPropertyName {
            get {
                return ResourceManager.GetString("TransmittedPropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TechnologyDescriptor.
        /// </summary>
        internal static string TechnologyDescriptorPropertyName {
            get {
                return ResourceManager.GetString("TechnologyDescriptorPropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BandDescriptor.
        /// </summary>
        internal static string BandDescriptorPropertyName {
            get {
                return ResourceManager.GetString("BandDescriptorPropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BandChannelDescriptor.
        /// </summary>
        internal static string BandChannelDescriptorPropertyName {
            get {
                return ResourceManager.GetString("BandChannelDescriptorPropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HandoverDescriptor.
        /// </summary>
        internal static string HandoverDescriptorPropertyName {
            get {
                return ResourceManager.GetString("HandoverDescriptorPropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NetworkConnectParameters.
        /// </summary>
        internal static string NetworkConnectParametersPropertyName {
            get {
                return ResourceManager.GetString("NetworkConnectParametersPropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} {1}.
        /// </summary>
        internal static string FileSizeLiteralFormat {
            get {
                return ResourceManager.GetString("FileSizeLiteralFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}.
        /// </summary>
        internal static string FormatSelectableString {
            get {
                return ResourceManager.GetString("FormatSelectableString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} ({1}).
        /// </summary>
        internal static string NetworkConnectParametersFormat {
            get {
                return ResourceManager.GetString("NetworkConnectParametersFormat", resourceCulture);
            }
        }
    }
}
