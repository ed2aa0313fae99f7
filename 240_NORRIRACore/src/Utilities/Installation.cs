/*
 * Looks up an installed Windows Installer product by its product code and exposes its properties
 * and per-product folder paths. The constructor runs the query once and keeps the first match.
 * When nothing matches, the indexer and both path methods return empty strings. Paths are built
 * from the installed product name, parsed by ProductName according to the display format.
 */
namespace NORRIRA.Core.Utilities
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    using Microsoft.Deployment.WindowsInstaller;

    public class Installation
    {
        private readonly ProductInstallation productInstallation;
        private readonly string displayFormat;

        private Installation(Guid productIdentity, string displayFormat)
        {
            this.displayFormat = displayFormat;
            // The product code is passed as an upper-case GUID in braces, and only per-machine
            // installations are searched.
            var installEnum =
                ProductInstallation.GetProducts(
                    string.Format(CultureInfo.InvariantCulture, "{{{0}}}", productIdentity).ToUpper(
                        CultureInfo.InvariantCulture),
                    null,
                    UserContexts.Machine);
            this.productInstallation = installEnum.FirstOrDefault();
        }

        public static Installation Create(Guid productIdentity, string displayFormat = "")
        {
            return new Installation(
                productIdentity,
                string.IsNullOrEmpty(displayFormat) ? "#fff#/#p# #v# #a#/" : displayFormat);
        }

        public string this[string propertyName]
        {
            get
            {
                return (this.productInstallation == null) ? string.Empty : this.productInstallation[propertyName];
            }
        }

        public string GetCommonApplicationDataProductsPath(bool includeVersion = true)
        {
            return this.CreatePath(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "SOLRINEX",
                "Data",
                includeVersion);
        }

        public string GetPersonalProductFilesPath(bool includeVersion = true)
        {
            return this.CreatePath(
                Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                string.Empty,
                "My Documents",
                includeVersion);
        }

        /// <summary>
        /// Example: family "Alpha", product "Beta", version 2.1 and additionalFolder "Data" give
        /// the special folder, then the company, then Alpha\Data\Alpha\Beta\2.1. Path.Combine skips
        /// an empty company, which is how the personal path leaves out that level.
        /// </summary>
        private string CreatePath(
            string specialFolderPath,
            string company,
            string additionalFolder,
            bool includeVersion = true)
        {
            var retVal = string.Empty;
            if (this.productInstallation != null)
            {
                var productName = new ProductName(this.displayFormat, this.productInstallation.ProductName);
                var companyName = string.Format(
                    CultureInfo.InvariantCulture,
                    @"{0}\{1}",
                    productName.Family,
                    additionalFolder);
                var productFileFolder = string.Format(
                    CultureInfo.InvariantCulture,
                    @"{0}\{1}",
                    productName.Family,
                    productName.Product);
                if (includeVersion)
                {
                    // Only Major.Minor of the installed product version is used, not any version
                    // parsed from the name.
                    productFileFolder = string.Format(
                        CultureInfo.InvariantCulture,
                        @"{0}\{1}",
                        productFileFolder,
                        string.Format(
                            CultureInfo.InvariantCulture,
                            "{0}.{1}",
                            this.productInstallation.ProductVersion.Major,
                            this.productInstallation.ProductVersion.Minor));
                }

                retVal = Path.Combine(
                    specialFolderPath,
                    company,
                    companyName,
                    productFileFolder);
            }

            return retVal;
        }
    }
}
