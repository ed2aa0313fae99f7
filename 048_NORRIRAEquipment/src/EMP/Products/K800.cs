/*
 * Describes a product with GSM bands E900, 1800 and 1900 and the R10 PESQ settings. WCDMA comes
 * from the inherited property. It registers voice and video, AT and RSSI scan services when a
 * channel is given, and adds audio profile, RAT lock and band lock to the base additions. Its
 * common control settings cover CAS, GSM, WCDMA and UAS, and each is built for the given instance
 * identity. The GSM and WCDMA entries read this product's technologies at the time they are built.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Equipment.EMP.Settings;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.Pesq.Settings;

namespace NORRIRA.Equipment.EMP.Products
{
    /// <summary>
    ///     Represents a K800i mobile or one of its regional variants.
    /// </summary>
    internal class K800 : ProductBase, IProduct, IDisposable
    {
        #region Overridden Properties

        public override Technology Gsm
        {
            get
            {
                // A new Technology is built on every read, with the three bands added in a fixed
                // order.
                Technology technology = new Technology(NORRIRA.Business.Gsm.TechnologyDescriptor);

                technology.Add(NORRIRA.Business.Gsm.BandE900);
                technology.Add(NORRIRA.Business.Gsm.Band1800);
                technology.Add(NORRIRA.Business.Gsm.Band1900);

                return technology;
            }
        }

        /// <summary>
        /// Returns a new R10 settings object on every read.
        /// </summary>
        public override PesqSettings PesqSettings { get { return new PesqSettingsR10(); } }

        #endregion

        #region IProduct Members

        public void GetServices(TVPChannel channel, Domain.ServiceModel.IServiceFactory factory)
        {
            List<IdentityRepository.ServiceIdentity> identities = new List<IdentityRepository.ServiceIdentity>();

            // A null channel skips all services, and the factory still receives an empty array.
            if (channel != null)
            {
                // The product is passed as well, so the helper gets this object along with the
                // channel.
                GetVoiceAndVideoServices(channel, factory, identities, this);
                GetAtService(channel, factory, identities);
                GetRssiScanService(channel, factory, identities);
            }

            // All identities gathered above are registered in one call.
            factory.RegisterServices(identities.ToArray());
        }

        public IEnumerable<Domain.ServiceModel.IAddition> GetAdditions(TVPChannel channel)
        {
            Collection<Domain.ServiceModel.IAddition> additions = GetBaseAdditions(channel);

            // The extra additions follow the base ones, in this order: audio profile, RAT lock,
            // band lock.
            additions.Add(GetAudioProfileAddition(channel));
            additions.Add(GetRatLockAddition(channel));
            additions.Add(GetBandLockAddition(channel));

            return additions.AsEnumerable<Domain.ServiceModel.IAddition>();
        }

        public IEnumerable<CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            Collection<CommonControlSettingsBase> settings = new Collection<CommonControlSettingsBase>();

            // CAS
            settings.Add(new CasVoiceCodecSettings(instanceIdentity));
            settings.Add(new CasPlmnSettings(instanceIdentity));
            settings.Add(new CasAccessClassSettings(instanceIdentity));

            // GSM
            settings.Add(new GsmAdjacentScanSettings(instanceIdentity));
            settings.Add(new GsmCellBarSettings(instanceIdentity));
            // Cell selection and handover settings both get the E900, 1800 and 1900 technology
            // built by the Gsm property.
            settings.Add(new GsmCellSelectionSettings(instanceIdentity, this.Gsm));
            settings.Add(new GsmHandoverSettings(instanceIdentity, this.Gsm));
            settings.Add(new GsmTxPowerLimitSettings(instanceIdentity));

            // WCDMA
            settings.Add(new WcdmaBlerTargetSettings(instanceIdentity));
            // Cell bar settings are given a fixed platform version, A1, rather than a value taken
            // from the product.
            settings.Add(new WcdmaCellBarSettings(instanceIdentity, EmpPlatformVersion.A1));
            // Uses the inherited Wcdma technology, because this class does not override it.
            settings.Add(new WcdmaCellSelectionSettings(instanceIdentity, this.Wcdma));

            // UAS
            settings.Add(new UasMessageControlSettings(instanceIdentity, !this.Wcdma.Bands.Any()));

            return settings.AsEnumerable<CommonControlSettingsBase>();
        }

        #endregion
    }
}
