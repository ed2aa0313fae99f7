namespace NORRIRA.Merge.PesqMerge.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORRIRA.Merge.PesqMerge.Properties.Resources", typeof(Resources).Assembly);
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

        /// <summary>
        ///   Looks up a localized string similar to PESQ DB.
        /// </summary>
        internal static string PesqDb
        {
            get
            {
                return ResourceManager.GetString("PesqDb", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database from which PESQ results should be merged..
        /// </summary>
        internal static string PesqDbDesc
        {
            get
            {
                return ResourceManager.GetString("PesqDbDesc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        internal static string PesqDbPassword
        {
            get
            {
                return ResourceManager.GetString("PesqDbPassword", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Password for logging into the PESQ result database..
        /// </summary>
        internal static string PesqDbPasswordDesc
        {
            get
            {
                return ResourceManager.GetString("PesqDbPasswordDesc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database server.
        /// </summary>
        internal static string PesqDbServer
        {
            get
            {
                return ResourceManager.GetString("PesqDbServer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Server on which the PESQ result database resides..
        /// </summary>
        internal static string PesqDbServerDesc
        {
            get
            {
                return ResourceManager.GetString("PesqDbServerDesc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User name.
        /// </summary>
        internal static string PesqDbUser
        {
            get
            {
                return ResourceManager.GetString("PesqDbUser", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User name for logging into the PESQ result database..
        /// </summary>
        internal static string PesqDbUserDesc
        {
            get
            {
                return ResourceManager.GetString("PesqDbUserDesc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PESQ XML folder.
        /// </summary>
        internal static string PesqSourceUri
        {
            get
            {
                return ResourceManager.GetString("PesqSourceUri", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Folder with the PESQ XML files..
        /// </summary>
        internal static string PesqSourceUriDesc
        {
            get
            {
                return ResourceManager.GetString("PesqSourceUriDesc", resourceCulture);
            }
        }
    }
}
