/*
 * Describes a product that offers only the AT service, and only on the first GetServices call;
 * later calls still invoke RegisterServices, but with an empty array. Additions are the base set
 * unchanged, no common-control settings are offered, and LTE covers bands 3, 7 and 20.
 */
namespace NORRIRA.Equipment.EMP.Products
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Equipment.EMP.Settings;
    using NORRIRA.Equipment.EMP.TVP;
    using NORRIRA.Equipment.EMP.TVP.CommonControl;
    using NORRIRA.Equipment.EMP.TVP.Enums;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using Equipment.Pesq;
    using NORRIRA.Business;

    #endregion

    class M720 : ProductBase, IProduct
    {
        /// <summary>
        /// This is per-instance state: once it is true, GetServices never asks for the AT service
        /// again on this object.
        /// </summary>
        private bool m_hasCreatedServices = false;

        #region IProduct Members

        public void GetServices(TVPChannel channel, IServiceFactory factory)
        {
            List<ServiceIdentity> identities = new List<ServiceIdentity>();

            if (!this.m_hasCreatedServices)
            {
                GetAtService(channel, factory, identities);
                // The flag is set after GetAtService returns, so if that call throws, the flag
                // stays false and the next call tries again.
                this.m_hasCreatedServices = true;
            }

            factory.RegisterServices(identities.ToArray());
        }


        public IEnumerable<IAddition> GetAdditions(TVPChannel channel)
        {
            return this.GetBaseAdditions(channel).AsEnumerable<IAddition>();
        }

        public IEnumerable<CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            Collection<CommonControlSettingsBase> settings = new Collection<CommonControlSettingsBase>();
            return settings.AsEnumerable<CommonControlSettingsBase>();
        }
        #endregion

        #region ProductBase Members

        /// <summary>
        /// Gets the technology.
        /// </summary>
        /// <value>The technology.</value>
        public override Technology Lte
        {
            get
            {
                // A fresh Technology is built on every read, so changes to a returned instance do
                // not carry over.
                Technology lte = new Technology(Business.Lte.TechnologyDescriptor);
                lte.Add(Business.Lte.Band3);
                lte.Add(Business.Lte.Band7);
                lte.Add(Business.Lte.Band20);
                return lte;
            }
        }

        #endregion
    }
}
