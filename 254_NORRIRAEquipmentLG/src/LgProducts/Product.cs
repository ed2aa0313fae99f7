/*
 * Describes one catalogue entry: the identity it resolves to, the vendor and product IDs and the
 * optional version and path strings used to pick it, and the configurator type that
 * GetConfigurator instantiates and fills with descriptor, identity and settings on each call.
 */
namespace NORRIRA.Equipment.LG.LgProducts
{
    using System;
    using NORRIRA.Equipment.LG.LgProducts.Configurators;
    using NORRIRA.Equipment.LG.Settings;
    using NORRIRA.IdentityRepository;

    internal partial class Product
    {
        internal Product(Identity identity, string vendorId, string productId, Type configuratorType, string softwareVersion, string deviceInstancePath)
        {
            this.Identity = identity;
            this.VendorId = vendorId;
            this.ProductId = productId;
            this.ConfiguratorType = configuratorType;
            this.SoftwareVersion = softwareVersion;
            this.DeviceInstancePath = deviceInstancePath;
            // Every entry built by this constructor names the LG type as its service provider; the
            // public setter allows replacing it later.
            this.ServiceProviderType = typeof(NORRIRA.Equipment.LG.LG);
        }

        internal string VendorId { get; private set; }

        internal string ProductId { get; private set; }

        internal string DeviceInstancePath { get; private set; }

        internal string SoftwareVersion { get; set; }

        internal Identity Identity { get; private set; }

        internal Type ServiceProviderType { get; set; }

        internal Type ConfiguratorType { private get; set; }

        internal Configurator GetConfigurator(LGDescriptor descriptor, LGSettings settings)
        {
            // ConfiguratorType must name a Configurator subclass with a public parameterless
            // constructor; each call returns a new instance, not a shared one.
            Configurator configurator = Activator.CreateInstance(this.ConfiguratorType) as Configurator;
            configurator.Descriptor = descriptor;
            configurator.ProductIdentity = this.Identity;
            configurator.Settings = settings;
            return configurator;
        }
    }
}
