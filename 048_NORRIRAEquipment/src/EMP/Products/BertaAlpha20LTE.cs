/*
 * Describes one device profile: it asks base-class helpers for voice and AT services without
 * checking the channel or licence, passes the base additions through unchanged, offers no
 * common-control settings, and reports LTE bands 1, 4, 7 and 8, while its WCDMA and GSM
 * technologies carry only their descriptors.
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

    class BertaAlpha20Lte : ProductBase, IProduct
    {
        #region IProduct Members

        public void GetServices(TVPChannel channel, IServiceFactory factory)
        {
            // Both helpers receive this one list, so whatever they put in it is registered
            // together in the single RegisterServices call below.
            List<ServiceIdentity> identities = new List<ServiceIdentity>();

            this.GetVoiceServices(channel, factory, identities);
            this.GetAtService(channel, factory, identities);

            factory.RegisterServices(identities.ToArray());
        }


        public IEnumerable<IAddition> GetAdditions(TVPChannel channel)
        {
            return this.GetBaseAdditions(channel).AsEnumerable<IAddition>();
        }

        public IEnumerable<CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            Collection<CommonControlSettingsBase> settings = new Collection<CommonControlSettingsBase>();
            // The result is always an empty sequence, so this product offers no common-control
            // settings.
            return settings.AsEnumerable<CommonControlSettingsBase>();
        }

        #endregion

        #region ProductBase Members

        /// <summary>
        /// Gets the technology.
        /// </summary>
        /// <value>The technology.</value>
        public override Technology Wcdma
        {
            get
            {
                // Neither this getter nor Gsm adds any bands, so each returns only its descriptor,
                // and each read builds a new instance.
                return new Technology(Business.Wcdma.TechnologyDescriptor);
            }
        }

        /// <summary>
        /// Gets the technology.
        /// </summary>
        /// <value>The technology.</value>
        public override Technology Gsm
        {
            get
            {
                return new Technology(Business.Gsm.TechnologyDescriptor);
            }
        }

        /// <summary>
        /// Gets the technology.
        /// </summary>
        /// <value>The technology.</value>
        public override Technology Lte
        {
            get
            {
                // A new Technology is built on every read, so bands added to a returned instance
                // are not seen by the next read.
                Technology lte = new Technology(Business.Lte.TechnologyDescriptor);
                lte.Add(Business.Lte.Band1);
                lte.Add(Business.Lte.Band4);
                lte.Add(Business.Lte.Band7);
                lte.Add(Business.Lte.Band8);
                return lte;
            }
        }

        public override FunctionGroup TvpFunctionGroup
        {
            get { return FunctionGroup.TEST; }
        }

        #endregion
    }
}
