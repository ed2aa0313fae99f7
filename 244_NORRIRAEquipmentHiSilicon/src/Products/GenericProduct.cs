/*
 * Serves as the fallback product for models that ProductList does not recognise. It uses protocol
 * version 700 and offers only the AT service, and only for a non-null channel. It has no additions
 * and no voice services, and it never sets ModelIdentity.
 */
namespace NORRIRA.Equipment.HiSilicon.Products
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.HiSilicon.Enums;
    using NORRIRA.Equipment.HiSilicon.Settings.Balong710;
    using NORRIRA.IdentityRepository;

    internal class GenericProduct : ProductBase
    {
        public GenericProduct()
            : base(ProtocolVersion.Version700)
        {
        }

        public override Collection<IAddition> GetAdditions(HiSiliconChannel channel)
        {
            return new Collection<IAddition>();
        }

        public override void GetServices(HiSiliconChannel channel, IServiceFactory factory)
        {
            List<ServiceIdentity> services = new List<ServiceIdentity>();

            if (channel != null)
            {
                this.GetAtService(channel, factory, services);
            }

            factory.RegisterServices(services.ToArray());
        }
        /// <summary>
        /// Uses the same log mask class as Balong710. If Initialize received non-HiSilicon
        /// settings, Settings is null and nothing is set.
        /// </summary>
        protected override void InitializeSettings()
        {
            if (this.Settings == null)
            {
                return;
            }

            this.Settings.LogMask = new LogMaskBalong710();
        }
    }
}
