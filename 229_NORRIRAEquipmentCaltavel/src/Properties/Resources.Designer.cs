namespace NORRIRA.Equipment.Caltavel.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORRIRA.Equipment.Caltavel.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string StringCorrelationLengthDescription
        {
            get
            {
                return ResourceManager.GetString("StringCorrelationLengthDescription", resourceCulture);
            }
        }

        internal static string StringCorrelationLengthDisplayName
        {
            get
            {
                return ResourceManager.GetString("StringCorrelationLengthDisplayName", resourceCulture);
            }
        }

        internal static string StringNumberOfTopNDescription
        {
            get
            {
                return ResourceManager.GetString("StringNumberOfTopNDescription", resourceCulture);
            }
        }

        internal static string StringNumberOfTopNDisplayName
        {
            get
            {
                return ResourceManager.GetString("StringNumberOfTopNDisplayName", resourceCulture);
            }
        }

        internal static string StringPnIncrementDescription
        {
            get
            {
                return ResourceManager.GetString("StringPnIncrementDescription", resourceCulture);
            }
        }

        internal static string StringPnIncrementDisplayName
        {
            get
            {
                return ResourceManager.GetString("StringPnIncrementDisplayName", resourceCulture);
            }
        }

        internal static string StringReportThresholdDescription
        {
            get
            {
                return ResourceManager.GetString("StringReportThresholdDescription", resourceCulture);
            }
        }

        internal static string StringReportThresholdDisplayName
        {
            get
            {
                return ResourceManager.GetString("StringReportThresholdDisplayName", resourceCulture);
            }
        }

        internal static string StringResolutionBandWidthDescription
        {
            get
            {
                return ResourceManager.GetString("StringResolutionBandWidthDescription", resourceCulture);
            }
        }

        internal static string StringResolutionBandWidthDisplayName
        {
            get
            {
                return ResourceManager.GetString("StringResolutionBandWidthDisplayName", resourceCulture);
            }
        }

        internal static string StringScanRateDescription
        {
            get
            {
                return ResourceManager.GetString("StringScanRateDescription", resourceCulture);
            }
        }

        internal static string StringScanRateDisplayName
        {
            get
            {
                return ResourceManager.GetString("StringScanRateDisplayName", resourceCulture);
            }
        }
    }
}
