// Stand-in for WiX DTF's Microsoft.Deployment.WindowsInstaller: there is no Windows Installer database on this machine,
// so no product is installed and GetProducts finds none; the callers' "not installed" path runs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Deployment.WindowsInstaller
{
    /// <summary>
    /// Installation contexts that product and patch queries look in.
    /// </summary>
    [Flags]
    public enum UserContexts
    {
        None = 0,
        UserManaged = 1,
        UserUnmanaged = 2,
        Machine = 4,
        All = UserManaged | UserUnmanaged | Machine,
    }

    /// <summary>
    /// An installed product.
    /// </summary>
    public class ProductInstallation
    {
        private readonly IDictionary<string, string> properties;

        private ProductInstallation(IDictionary<string, string> properties)
        {
            this.properties = properties;
        }

        /// <summary>
        /// Enumerates the installed products with the given product code (all products where it is null).
        /// No Windows Installer here: there are none.
        /// </summary>
        public static IEnumerable<ProductInstallation> GetProducts(string productCode, string userSid, UserContexts context)
        {
            return Enumerable.Empty<ProductInstallation>();
        }

        /// <summary>
        /// Gets an installation property of the product.
        /// </summary>
        public string this[string propertyName]
        {
            get
            {
                string value;
                return properties.TryGetValue(propertyName, out value) ? value : string.Empty;
            }
        }

        /// <summary>
        /// Gets the product's name.
        /// </summary>
        public string ProductName
        {
            get { return this["ProductName"]; }
        }

        /// <summary>
        /// Gets the product's version.
        /// </summary>
        public Version ProductVersion
        {
            get { return new Version(this["VersionString"]); }
        }
    }
}
