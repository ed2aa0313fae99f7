namespace NORRIRA.Global
{
    /// <summary>
    ///   The resource strings that AppDomainInformationTable reads. Resources.cs, which holds them in the first
    ///   commit, hides its resource names and is left out of the build; the strings themselves are not here.
    /// </summary>
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager(typeof(global::NORRIRA.Global.Resources).FullName, typeof(global::NORRIRA.Global.Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string StringEquipmentServerAppDomain
        {
            get { return ResourceManager.GetString("StringEquipmentServerAppDomain", resourceCulture); }
        }

        public static string StringEquipmentServerAssemblyName
        {
            get { return ResourceManager.GetString("StringEquipmentServerAssemblyName", resourceCulture); }
        }

        public static string StringEquipmentServerConfigFile
        {
            get { return ResourceManager.GetString("StringEquipmentServerConfigFile", resourceCulture); }
        }
    }
}
