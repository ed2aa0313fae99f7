// Written: resource classes that the settings name in their Localized* attributes and that stood nowhere.
namespace NORRIRA.Equipment.EMP.Properties
{
    // Written: the settings' Localized* attributes read their texts from this class's resources (Written/CommonControlResources.resx).
    internal class CommonControlResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("NORRIRA.Equipment.EMP.Properties.CommonControlResources", typeof(CommonControlResources).Assembly);
                }
                return resourceMan;
            }
        }
    }

    // Written: the settings' Localized* attributes read their texts from this class's resources (Written/TvpLayer3ReportsLteResources.resx).
    internal class TvpLayer3ReportsLteResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("NORRIRA.Equipment.EMP.Properties.TvpLayer3ReportsLteResources", typeof(TvpLayer3ReportsLteResources).Assembly);
                }
                return resourceMan;
            }
        }
    }

    // Written: the settings' Localized* attributes read their texts from this class's resources (Written/TvpLayer1ReportsLteResources.resx).
    internal class TvpLayer1ReportsLteResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("NORRIRA.Equipment.EMP.Properties.TvpLayer1ReportsLteResources", typeof(TvpLayer1ReportsLteResources).Assembly);
                }
                return resourceMan;
            }
        }
    }

    // Written: the settings' Localized* attributes read their texts from this class's resources (Written/TvpGpsReportsResources.resx).
    internal class TvpGpsReportsResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("NORRIRA.Equipment.EMP.Properties.TvpGpsReportsResources", typeof(TvpGpsReportsResources).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
namespace NORRIRA.Equipment.MIVOTO.Properties
{
    // Written: the settings' Localized* attributes read their texts from this class's resources (Written/TvpLayer3ReportsWcdmaResources.resx).
    internal class TvpLayer3ReportsWcdmaResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("NORRIRA.Equipment.MIVOTO.Properties.TvpLayer3ReportsWcdmaResources", typeof(TvpLayer3ReportsWcdmaResources).Assembly);
                }
                return resourceMan;
            }
        }
    }

    // Written: the settings' Localized* attributes read their texts from this class's resources (Written/TvpLayer2ReportsWcdmaResources.resx).
    internal class TvpLayer2ReportsWcdmaResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("NORRIRA.Equipment.MIVOTO.Properties.TvpLayer2ReportsWcdmaResources", typeof(TvpLayer2ReportsWcdmaResources).Assembly);
                }
                return resourceMan;
            }
        }
    }

    // Written: the settings' Localized* attributes read their texts from this class's resources (Written/TvpLayer2ReportsGsmResources.resx).
    internal class TvpLayer2ReportsGsmResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("NORRIRA.Equipment.MIVOTO.Properties.TvpLayer2ReportsGsmResources", typeof(TvpLayer2ReportsGsmResources).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
