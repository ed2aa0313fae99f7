namespace NORRIRA.Equipment.Garterio.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The part's texts (its resource file stands nowhere; written from the names its code reads).
    /// Each member reads the resource of its own name; the Localized* attributes read the same base name.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("NORRIRA.Equipment.Garterio.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string StringDataLinkNotActivated
        {
            get { return ResourceManager.GetString("StringDataLinkNotActivated", Culture); }
        }

        internal static string StringGarterioNTDisplayName
        {
            get { return ResourceManager.GetString("StringGarterioNTDisplayName", Culture); }
        }

        internal static string StringGarterioNTScanDescription
        {
            get { return ResourceManager.GetString("StringGarterioNTScanDescription", Culture); }
        }

        internal static string StringMaxAllowedConcurrentScan
        {
            get { return ResourceManager.GetString("StringMaxAllowedConcurrentScan", Culture); }
        }

        internal static string StringSignalScanMaxSelectedChannels
        {
            get { return ResourceManager.GetString("StringSignalScanMaxSelectedChannels", Culture); }
        }

        internal static string StringSignalScanScanning
        {
            get { return ResourceManager.GetString("StringSignalScanScanning", Culture); }
        }
    }
}
